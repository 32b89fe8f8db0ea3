/*
 * Tests the filter wheel wrapper against the AtikEFW device class. The EFW_DETACHED environment
 * variable decides whether the device's Connected setting holds. xUnit makes a new instance for
 * each test and disposes it afterwards, so the field keeps the variable's earlier value and
 * Dispose puts it back.
 */
using System;
using Atik.Filterwheel.Com;
using Xunit;

namespace RalriRix.Tests
{
    // Every test that changes EFW_DETACHED or the wheel's slot stays in this class, so none of
    // them run in parallel; EFW_DETACHED is restored after each.
    public class FilterwheelTests : IDisposable
    {
        /// <summary>
        /// This is read before the test body changes the variable. If the variable is unset, this
        /// is null, and setting null in Dispose removes it again.
        /// </summary>
        private readonly string _detached = Environment.GetEnvironmentVariable("EFW_DETACHED");

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("EFW_DETACHED", _detached);
        }

        [Fact]
        public void ConnectToUnpluggedWheelThrowsNotConnected()
        {
            Environment.SetEnvironmentVariable("EFW_DETACHED", "1");
            using (var wheel = new ArtemisFilterwheel())
            {
                var e = Assert.Throws<ArtemisException>(() => wheel.Connect());
                Assert.Equal("Cannot connect filter wheel.", e.Message);
                Assert.Equal(ArtemisErrorCode.NotConnected, e.ErrorCode);
            }
        }

        [Fact]
        public void SettingPositionConnectsAndMovesTheRealWheel()
        {
            // With the variable cleared, Connected = true stays true, so both the wrappers and the
            // direct handle can connect.
            Environment.SetEnvironmentVariable("EFW_DETACHED", null);
            // The AtikEFW slot is static, so this separate handle reads the position set through
            // either wrapper.
            var device = new AtikEFW { Connected = true };
            using (var a = new ArtemisFilterwheel())
            using (var b = new ArtemisFilterwheel())
            {
                Assert.Equal(0, a.Position);
                a.Position = 2;
                b.Position = 4;
                Assert.Equal(4, device.Position);
                // Wheel b last moved the slot to 4, so setting 2 again through a checks that a
                // moves the wheel back and does not skip a value it set before.
                a.Position = 2;
                Assert.Equal(2, a.Position);
                Assert.Equal(2, device.Position);
            }
        }

        [Fact]
        public void DisposeDisconnectsTheWheel()
        {
            Environment.SetEnvironmentVariable("EFW_DETACHED", null);
            var wheel = new ArtemisFilterwheel();
            wheel.Position = 1;
            wheel.Dispose();
            // Setting the variable now makes any reconnect fail. The throw that follows shows that
            // Dispose dropped the link.
            Environment.SetEnvironmentVariable("EFW_DETACHED", "1");
            Assert.Throws<ArtemisException>(() => wheel.Position = 3);
        }
    }
}
