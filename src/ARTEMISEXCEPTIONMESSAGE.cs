/*
 * Gives a name to the error code used when the filter wheel cannot connect.
 */
namespace RalriRix
{
    public static class ARTEMISEXCEPTIONMESSAGE
    {
        public const ArtemisErrorCode EXCEPTION_COULD_NOT_CONNECT_FILTERWHEEL = ArtemisErrorCode.NotConnected;
    }
}
