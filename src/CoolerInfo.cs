/*
 * Cooler description at fixed byte offsets for native interop: type, state, setpoint, then power
 * with its limits.
 */
using System.Runtime.InteropServices;

namespace RalriRix
{
    /// <summary>
    /// Every field is four bytes wide, so offsets advance by four.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1)]
    struct CoolerInfo
    {
        [FieldOffset(0)]
        public ArtemisCoolerType coolerType;

        [FieldOffset(4)]
        public ArtemisCoolerState coolerState;

        [FieldOffset(8)]
        public float setpoint;

        [FieldOffset(12)]
        public int power;

        [FieldOffset(16)]
        public int minPower;

        [FieldOffset(20)]
        public int maxPower;
    }
}
