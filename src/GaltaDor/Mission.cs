/*
 * Declares a mission type code and a byte-packed control record made of a mode byte and eight
 * float parameters.
 */
using System.Runtime.InteropServices;

namespace GarsaNex.GaltaDor
{
    public enum MISSIONTYPE
    {
        CONTROL = 1,
    };

    /// <summary>
    /// Pack = 1 keeps the record at 33 bytes, with each float directly after the mode byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct mission_control_s
    {
        public byte mode;
        public float param1;
        public float param2;
        public float param3;
        public float param4;
        public float param5;
        public float param6;
        public float param7;
        public float param8;
    }
}
