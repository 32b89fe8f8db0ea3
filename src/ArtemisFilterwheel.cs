/*
 * Wraps an Atik filter wheel COM object that is reached directly rather than through a camera.
 * Setting Position connects on demand and sends the new position to the device. Position returns
 * the last requested value, not a reading from the device. Dispose(true) disconnects the wheel
 * through ReleaseResources.
 */
using System;

namespace RalriRix
{
    public class ArtemisFilterwheel : IDisposable
    {
        /// <constructor>
        /// <summary>Explicit Filterwheel constructor - only used when connecting to filterweel with direct connection (without connecting through camera)</summary>     
        public ArtemisFilterwheel()
        {           
            _FW = new Atik.Filterwheel.Com.AtikEFW();
        }

        /// <destructor>
        /// <summary>Calls custom Dispose method</summary>     
        private void ReleaseResources()
        {
            Disconnect();
        }

        public void Connect()
        {
            _FW.Connected = true;
            // The flag is read back because setting it does not ensure a connection; a false
            // read-back raises ArtemisException.
            if(!_FW.Connected)
            {
                throw new ArtemisException("Cannot connect filter wheel.", ARTEMISEXCEPTIONMESSAGE.EXCEPTION_COULD_NOT_CONNECT_FILTERWHEEL);
            }
        }

        public void Disconnect()
        {
            _FW.Connected = false;
        }

        //------------------------------
        //Filterwheel properties
        //------------------------------

        /// <summary>
        /// <para>Set or get current filterwheel position.</para>
        /// </summary>
        /// <date>24.08.2011.</date>
        public int Position
        {
            get { return _position; }
            set { SetPosition(value); }
        }

        private void SetPosition(int position)
        {
            if (!_FW.Connected)
            {
                Connect();
            }

            // The device is written only when it reports a different position, so repeating the
            // current position sends no command.
            if (_FW.Position != position)
            {
                // The device takes a short, so an int outside short's range wraps in this cast,
                // while _position keeps the uncast value.
                _FW.Position = (short)position;
                _position = position;
            }
            else
            {
                _position = position;
            }
        }

        #region Member data

        private Atik.Filterwheel.Com.AtikEFW _FW;         //Atik filterwheel object
        private int _position;                            //currently set position

        #endregion

        #region IDisposable members

        protected virtual void Dispose(bool bDisposing)
        {
            // Only an explicit Dispose call disconnects the wheel.
            if (bDisposing)
            {
                // Free managed objects
                this.ReleaseResources();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
