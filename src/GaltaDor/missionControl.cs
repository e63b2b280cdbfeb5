/*
 * Mission item that carries a flight mode byte and eight float parameters, tagged CONTROL by its
 * constructor. setValues or setMode fill it, and getParams and getNames then produce parallel
 * display text. getParams[0] is the mode name, and getParams[i+1] is the value labelled by
 * getNames()[i]. The labels depend on the mode, and in MISSION mode on a dance sub-type stored in
 * param[0].
 */
using GarsaNex.Robot;

namespace GarsaNex.GaltaDor
{
    public class missionControl : missionBase
    {
        public byte mode = 0;
        /// <summary>
        /// Fixed at eight slots; setValues writes every one, and both display methods read all
        /// eight.
        /// </summary>
        public float[] param = new float[8];
        //--------------------------------------------
        public missionControl()
        {
            type = MISSIONTYPE.CONTROL;
            mode = 0;
        }
        public void setValues(
            byte m,
            float p1, float p2, float p3, float p4,
            float p5, float p6, float p7, float p8)
        {
            mode = m;
            param[0] = p1;
            param[1] = p2;
            param[2] = p3;
            param[3] = p4;
            param[4] = p5;
            param[5] = p6;
            param[6] = p7;
            param[7] = p8;
        }
        public void setMode(byte val)
        {
            mode = val;
        }
        public string getMode()
        {
            // Enum ToString yields the member name, or the bare number for a byte outside
            // FLIGHT_MODE.
            return ((Copter.FLIGHT_MODE)mode).ToString();
        }
        public string[] getParams()
        {
            // Nine entries: the mode name first, then each parameter with three decimals, so 1.5
            // becomes 1.500.
            string[] str = new string[9];
            str[0] = ((Copter.FLIGHT_MODE)mode).ToString();
            str[1] = param[0].ToString("f3");
            str[2] = param[1].ToString("f3");
            str[3] = param[2].ToString("f3");
            str[4] = param[3].ToString("f3");
            str[5] = param[4].ToString("f3");
            str[6] = param[5].ToString("f3");
            str[7] = param[6].ToString("f3");
            str[8] = param[7].ToString("f3");
            return str;
        }
        void getMissionNames(string[] names)
        {
            // Slots 0 to 2 label param[0] to param[2], so param[0], the value that picks the
            // dance, is itself shown as the mode.
            names[0] = "mode";
            names[1] = "time";
            names[2] = "count";
            // param[0] is truncated to a byte to pick the dance, so 2.7 selects ROLLING (2);
            // STABLE and unknown values leave slots 3 to 7 null.
            switch ((byte)param[0])
            {
                default:
                    break;
                case (byte)MISSIONDANCE.STABLE:
                    break;
                case (byte)MISSIONDANCE.NODDING://俯仰
                    names[3] = "att";
                    names[4] = "dir";
                    names[5] = "timeout";
                    names[6] = "rate";
                    names[7] = "att_check";
                    break;
                case (byte)MISSIONDANCE.ROLLING://翻滚
                    names[3] = "att";
                    names[4] = "deg";
                    names[5] = "time";
                    break;
                case (byte)MISSIONDANCE.QUAKING://震动
                    names[3] = "alt";
                    names[4] = "vel";
                    names[5] = "timeout";
                    break;
                case (byte)MISSIONDANCE.SPINNING://旋转
                    names[3] = "deg";
                    names[4] = "rate";
                    names[5] = "alt";
                    names[6] = "vel";
                    break;
            }
        }
        public string[] getNames()
        {
            // Eight slots aligned with param; labels that no case sets stay null, and modes other
            // than TAKEOFF and MISSION return all nulls.
            string[] str = new string[8];
            switch (mode)
            {
                default:
                    break;
                case (byte)Copter.FLIGHT_MODE.TAKEOFF:
                    str[0] = "time";
                    str[1] = "alt";
                    break;
                case (byte)Copter.FLIGHT_MODE.MISSION:
                    getMissionNames(str);
                    break;
            }
            return str;
        }
        /// <summary>
        /// Members run from STABLE = 0 to SPINNING = 4 and are matched against the truncated
        /// param[0].
        /// </summary>
        private enum MISSIONDANCE : int
        {
            STABLE,
            NODDING,	//俯仰
            ROLLING,	//翻滚
            QUAKING,	//震动
            SPINNING	//旋转
        };
    }
}
