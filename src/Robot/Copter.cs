using System;

namespace GarsaNex.Robot
{
    /// <summary>
    /// Copter adds the flight mode table and a readable name for the current mode.
    /// </summary>
    public class Copter : RobotBase
    {
        public Copter()
        {
        }
        //------------------------------
        public enum FLIGHT_MODE : byte
        {
            STABILIZE = 0,      // manual angle with manual depth/throttle
            ALTHOLD = 1,        // manual angle with automatic depth/throttle
            POSHOLD = 2,         // manual angle with automatic depth/throttle and horizontal position hold
            TAKEOFF = 3,        // takeoff
            LAND = 4,           // automatic landing without horizontal position control
            FOLLOWME = 5,        // follow gcs
            MISSION = 6,         // 自动任务飞行
            CIRCLE = 7,         // circle around point
            FLIP = 8,           // 翻滚
            RTL = 9,            // automatic return to launching point
            STOP = 10,           // full stop with automatic control
            LOCAL360 = 11,		// 极坐标系
            MAX = 12
        };
        /// <summary>
        /// Returns null when status.mode is not a defined mode, e.g. 12 (MAX) or above; a missing
        /// mode reads as 0 and gives STABILIZE.
        /// </summary>
        public string getModeString()
        {
            return Enum.GetName(typeof(FLIGHT_MODE), (byte)getDataValue("status.mode"));
        }
    }
}
