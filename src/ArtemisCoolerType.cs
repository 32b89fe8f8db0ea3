/*
 * Cooler capability kinds coded from 0 (none) to 4 (setpoint control).
 */
namespace RalriRix
{
    public enum ArtemisCoolerType
    {
        Setpoint = 4,
        SelectablePower = 3,
        OnOff = 2,
        NotControllable = 1,
        None = 0,
    }
}
