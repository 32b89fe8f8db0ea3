/*
 * Byte-packed cooler reading for native interop: cooler state, target and actual temperatures,
 * then power.
 */
using System.Runtime.InteropServices;

namespace RalriRix
{

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct ArtemisCoolingStatus
    {
        public ArtemisCoolerState coolerState;
        public float targetTemperature;
        public float actualTemperature;
        public int coolerPower;
    }
}
