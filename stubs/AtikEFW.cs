// Stand-in for the filter wheel's COM driver (a device, not rebuilt here): it plays the one wheel
// on this machine. Setting EFW_DETACHED to a non-empty value plays an unplugged wheel.
using System;

namespace Atik.Filterwheel.Com
{
    public class AtikEFW
    {
        // One device: the slot is shared by every object; the link belongs to each.
        private static short _slot;
        private bool _connected;

        public bool Connected
        {
            get { return _connected; }
            set { _connected = value && string.IsNullOrEmpty(Environment.GetEnvironmentVariable("EFW_DETACHED")); }
        }

        public short Position
        {
            get { CheckConnected(); return _slot; }
            set { CheckConnected(); _slot = value; }
        }

        private void CheckConnected()
        {
            if (!_connected)
            {
                throw new InvalidOperationException("Filter wheel is not connected.");
            }
        }
    }
}
