/*
 * Cooler operating states as integer codes, from 0 (off) to 3 (warming).
 */
namespace RalriRix
{
    public enum ArtemisCoolerState
    {
        Warming = 3,
        Setpoint = 2,
        On = 1,
        Off = 0,
    }
}
