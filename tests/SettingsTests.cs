/*
 * Tests the settings copy helpers and the numeric values of the error, camera-state and cooler
 * enums. The copy tests set fields on a source, copy them into a destination built separately, and
 * compare the fields as tuples, so one assertion covers every field. The enum test casts
 * consecutive integers to each enum and joins their names. An integer with no member would print
 * as a number, so the test fixes each member's value.
 */
using System.Linq;
using Xunit;

namespace RalriRix.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SubframeCopyGivesDestTheFourFields()
        {
            var src = new ArtemisSubframeSettings { PosX = 1, PosY = 2, Width = 3, Height = 4 };
            var dest = new ArtemisSubframeSettings();
            ArtemisSubframeSettings.Copy(src, dest);
            // Copy fills the destination it is given, and the tuple check then proves the values
            // arrived.
            Assert.NotSame(src, dest);
            Assert.Equal((1, 2, 3, 4), (dest.PosX, dest.PosY, dest.Width, dest.Height));
        }

        [Fact]
        public void ControlDialogSettingsStartCoolingOffAtTenAndCopyCarriesExposure()
        {
            var src = new ArtemisControlDialogSettings();
            // The defaults are checked first, so the copied -20 and true cannot be confused with
            // untouched defaults.
            Assert.Equal(10, src.CoolingSetPoint);
            Assert.False(src.CoolingOn);

            src.CoolingSetPoint = -20;
            src.CoolingOn = true;
            src.Exposure = new ArtemisExposureSettings(1, 2, 3, 4, 5, 6, 0.5f, true, false, true);
            var dest = new ArtemisControlDialogSettings();
            ArtemisControlDialogSettings.Copy(src, dest);

            Assert.Equal(-20, dest.CoolingSetPoint);
            Assert.True(dest.CoolingOn);
            // The cast to ArtemisExposureSettings is needed to read the exposure fields back.
            var e = (ArtemisExposureSettings)dest.Exposure;
            Assert.Equal((1, 2, 3, 4, 5, 6, 0.5f, true, false, true),
                (e.binX, e.binY, e.sizeX, e.sizeY, e.startX, e.startY, e.duration, e.preview, e.dark, e.subsample));
        }

        [Fact]
        public void DriverCodesCastToNamedMembers()
        {
            // The constructor that takes only a message gives Undefined, which the next line
            // places at -1.
            Assert.Equal(ArtemisErrorCode.Undefined, new ArtemisException("failed").ErrorCode);
            // Range(-1, 8) yields -1 to 6, so NoDevices is 0, NotConnected is 1 and
            // IllegalOperation is 6.
            Assert.Equal("Undefined NoDevices NotConnected OperationFailed DeviceBusy BadParameter InvalidFunction IllegalOperation",
                string.Join(" ", Enumerable.Range(-1, 8).Select(i => (ArtemisErrorCode)i)));
            Assert.Equal("Error Idle Waiting Exposing Reading Downloading Flushing",
                string.Join(" ", Enumerable.Range(-1, 7).Select(i => (ArtemisCameraState)i)));
            // The cooler enums start at 0, unlike the error and state enums, which start at -1.
            Assert.Equal("Off On Setpoint Warming",
                string.Join(" ", Enumerable.Range(0, 4).Select(i => (ArtemisCoolerState)i)));
            Assert.Equal("None NotControllable OnOff SelectablePower Setpoint",
                string.Join(" ", Enumerable.Range(0, 5).Select(i => (ArtemisCoolerType)i)));
        }
    }
}
