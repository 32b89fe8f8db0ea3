namespace RalriRix
{
    public enum ArtemisErrorCode
    {
        /// <summary>
        /// Members mirror driver return codes, so each number must stay as is.
        /// </summary>
        IllegalOperation = 6,

        /// <summary>
        /// Operation was called with an unsupported parameter
        /// </summary>
        InvalidFunction = 5,

        /// <summary>
        /// One or more parameters were invalid
        /// </summary>
        BadParameter = 4,

        /// <summary>
        /// Device is currently busy and cannot process that request
        /// </summary>
        DeviceBusy = 3,

        /// <summary>
        /// Generic Operation Failed error
        /// </summary>
        OperationFailed = 2,

        /// <summary>
        /// Operation failed due to not being connected
        /// </summary>
        NotConnected = 1,

        /// <summary>
        /// No camera devices currently connected
        /// </summary>
        NoDevices = 0,

        /// <summary>
        /// An undefined error occurred
        /// </summary>
        Undefined = -1
    }
}
