/*
 * Camera activity states as integer codes, with -1 marking an error.
 */
namespace RalriRix
{
    public enum ArtemisCameraState
    {
        Flushing = 5,
        Downloading = 4,
        Reading = 3,
        Exposing = 2,
        Waiting = 1,
        Error = -1,
        Idle = 0,
    }
}
