/*
 * Implements a framed binary message protocol between this master side and a remote client.
 * Outgoing commands become checksummed frames, and incoming byte streams become updates of public
 * state. Each outgoing call fills a packed payload struct, turns it into bytes with StructToBytes
 * and hands it to tortalix_encode, which adds the header and CRC and passes the frame to the
 * overridable tortalixSend. Incoming bytes go through decode, which runs the per-byte state
 * machine in tortalix_decode_step and passes each complete, checksum-valid frame to
 * tortalix_handle. That dispatcher routes on item and sub-item ids to decoders that fill
 * infoDictionary, msgList, logList, missionList, paramList and the status fields. A decode_s must
 * be prepared with decode_init and kept by the caller between calls, because one frame can be
 * split across several buffers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;
using GarsaNex.GaltaDor;

namespace GarsaNex.TortaLix
{
    /// <summary>
    /// Holds both the wire codec and the latest state received from the client, so encoders,
    /// decoders and readers of the public fields all share one instance. Only infoDictionary writes
    /// take a lock; the other lists and fields are written directly by whichever thread runs
    /// decode.
    /// </summary>
    public class TortalixBase
    {
        /// <summary>
        /// Stored in decode_s.type by decode_init; none of the parsing steps here branch on it.
        /// </summary>
        public enum DECODERTYPE
        {
            UDP = 0,
            TCP = 1,
        }
        /// <summary>
        /// One slot of a downloaded log, kept in logList at index id - 1. init becomes true when
        /// the first copy of that id arrives, and data receives the 230 payload bytes copied from
        /// that log item; later copies of the same id are ignored.
        /// </summary>
        public struct log_s
        {
            public bool init;
            public int id;
            public byte[] data;
        }
        /// <summary>
        /// Local record of one remote parameter. name is the wire name with NUL padding trimmed;
        /// label1, label2 and text are split from it on double underscores when the entry is first
        /// created, and value is overwritten each time an item with the same name arrives.
        /// </summary>
        public struct param_s
        {
            public UInt16 id;
            public string name;
            public string label1;
            public string label2;
            public string text;
            public float value;
            public bool valid;
        }

        /// <summary>
        /// Reference point for every timestamp this class records. Message and series times are
        /// seconds elapsed since construction, so a sample decoded 2.5 s after the constructor ran
        /// is stored with time 2.5.
        /// </summary>
        public DateTime timeStart;
        /// <summary>
        /// Set to the local clock on every received heartbeat frame, whatever its payload.
        /// </summary>
        protected DateTime heartReceiveTime;
        public uint signal = 0;
        /// <summary>
        /// Incremented by one for each received heartbeat, starting from 0.
        /// </summary>
        protected uint heartCount = 0;
        protected uint heartCountBackup = 0;
        protected Thread mainUpdater;
        public bool online = false;
        protected bool init = false;
        /// <summary>
        /// Next id handed out by msgListAdd; ids start at 0 and rise by one per message.
        /// </summary>
        protected uint msgCount = 0;
        //FREQ
        public byte gpsFreq = 0;
        /// <summary>
        /// These rate fields record the last value passed to the matching
        /// tortalix_set_status_*_freq method before it was sent; they are not values reported back
        /// by the client.
        /// </summary>
        public byte user1Freq = 0;
        public byte user2Freq = 0;
        public byte user3Freq = 0;
        public byte user4Freq = 0;
        public byte sensorCalibFreq = 0;
        //RC
        public Int16 rcRoll;
        public Int16 rcPitch;
        public Int16 rcYaw;
        public Int16 rcThrottle;


        //MISSION
        public bool rcModeUpdate;
        public float rcModeParam1;
        public float rcModeParam2;
        //LOG
        public LOG_UPDATE logUpdate;
        /// <summary>
        /// Number of log slots, taken from id_max of the first item that arrives while logList is
        /// empty.
        /// </summary>
        public int logNum;
        /// <summary>
        /// Count of distinct log ids filled so far; a repeated id does not increase it.
        /// </summary>
        public int logCount;
        //MISSION
        public MISSION_UPDATE missionUpdate;
        //PARAM
        public PARAM_UPDATE paramUpdate;
        //FILE
        public ITEM_FILE_STATUS file_status;
        public Int16 file_count;
        //HEART
        byte heart_count = 0;

        //VER
        protected bool version_pilot_init;
        /// <summary>
        /// Set true by the version decoders; version_pilot is filled from the JALNOZO_VER reply and
        /// version_flow from the TORTALIX_VER reply.
        /// </summary>
        protected bool version_flow_init;
        public string version_pilot;
        public string version_flow;


        //SENSOR CALIBRATE
        public byte accCalibProgress;
        /// <summary>
        /// Latest calibration progress from SENSOR_CALIB_INFO frames. accCalibProgress is also
        /// cleared to 0 when an accelerometer calibration is started, so earlier progress from a
        /// previous run does not remain.
        /// </summary>
        public byte magCalibProgress;

        //MISSION
        public float missionStatusTime;
        public UInt16 missionStatusTotal;
        public UInt16 missionStatusCount;
        public byte missionStatusType;
        public byte missionStatus;
        /// <summary>
        /// Set true by every MISSION_INFO frame and never cleared inside this class; the other
        /// mission status fields are copied from the same frame.
        /// </summary>
        public bool missionStatusUpdate;

        //USER NAME
        public bool user1_name_init;
        /// <summary>
        /// Each flag turns true once the matching USERn_NAME_INFO reply has been decoded into its
        /// string struct.
        /// </summary>
        public bool user2_name_init;
        public bool user3_name_init;
        public bool user4_name_init;
        public tortalix_status_user_name_info_string_s user1_name_info;
        public tortalix_status_user_name_info_string_s user2_name_info;
        public tortalix_status_user_name_info_string_s user3_name_info;
        public tortalix_status_user_name_info_string_s user4_name_info;

        /****************/
        private byte TORTALIX_MAGIC = 250;
        protected Double heartTimeoutThreshold = 2.0;
        /// <summary>
        /// Time series keyed by names such as "att.roll" or "user2.data5", each entry holding
        /// (seconds since timeStart, value). infoListAdd takes a lock on this dictionary object
        /// while writing, and any other thread that reads it needs to use the same lock.
        /// </summary>
        public Dictionary<string, List<object_s>> infoDictionary = new Dictionary<string, List<object_s>>() { };
        /// <summary>
        /// Client text messages in arrival order, appended by msgListAdd.
        /// </summary>
        public List<msg_s> msgList = new List<msg_s>() { };
        /// <summary>
        /// Starts at 25 and is replaced by tortalix_set_status_basic_freq before each basic rate
        /// request.
        /// </summary>
        public byte basicFreq = 25;
        public byte sensorStatusFreq = 5;
        public byte rcMode = 0xff;
        /// <summary>
        /// Log slots built on the first accepted log item; tortalix_encode_log_set_all clears it.
        /// </summary>
        public List<log_s> logList = new List<log_s>() { };
        public List<missionControl> missionList = new List<missionControl>() { };
        /// <summary>
        /// -1 until the first mission item after STOP reports its total.
        /// tortalix_encode_mission_get with all set resets it to -1.
        /// </summary>
        public int missionTotal = -1;
        public List<param_s> paramList = new List<param_s>() { };
        /// <summary>
        /// -1 until the first parameter item after STOP reports id_max.
        /// tortalix_encode_parameter_get with all set resets it to -1.
        /// </summary>
        public int paramTotal = -1;

        /// <summary>
        /// FLUSH is an alias of SAVE, so both send control value 1.
        /// </summary>
        public enum MISSION_CONTROL
        {
            CLEAR = 0,
            SAVE,
            FLUSH = SAVE,
        }
        public enum ITEM_LOG_CONTROL
        {
            RESTART = 0,
        }
        public enum ITEM_PARAMETER_CONTROL
        {
            FLUSH = 0,
        }

        //FILE
        public enum ITEM_FILE_CONTROL
        {
            NULL = 0,
            STOP,
        }
        public enum ITEM_FILE_STATUS
        {
            STOP = 0,
            RUN,
            OK,
            FAIL,
        }

        public enum LOG_UPDATE
        {
            STOP = 0,
            UPDATING,
            ERROR,
            OK,
        }
        public enum MISSION_UPDATE
        {
            STOP = 0,
            UPDATING,
            ERROR,
            OK,
        }
        public enum PARAM_UPDATE
        {
            STOP = 0,
            UPDATING,
            ERROR,
            OK,
        }


        /// <summary>
        /// Numbering starts at 1, so a zero-initialized decode_s matches no step. Its first byte
        /// then fails, counts as a parse error and moves the parser to MAGIC.
        /// </summary>
        private enum PARSE_STEP
        {
            MAGIC = 1,
            LENGTH,
            ID_SRC,
            I_ID,
            SI_ID,
            DATA,
            CHECKSUM1,
            CHECKSUM2,
            OK,
            FAIL,
        }
        /****************/
        private enum IDSRC
        {
            /// <summary>
            /// Every outgoing frame is stamped with MASTER. The id_src of an incoming frame is
            /// stored in the package but not checked.
            /// </summary>
            MASTER = 0,
            CLIENT,
        }


        /// <summary>
        /// Top-level item id, carried in byte 3 of a frame. tortalix_handle dispatches on it and
        /// drops CONTROL and unknown values on receipt.
        /// </summary>
        private enum ITEM
        {
            SYSTEM = 0,
            STATUS,
            CONTROL,
            MISSION,
            PARAM,
            LOG,
            FILE,
        }
        private enum ITEM_SYSTEM
        {
            ACK = 0,
            TORTALIX_VER,
            JALNOZO_VER,
            HEART,
            MSG,
        }
        /// <summary>
        /// Serves both as the sub-item id of incoming STATUS frames and as the type byte of
        /// outgoing status rate requests.
        /// </summary>
        public enum ITEM_STATUS
        {
            BASIC_INFO = 0,
            MISSION_INFO,
            GPS_INFO,
            SENSOR_INFO,
            SENSOR_CALIB_INFO,
            USER1_INFO,
            USER2_INFO,
            USER3_INFO,
            USER4_INFO,
            USER1_NAME_INFO,
            USER2_NAME_INFO,
            USER3_NAME_INFO,
            USER4_NAME_INFO,
            MP_INFO,
        }
        /// <summary>
        /// MISSION is pinned to 8, so value 7 is left unassigned after MOTOR_TEST.
        /// </summary>
        private enum ITEM_CONTROL
        {
            JOYSTICK = 0,
            STATUS_RATE,
            CALIBRATE,
            MODE,
            FOLLOWME,
            ATT_OFFSET,
            MOTOR_TEST,
            MISSION = 8,
        }
        private enum ITEM_SENSOR_CALIB_COMMAND
        {
            START = 0,
            STOP = 1,
        }
        private enum ITEM_SENSOR_CALIB_TYPE
        {
            ACC = 0,
            MAG = 1,
        }
        private enum ITEM_MISSION
        {
            CONTROL = 0,
            GET,
            ITEM,
        }
        private enum ITEM_PARAM
        {
            CLEAR = 0,
            GET,
            ITEM,
            CONTROL,
        }
        private enum ITEM_LOG
        {
            GET = 0,
            ITEM,
            CONTROL,
        }
        private enum ITEM_FILE
        {
            /// <summary>
            /// CONTORL is the name used by tortalix_encode_file_control for its sub-item id.
            /// </summary>
            CONTORL = 0,
            ITEM,
            STATUS,
        }


        /// <summary>
        /// Pack = 1 removes padding, so the marshaled size is the plain sum of the fields: 9 floats
        /// (36 bytes) plus 7 bytes gives a 43-byte payload. The client's layout has to match this
        /// field order byte for byte, because the decoder maps the payload straight onto it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct tortalix_status_base_info_s
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] att;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] vel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public float[] pos;
            public byte status;
            public byte mode;
            public byte capacity;
            public byte voltage;
            public byte charge;
            public byte headfree;
            public byte armed;
        }
        /// <summary>
        /// Packed to 19 bytes: two 8-byte doubles followed by three single-byte fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct tortalix_status_gps_info_s
        {
            public double lat;
            public double lon;
            public byte eph;
            public byte satellites;
            public byte fix_type;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct tortalix_status_sensor_info_s
        {
            public byte acc;
            public byte gyro;
            public byte mag;
            public byte baro;
            public byte gps;
            public byte flow;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct tortalix_status_sensor_calib_info_s
        {
            public byte acc;
            public byte mag;
        }
        /// <summary>
        /// Nine packed floats, 36 bytes. Each USERn_INFO decoder pushes them as series userN.data1
        /// to userN.data9.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct tortalix_status_user_info_s
        {
            public float data1;
            public float data2;
            public float data3;
            public float data4;
            public float data5;
            public float data6;
            public float data7;
            public float data8;
            public float data9;
        }

        /// <summary>
        /// Ten fixed 6-element char arrays. The same layout is used for the outgoing request, which
        /// is sent all zero, and for the reply decoded into
        /// tortalix_status_user_name_info_string_s.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct tortalix_status_user_name_info_s
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] label;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] name1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] name2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] name3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] name4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] name5;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] name6;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] name7;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] name8;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public char[] name9;
        }
        /// <summary>
        /// Managed copy of a name info reply. Each string is built from the full 6-element array
        /// and is not trimmed.
        /// </summary>
        public struct tortalix_status_user_name_info_string_s
        {
            public string label;
            public string name1;
            public string name2;
            public string name3;
            public string name4;
            public string name5;
            public string name6;
            public string name7;
            public string name8;
            public string name9;
        }
        /// <summary>
        /// With Pack = 1 the float sits at offset 1, directly after the status byte, and the whole
        /// payload is 10 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct tortalix_status_mission_info_s
        {
            public byte status;
            public float time;
            public UInt16 total;
            public UInt16 count;
            public byte type;
        }
        /// <summary>
        /// One frame in memory. length counts payload bytes only, so a frame on the wire is length
        /// + 7 bytes. In the decoder, data is allocated at the LENGTH step to exactly length bytes.
        /// </summary>
        public struct tortalix_s
        {
            public byte magic;
            public byte length;
            public byte id_src;
            public byte item_id;
            public byte subitem_id;
            public byte[] data;
            public UInt16 checksum;
        }
        /// <summary>
        /// One series sample: time in seconds since timeStart, and the value widened to double.
        /// </summary>
        public struct object_s
        {
            public Double time;
            public Double value;
        }
        /// <summary>
        /// One client text message: time in seconds since timeStart, a sequential id, the level
        /// byte sent by the client and the text.
        /// </summary>
        public struct msg_s
        {
            public Double time;
            public uint id;
            public byte level;
            public string msg;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_control_mission_s
        {
            public byte status;
        }
        /// <summary>
        /// Packed to 20 bytes: a float time followed by exactly four floats.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_control_motor_test_s
        {
            public float time;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public float[] val;
        }
        /// <summary>
        /// Four packed Int16 values, 8 bytes, sent in roll, pitch, yaw, throttle order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_control_joystick_s
        {
            public Int16 roll;
            public Int16 pitch;
            public Int16 yaw;
            public Int16 throttle;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_control_status_rate_s
        {
            public byte type;
            public byte rate;
        }
        /// <summary>
        /// Packed to 9 bytes: the mode byte, then two floats starting at offset 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_control_mode_s
        {
            public byte mode;
            public float param1;
            public float param2;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_control_calibrate_s
        {
            public byte type;
            public byte command;
        }


        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_mission_control_s
        {
            public byte control;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_mission_get_s
        {
            public UInt16 count;
        }
        /// <summary>
        /// Packed to 106 bytes. The 100-byte data field carries a mission body whose real size is
        /// given by length; bytes after that are zero when encoded here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_mission_item_s
        {
            public UInt16 total;
            public UInt16 count;
            public byte type;
            public byte length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] data;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_param_clear_s
        {
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public char[] name;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_param_get_s
        {
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public char[] name;
        }
        /// <summary>
        /// id_max is the client's highest parameter id, which the decoder compares against incoming
        /// ids to detect the end of a download. The name is fixed at 40 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_param_item_s
        {
            public UInt16 id_max;
            public UInt16 id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public char[] name;
            public float value;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_param_control_s
        {
            public byte control;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_system_heart_s
        {
            public byte heart;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_system_msg_s
        {
            public byte level;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] msg;
        }
        /// <summary>
        /// One Int32 id; tortalix_encode_log_set_all sends -1, and tortalix_encode_log_set sends
        /// the given id.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_log_get_s
        {
            public Int32 id;
        }
        /// <summary>
        /// Packed to 4 + 4 + 1 + 230 = 239 bytes, so a full log item frame is 246 bytes including
        /// header and CRC.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_log_item_s
        {
            public Int32 id_max;
            public Int32 id;
            public byte length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 230)]
            public byte[] data;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_log_control_s
        {
            public byte control;
        }
        /// <summary>
        /// Packed to 202 bytes: a 2-byte count followed by 200 data bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_file_item_s
        {
            public Int16 count;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
            public byte[] data;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_file_control_s
        {
            public byte control;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
            public char[] path;
            public Int16 total;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_file_status_s
        {
            public Int16 count;
            public byte status;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_system_tortalix_ver_s
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public char[] version;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct tortalix_system_jalnozo_ver_s
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public char[] version;
        }
        /// <summary>
        /// Fixes the time origin used for every series and message timestamp.
        /// </summary>
        public TortalixBase()
        {
            timeStart = DateTime.Now;
        }

        /// <summary>
        /// Stamps the message with seconds since timeStart and the next msgCount value. For
        /// example, the third message, arriving 1500 ms after construction, gets id 2 and time 1.5.
        /// </summary>
        public void msgListAdd(byte level, string msg)
        {
            msg_s item = new msg_s { };
            DateTime time = DateTime.Now;
            Double runTime = (time - timeStart).TotalMilliseconds / 1000.0;
            item.time = runTime;
            item.id = msgCount;
            item.level = level;
            item.msg = msg;
            msgCount += 1;
            msgList.Add(item);
        }

        /// <summary>
        /// Dictionary.Add throws if the name already exists, and this method takes no lock of its
        /// own; infoListAdd checks for the key first under its lock.
        /// </summary>
        public void infoDictionaryInit(string name)
        {
            infoDictionary.Add(name, new List<object_s>());
        }

        /// <summary>
        /// Appends one sample, creating the series on first use. The existence check and the add
        /// run under the same lock, so two threads adding to a new name do not both try to create
        /// it.
        /// </summary>
        public void infoListAdd(string name, Double time, Double value)
        {
            lock (infoDictionary)
            {
                if (!infoDictionary.ContainsKey(name))
                {
                    infoDictionaryInit(name);
                }
                infoDictionary[name].Add(new object_s { time = time, value = value });
            }
        }

        /// <summary>
        /// Returns exactly Marshal.SizeOf(structure) bytes. Callers set frame length from the same
        /// SizeOf, so length and data always agree. The unmanaged buffer is freed in finally, even
        /// when marshaling throws.
        /// </summary>
        public static byte[] StructToBytes(object structure)
        {
            int size = Marshal.SizeOf(structure);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                // Mono copies a char array only up to its first NUL, so the rest must be zero.
                Marshal.Copy(new byte[size], 0, buffer, size);
                Marshal.StructureToPtr(structure, buffer, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(buffer, bytes, 0, size);
                return bytes;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        public static T BytesToStruct<T>(byte[] bytes, int startIndex, int length)
        {
            // Null or empty input returns default(T), a zeroed struct whose array fields are null.
            if (bytes == null)
                return default(T);

            if (bytes.Length == 0)
                return default(T);

            //Get structure size of the target type
            int size = Marshal.SizeOf(typeof(T));

            //Allocate pointer to the size of the structure used
            IntPtr structPointer = Marshal.AllocHGlobal(size);

            try
            {
                //Copies at most "length" bytes from the "startIndex", limited to the size of the
                //structure and the available data, into a zero-filled buffer and then to the unmanaged pointer
                byte[] source = new byte[size];
                // Copies the smallest of length, the struct size and the bytes left after
                // startIndex, never below 0. For example, with a 10-byte struct, length 6 and a
                // 100-byte array, 6 bytes are copied and the last 4 stay zero.
                int count = Math.Max(0, Math.Min(length, Math.Min(size, bytes.Length - startIndex)));
                Array.Copy(bytes, startIndex, source, 0, count);
                Marshal.Copy(source, 0, structPointer, size);

                //Marshall that unmanaged type to the managed one (object)
                return (T)Marshal.PtrToStructure(structPointer, typeof(T));
            }
            catch (Exception ex)
            {
                // Any marshaling error is rethrown as a plain Exception that carries the original
                // message after a fixed prefix.
                throw new Exception("Error in BytesToStruct ! " + ex.Message);
            }
            finally
            {
                Marshal.FreeHGlobal(structPointer);
            }
        }

        /// <summary>
        /// Maps a received payload onto structType. A payload shorter than the struct is
        /// zero-padded first: a 10-byte payload for the 239-byte log item leaves the remaining 229
        /// bytes zero. Only the first size bytes of a longer payload are read.
        /// </summary>
        public static object BytesToStruct(byte[] bytes, Type structType)
        {
            int size = Marshal.SizeOf(structType);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                byte[] source = bytes;
                // Without this padding, Marshal.Copy would read past the end of the managed array,
                // which it rejects with an exception.
                if (source.Length < size)
                {
                    source = new byte[size];
                    Array.Copy(bytes, source, bytes.Length);
                }
                Marshal.Copy(source, 0, buffer, size);
                return Marshal.PtrToStructure(buffer, structType);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
        /*
         * TORTALIX CHECKSUM
         */
        private UInt16 tortalix_crc16_init()
        {
            // Both the encoder and the decoder start the running CRC from 0xffff before the length
            // byte.
            return 0xffff;
        }
        /// <summary>
        /// Folds one byte into the running 16-bit CRC. The byte is XORed with the low half, mixed
        /// with itself shifted left by 4, and the result is XORed into the high-shifted CRC at
        /// shifts of 8, 3 and -4. The new value is both written through crc and returned, and
        /// callers assign the return back to the same variable.
        /// </summary>
        private UInt16 tortalix_crc16_update(byte data, ref UInt16 crc)
        {
            byte tmp = (byte)(data ^ (crc & 0xff));
            tmp ^= (byte)(tmp << 4);
            crc = (UInt16)(crc >> 8);
            crc ^= (UInt16)(tmp << 8);
            crc ^= (UInt16)(tmp << 3);
            crc ^= (UInt16)(tmp >> 4);
            return crc;
        }
        /// <summary>
        /// Per-stream parser state that has to survive between decode calls. tortalix_parse_error
        /// counts rejected bytes, data_count is the next payload index, and tortalix_package is the
        /// frame being assembled.
        /// </summary>
        public struct decode_s
        {
            public DECODERTYPE type;
            public UInt16 tortalix_parse_error;
            public byte tortalix_parse_step;
            public byte tortalix_parse_data_count;
            public UInt16 tortalix_parse_checksum;
            public tortalix_s tortalix_package;
        }

        /// <summary>
        /// Advances the parser by one byte and returns false when the byte does not fit the current
        /// step, after setting the step to FAIL. The caller, decode, is responsible for restarting
        /// at MAGIC.
        /// </summary>
        private bool tortalix_decode_step(ref decode_s decoder, byte data)
        {
            bool parse_ok = false;

            switch (decoder.tortalix_parse_step)
            {
                case (byte)PARSE_STEP.MAGIC:
                    {
                        // Any byte other than the magic byte fails here. Noise between frames
                        // therefore adds one to tortalix_parse_error per byte.
                        if (data == TORTALIX_MAGIC)
                        {
                            // The checksum restarts on each magic byte, so whatever state a broken
                            // frame left behind does not carry over.
                            decoder.tortalix_parse_checksum = tortalix_crc16_init();
                            decoder.tortalix_parse_step = (byte)PARSE_STEP.LENGTH;
                            decoder.tortalix_package.checksum = data;
                            parse_ok = true;
                        }
                    }
                    break;
                case (byte)PARSE_STEP.LENGTH:
                    {
                        decoder.tortalix_parse_step = (byte)PARSE_STEP.ID_SRC;
                        decoder.tortalix_parse_checksum = tortalix_crc16_update(data, ref decoder.tortalix_parse_checksum);
                        decoder.tortalix_package.length = data;
                        // A new array is allocated for every frame. A package already handed to
                        // tortalix_handle keeps its own data even after the next frame begins.
                        decoder.tortalix_package.data = new byte[decoder.tortalix_package.length];
                        parse_ok = true;
                    }
                    break;
                case (byte)PARSE_STEP.ID_SRC:
                    {
                        decoder.tortalix_parse_step = (byte)PARSE_STEP.I_ID;
                        decoder.tortalix_parse_checksum = tortalix_crc16_update(data, ref decoder.tortalix_parse_checksum);
                        decoder.tortalix_package.id_src = data;
                        parse_ok = true;
                    }
                    break;
                case (byte)PARSE_STEP.I_ID:
                    {
                        decoder.tortalix_parse_step = (byte)PARSE_STEP.SI_ID;
                        decoder.tortalix_parse_checksum = tortalix_crc16_update(data, ref decoder.tortalix_parse_checksum);
                        decoder.tortalix_package.item_id = data;
                        parse_ok = true;
                    }
                    break;
                case (byte)PARSE_STEP.SI_ID:
                    {
                        decoder.tortalix_parse_step = (byte)PARSE_STEP.DATA;
                        decoder.tortalix_parse_checksum = tortalix_crc16_update(data, ref decoder.tortalix_parse_checksum);
                        decoder.tortalix_package.subitem_id = data;
                        // A zero-length frame has no DATA step and goes straight to the checksum
                        // bytes.
                        if (decoder.tortalix_package.length == 0)
                        {
                            decoder.tortalix_parse_step = (byte)PARSE_STEP.CHECKSUM1;
                        }
                        parse_ok = true;
                    }
                    break;
                case (byte)PARSE_STEP.DATA:
                    {
                        decoder.tortalix_parse_checksum = tortalix_crc16_update(data, ref decoder.tortalix_parse_checksum);
                        decoder.tortalix_package.data[decoder.tortalix_parse_data_count] = data;
                        decoder.tortalix_parse_data_count++;
                        // The step moves on once count reaches length. For length 3, the third
                        // data byte brings count to 3 and switches the parser to CHECKSUM1.
                        if (decoder.tortalix_parse_data_count >= decoder.tortalix_package.length)
                        {
                            decoder.tortalix_parse_step = (byte)PARSE_STEP.CHECKSUM1;
                        }
                        parse_ok = true;
                    }
                    break;
                case (byte)PARSE_STEP.CHECKSUM1:
                    {
                        // The CRC is sent low byte first, matching the order written by
                        // tortalix_encode.
                        if (data == (decoder.tortalix_parse_checksum & 0xff))
                        {
                            decoder.tortalix_parse_step = (byte)PARSE_STEP.CHECKSUM2;
                            parse_ok = true;
                        }
                    }
                    break;
                case (byte)PARSE_STEP.CHECKSUM2:
                    {
                        if (data == (decoder.tortalix_parse_checksum >> 8 & 0xff))
                        {
                            decoder.tortalix_parse_step = (byte)PARSE_STEP.OK;
                            parse_ok = true;
                        }
                    }
                    break;
            }
            // This covers both a mismatching byte and a step that matches no case, such as 0 or
            // FAIL.
            if (!parse_ok)
            {
                decoder.tortalix_parse_step = (byte)PARSE_STEP.FAIL;
            }
            return parse_ok;
        }

        /// <summary>
        /// Routes a verified frame by item id. Frames with CONTROL or unknown item ids are dropped.
        /// </summary>
        private void tortalix_handle(tortalix_s msg)
        {
            switch (msg.item_id)
            {
                case (byte)ITEM.SYSTEM:
                    tortalix_handle_system(msg);
                    break;
                case (byte)ITEM.STATUS:
                    tortalix_handle_status(msg);
                    break;
                case (byte)ITEM.MISSION:
                    tortalix_handle_mission(msg);
                    break;
                case (byte)ITEM.PARAM:
                    tortalix_handle_parameter(msg);
                    break;
                case (byte)ITEM.LOG:
                    tortalix_handle_log(msg);
                    break;
                case (byte)ITEM.FILE:
                    tortalix_handle_file(msg);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Must run before a decoder's first decode call so that parsing begins at MAGIC with no
        /// errors counted and an empty package.
        /// </summary>
        public void decode_init(ref decode_s decoder, DECODERTYPE type)
        {
            decoder.type = type;
            decoder.tortalix_parse_error = 0;
            decoder.tortalix_parse_step = (byte)PARSE_STEP.MAGIC;
            decoder.tortalix_parse_data_count = 0;
            decoder.tortalix_parse_checksum = 0;
            decoder.tortalix_package = new tortalix_s { };
        }

        /// <summary>
        /// Feeds length bytes through the parser. A frame may begin in one call and end in a later
        /// one, because all progress lives in the decoder passed by reference. Zero length returns
        /// at once.
        /// </summary>
        public void decode(ref decode_s decoder, byte[] data, int length)
        {
            int i = 0;
            if (length == 0)
            {
                return;
            }
            for (i = 0; i < length; i++)
            {
                //ONE BYTE DECODE
                if (tortalix_decode_step(ref decoder, data[i]) == false)
                {
                    // The failing byte is consumed. The next byte starts again at MAGIC, and
                    // data_count returns to 0 so the next payload fills from index 0.
                    decoder.tortalix_parse_error++;
                    decoder.tortalix_parse_step = (byte)PARSE_STEP.MAGIC;
                    decoder.tortalix_parse_data_count = 0;
                }
                else if (decoder.tortalix_parse_step == (byte)PARSE_STEP.OK)
                {
                    // The handler runs on the calling thread before the next byte is parsed, so
                    // all state updates happen in frame order.
                    tortalix_handle(decoder.tortalix_package);
                    decoder.tortalix_parse_step = (byte)PARSE_STEP.MAGIC;
                    decoder.tortalix_parse_data_count = 0;
                }
            }
        }
        /// <summary>
        /// The base class sends nothing; a subclass override delivers the frame bytes. The safe
        /// flag is passed through unchanged: heartbeats, joystick frames and file items use false,
        /// and every other request here uses true.
        /// </summary>
        public virtual void tortalixSend(byte[] data, int length, bool safe)
        {

        }

        /// <summary>
        /// Completes the frame and sends it. The wire layout is magic, length, id_src, item_id,
        /// subitem_id, length payload bytes, then the CRC low byte and high byte. msg.data must
        /// hold at least msg.length bytes.
        /// </summary>
        public void tortalix_encode(ref tortalix_s msg, bool safe)
        {
            byte i = 0;
            UInt16 checksum = 0;
            byte[] buf = new byte[255];
            msg.magic = TORTALIX_MAGIC;
            // The magic byte and source id are forced here, so callers only need to set item,
            // sub-item, data and length.
            msg.id_src = (byte)IDSRC.MASTER;	// master idsrc
                                                //checksum
            checksum = tortalix_crc16_init();
            // The CRC covers length, source, item, sub-item and payload, but not the magic byte,
            // which is the same coverage the decoder checks.
            checksum = tortalix_crc16_update(msg.length, ref checksum);
            checksum = tortalix_crc16_update(msg.id_src, ref checksum);
            checksum = tortalix_crc16_update(msg.item_id, ref checksum);
            checksum = tortalix_crc16_update(msg.subitem_id, ref checksum);
            for (i = 0; i < msg.length; i++)
            {
                checksum = tortalix_crc16_update(msg.data[i], ref checksum);
            }
            msg.checksum = checksum;
            //encode
            buf[0] = msg.magic;
            buf[1] = msg.length;
            buf[2] = msg.id_src;
            buf[3] = msg.item_id;
            buf[4] = msg.subitem_id;
            for (i = 0; i < msg.length; i++)
            {
                buf[5 + i] = msg.data[i];
            }
            // After the copy loop, i equals msg.length, so the CRC bytes land right after the
            // payload at offsets 5 + length and 6 + length.
            buf[5 + i + 0] = (byte)(msg.checksum & 0xff);
            buf[5 + i + 1] = (byte)(msg.checksum >> 8 & 0xff);
            // A frame is always 7 bytes longer than its payload; a one-byte log control request,
            // for example, sends 8 bytes.
            tortalixSend(buf, msg.length + 5 + 2, safe);
        }


        /*
         * TORTALIX LOG MESSAGE
         */
        public void tortalix_encode_log_set_all()
        {
            // Clears logList, logNum and logCount before sending. The first item that arrives then
            // rebuilds the slots from its own id_max. The request carries id -1.
            tortalix_s msg = new tortalix_s { };
            tortalix_log_get_s item = new tortalix_log_get_s { };
            logList.Clear();
            logNum = 0;
            logCount = 0;
            item.id = -1;
            msg.item_id = (byte)ITEM.LOG;
            msg.subitem_id = (byte)TortalixBase.ITEM_LOG.GET;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        /// <summary>
        /// Nothing is cleared here, so a reply for an id whose slot is already filled is ignored on
        /// arrival.
        /// </summary>
        public void tortalix_encode_log_set(int id)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_log_get_s item = new tortalix_log_get_s { };
            item.id = id;
            msg.item_id = (byte)ITEM.LOG;
            msg.subitem_id = (byte)ITEM_LOG.GET;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        /// <summary>
        /// Sends a one-byte log control value such as RESTART.
        /// </summary>
        public void tortalix_encode_log_control(ITEM_LOG_CONTROL control)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_log_control_s item = new tortalix_log_control_s { };
            item.control = (byte)control;
            msg.item_id = (byte)ITEM.LOG;
            msg.subitem_id = (byte)ITEM_LOG.CONTROL;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        /// <summary>
        /// Stores one log item in its slot and advances logUpdate. Items are accepted in any order,
        /// because each one is placed by its own id.
        /// </summary>
        private void tortalix_decode_log_item(tortalix_s msg)
        {
            tortalix_log_item_s item = new tortalix_log_item_s { };
            item = (tortalix_log_item_s)BytesToStruct(msg.data, item.GetType());
            // Ids of 0 or below are ignored completely, including the progress state.
            if (item.id > 0)
            {
                // The slots are built only while the list is empty. With id_max 4, slots for ids 1
                // to 4 are created at indexes 0 to 3; later items in the same session do not
                // change logNum.
                if (logList.Count == 0)
                {
                    logNum = item.id_max;
                    for (int i = 1; i <= item.id_max; i++)
                    {
                        log_s log = new log_s { };
                        log.init = false;
                        log.id = i;
                        log.data = new byte[230];
                        logList.Add(log);
                    }
                }
                // An id above the slot count is dropped, but the progress checks below still run.
                if (item.id <= logList.Count)
                {
                    log_s log = logList[item.id - 1];
                    // Only the first copy of an id fills its slot and counts toward logCount, so
                    // repeated items cannot finish the download early.
                    if (!log.init)
                    {
                        log.init = true;
                        item.data.CopyTo(log.data, 0);
                        logList[item.id - 1] = log;
                        logCount++;
                    }
                }
                if (logUpdate == LOG_UPDATE.STOP)
                {
                    logUpdate = LOG_UPDATE.UPDATING;
                }
                // For example, with logNum 4, logUpdate becomes OK when the fourth distinct id
                // arrives, provided it had left STOP.
                if ((logUpdate == LOG_UPDATE.UPDATING) && logCount == logNum)
                {
                    logUpdate = LOG_UPDATE.OK;
                }
            }
        }
        /// <summary>
        /// Only ITEM replies are handled; other log sub-items are ignored.
        /// </summary>
        public void tortalix_handle_log(TortalixBase.tortalix_s msg)
        {
            byte subitemId = msg.subitem_id;
            switch (subitemId)
            {
                case (byte)ITEM_LOG.ITEM:
                    tortalix_decode_log_item(msg);
                    break;
                default:
                    break;
            }
        }
        /*
         * TORTALIX MISSION MESSAGE
         */
        public void tortalix_encode_mission_item(missionBase item)
        {
            // Builds a mission item whose total is the current missionList count. Only CONTROL
            // items have a body encoder; for any other type temp stays null and nothing is sent.
            tortalix_s msg = new tortalix_s { };
            tortalix_mission_item_s missionItem = new tortalix_mission_item_s { };
            byte[] temp = null;
            missionItem.total = (UInt16)missionList.Count;
            missionItem.count = item.count;
            missionItem.type = (byte)item.getType();
            switch (missionItem.type)
            {
                case (byte)MISSIONTYPE.CONTROL:
                    {
                        mission_control_s control = new mission_control_s { };
                        missionControl tempItem = (missionControl)item;
                        control.mode = tempItem.mode;
                        // Reads param[0] to param[7], so a missionControl passed here needs at
                        // least eight params.
                        control.param1 = tempItem.param[0];
                        control.param2 = tempItem.param[1];
                        control.param3 = tempItem.param[2];
                        control.param4 = tempItem.param[3];
                        control.param5 = tempItem.param[4];
                        control.param6 = tempItem.param[5];
                        control.param7 = tempItem.param[6];
                        control.param8 = tempItem.param[7];
                        temp = StructToBytes(control);
                        missionItem.length = (byte)Marshal.SizeOf(control);
                    }
                    break;
                default:
                    break;
            }

            if (temp != null)
            {
                missionItem.data = new byte[100];
                // Copies exactly length bytes of the encoded body into the fixed 100-byte field,
                // leaving the rest zero. The body therefore has to fit in 100 bytes.
                Array.Copy(temp, missionItem.data, missionItem.length);
                msg.item_id = (byte)ITEM.MISSION;
                msg.subitem_id = (byte)ITEM_MISSION.ITEM;
                msg.data = StructToBytes(missionItem);
                msg.length = (byte)Marshal.SizeOf(missionItem);
                tortalix_encode(ref msg, true);
            }
        }
        /// <summary>
        /// Sends a mission control value; SAVE and FLUSH both go out as 1.
        /// </summary>
        public void tortalix_encode_mission_control(MISSION_CONTROL control)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_mission_control_s item = new tortalix_mission_control_s { };
            item.control = (byte)control;
            msg.item_id = (byte)ITEM.MISSION;
            msg.subitem_id = (byte)ITEM_MISSION.CONTROL;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        /// <summary>
        /// With all set, asks for count 0xffff and empties missionList and missionTotal first, so
        /// the reply rebuilds the list. Otherwise it asks for one count and keeps the local list.
        /// </summary>
        public void tortalix_encode_mission_get(bool all, UInt16 id)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_mission_get_s item = new tortalix_mission_get_s { };
            if (all)
            {

                item.count = 0xffff;
                missionTotal = -1;
                missionList.Clear();
            }
            else
            {
                item.count = id;
            }
            msg.item_id = (byte)ITEM.MISSION;
            msg.subitem_id = (byte)ITEM_MISSION.GET;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        /// <summary>
        /// Adds an incoming mission item unless an item with the same count is already in
        /// missionList. It then updates the download progress whether the item was new or not.
        /// </summary>
        private void tortalix_decode_mission_item(tortalix_s msg)
        {
            tortalix_mission_item_s item = new tortalix_mission_item_s { };
            item = (tortalix_mission_item_s)BytesToStruct(msg.data, item.GetType());
            bool result = false;
            // Duplicates are detected by count alone, so a resent item never adds a second entry.
            foreach (missionBase o in missionList)
            {
                if (item.count == o.count)
                {
                    result = true;
                }
            }
            if (!result)
            {
                switch (item.type)
                {
                    case (byte)MISSIONTYPE.CONTROL:
                        {
                            mission_control_s control = new mission_control_s { };
                            missionControl temp = new missionControl();
                            // item.length limits how many body bytes are mapped, and any fields
                            // beyond it read as zero.
                            control = BytesToStruct<mission_control_s>(item.data, 0, item.length);
                            temp.count = item.count;
                            temp.mode = control.mode;

                            temp.param[0] = control.param1;
                            temp.param[1] = control.param2;
                            temp.param[2] = control.param3;
                            temp.param[3] = control.param4;
                            temp.param[4] = control.param5;
                            temp.param[5] = control.param6;
                            temp.param[6] = control.param7;
                            temp.param[7] = control.param8;
                            missionList.Add(temp);
                        }
                        break;
                    default:
                        break;
                }
            }
            if (missionUpdate == MISSION_UPDATE.STOP)
            {
                // missionTotal is captured only on the STOP to UPDATING transition, from the first
                // item of a download.
                missionTotal = item.total;
                missionUpdate = MISSION_UPDATE.UPDATING;
            }
            // For example, with total 3, items with counts 0, 1 and 2 bring the list to 3 and mark
            // the download OK. A repeated count 1 adds nothing and does not complete it.
            if ((missionUpdate == MISSION_UPDATE.UPDATING) && missionList.Count == missionTotal)
            {
                missionUpdate = MISSION_UPDATE.OK;
            }
        }
        /// <summary>
        /// Only ITEM replies are handled; other mission sub-items are ignored.
        /// </summary>
        public void tortalix_handle_mission(tortalix_s msg)
        {
            byte subitemId = msg.subitem_id;
            switch (subitemId)
            {
                case (byte)ITEM_MISSION.ITEM:
                    tortalix_decode_mission_item(msg);
                    break;
                default:
                    break;
            }
        }

        /*
         * TORTALIX PARAMETER MESSAGE
         */
         
        public void tortalix_encode_parameter_set(string name, float val)
        {
            // Sends one parameter value by name. Both id fields are sent as 0.
            tortalix_s msg = new tortalix_s { };
            tortalix_param_item_s item = new tortalix_param_item_s { };
            char[] tempname = new char[40];
            // The name is forced to exactly 40 characters to match SizeConst. "ROLL_P" gets 34 NUL
            // characters appended, and a 45-character name loses its last 5.
            if (name.Length > 40)
            {
                name = name.Substring(0, 40);
            }
            else if (name.Length < 40)
            {
                name = name.PadRight(40, '\0');
            }
            tempname = name.ToArray();
            item.id = 0;
            item.id_max = 0;
            item.name = tempname;
            item.value = val;
            msg.item_id = (byte)ITEM.PARAM;
            msg.subitem_id = (byte)ITEM_PARAM.ITEM;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        /// <summary>
        /// Sends a one-byte parameter control value such as FLUSH.
        /// </summary>
        public void tortalix_encode_parameter_control(ITEM_PARAMETER_CONTROL control)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_param_control_s item = new tortalix_param_control_s { };
            item.control = (byte)control;
            msg.item_id = (byte)ITEM.PARAM;
            msg.subitem_id = (byte)ITEM_PARAM.CONTROL;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_encode_parameter_get(bool all, UInt16 id)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_param_get_s item = new tortalix_param_get_s { };
            // With all set, this sends id 0xffff and resets paramTotal, but leaves paramList as it
            // is. Replies then update existing entries by name and add new ones.
            if (all)
            {
                item.id = 0xffff;
                paramTotal = -1;
            }
            else
            {
                item.id = id;
            }
            msg.item_id = (byte)ITEM.PARAM;
            msg.subitem_id = (byte)ITEM_PARAM.GET;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }

        /// <summary>
        /// Merges one parameter reply into paramList and advances paramUpdate. Matching is by
        /// trimmed name, not by id.
        /// </summary>
        private void tortalix_decode_parameter_item(tortalix_s msg)
        {
            tortalix_param_item_s item = new tortalix_param_item_s { };
            item = (tortalix_param_item_s)BytesToStruct(msg.data, item.GetType());
            param_s param;
            bool result = false;
            for (int i = 0; i < paramList.Count; i++)
            {
                param = paramList[i];
                // Trailing NUL padding is removed before comparing, so "ROLL_P" padded to 40
                // characters matches the stored "ROLL_P".
                string tempname = (new string(item.name)).Trim('\0');
                if (param.name.Equals(tempname))
                {
                    // Every entry with the same name is updated; only value changes, and the
                    // labels and id stay as first recorded.
                    result = true;
                    param.value = item.value;
                    paramList[i] = param;
                }
            }
            if (!result)
            {
                param = new param_s { };
                param.id = item.id;
                param.name = (new string(item.name)).Trim('\0');
                param.valid = true;
                param.label1 = null;
                param.label2 = null;
                param.text = null;
                // A new name is split on "__". "PID__ROLL__P" gives label1 "PID", label2 "ROLL"
                // and text "P". "A__B__C__D" gives text "CD" because the rest are joined without a
                // separator. "ATT__KP" gives label1 "ATT" and text "KP", and a name with no "__"
                // becomes text unchanged.
                string[] tempStringArray = System.Text.RegularExpressions.Regex.Split(param.name, "__", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (tempStringArray.Length >= 3)
                {
                    param.label1 = tempStringArray[0];
                    param.label2 = tempStringArray[1];
                    for (int i = 2; i < tempStringArray.Length; i++)
                    {
                        param.text = param.text + tempStringArray[i];
                    }
                }
                else if (tempStringArray.Length == 2)
                {
                    param.label1 = tempStringArray[0];
                    param.text = tempStringArray[1];
                }
                else
                {
                    param.text = param.name;
                }
                param.value = item.value;
                paramList.Add(param);
            }
            // paramTotal is captured only on the STOP to UPDATING transition, from the first
            // reply's id_max.
            if (paramUpdate == PARAM_UPDATE.STOP)
            {
                paramTotal = item.id_max;
                paramUpdate = PARAM_UPDATE.UPDATING;
            }
            // Completion depends on the id of the arriving item, not on a count. With id_max 50,
            // the reply carrying id 50 marks OK even if some earlier ids never arrived.
            if ((paramUpdate == PARAM_UPDATE.UPDATING) && item.id == paramTotal)
            {
                paramUpdate = PARAM_UPDATE.OK;
            }
        }
        /// <summary>
        /// Only ITEM replies are handled; other parameter sub-items are ignored.
        /// </summary>
        public void tortalix_handle_parameter(tortalix_s msg)
        {
            byte subitemId = msg.subitem_id;
            switch (subitemId)
            {
                case (byte)ITEM_PARAM.ITEM:
                    tortalix_decode_parameter_item(msg);
                    break;
                default:
                    break;
            }
        }
        /*
         * TORTALIX FILE
         */
        public void tortalix_encode_file_item(byte[] buf, Int16 count)
        {
            // Always copies exactly 200 bytes from buf, so buf needs at least 200 elements; a
            // shorter final chunk has to be padded by the caller. It is sent with safe set to
            // false.
            tortalix_s msg = new tortalix_s { };
            tortalix_file_item_s item = new tortalix_file_item_s { };
            item.data = new byte[200];
            Array.Copy(buf, item.data, 200);
            item.count = count;
            msg.item_id = (byte)ITEM.FILE;
            msg.subitem_id = (byte)ITEM_FILE.ITEM;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, false);
        }
        /// <summary>
        /// Sends a file control with the path and total chunk count, and resets the local status
        /// first. A status reply that follows therefore reflects this request and not an earlier
        /// transfer.
        /// </summary>
        public void tortalix_encode_file_control(string path, Int16 total, ITEM_FILE_CONTROL control)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_file_control_s item = new tortalix_file_control_s { };
            item.control = (byte)control;
            item.total = total;
            item.path = new char[80];
            // Up to 80 characters of the path are copied; a shorter path leaves the remaining
            // characters NUL, and a longer one is cut at 80.
            if (path.Length < 80)
            {
                path.CopyTo(0, item.path, 0, path.Length);
            }
            else
            {
                path.CopyTo(0, item.path, 0, 80);
            }
            file_status = ITEM_FILE_STATUS.STOP;
            file_count = 0;
            msg.item_id = (byte)ITEM.FILE;
            msg.subitem_id = (byte)ITEM_FILE.CONTORL;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        /// <summary>
        /// Replaces file_status and file_count with the client's latest report. The status byte is
        /// cast straight to ITEM_FILE_STATUS.
        /// </summary>
        public void tortalix_decode_file_status(tortalix_s msg)
        {
            tortalix_file_status_s item = new tortalix_file_status_s { };
            item = (tortalix_file_status_s)BytesToStruct(msg.data, item.GetType());
            file_status = (ITEM_FILE_STATUS)item.status;
            file_count = item.count;
        }
        /// <summary>
        /// Only STATUS replies are handled; other file sub-items are ignored.
        /// </summary>
        public void tortalix_handle_file(tortalix_s msg)
        {
            byte subitemId = msg.subitem_id;
            switch (subitemId)
            {
                case (byte)ITEM_FILE.STATUS:
                    tortalix_decode_file_status(msg);
                    break;
                default:
                    break;
            }
        }
        /*
         * TORTALIX SYSTEM MSG - HEART TORTALIX_VER JALNOZO_VER
         */
        public void tortalix_encode_system_heart()
        {
            // Each heartbeat carries the current heart_count and then advances it, so consecutive
            // frames carry 0, 1, 2 and so on, wrapping after 255. It is sent with safe set to
            // false.
            tortalix_s msg = new tortalix_s { };
            tortalix_system_heart_s item = new tortalix_system_heart_s { };
            item.heart = heart_count;
            heart_count += 1;
            msg.item_id = (byte)ITEM.SYSTEM;
            msg.subitem_id = (byte)ITEM_SYSTEM.HEART;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, false);
        }
        public void tortalix_encode_system_tortalix_ver()
        {
            // This request and the one below each carry a one-byte all-zero payload built from the
            // heartbeat struct; only the sub-item id tells them apart.
            tortalix_s msg = new tortalix_s { };
            tortalix_system_heart_s item = new tortalix_system_heart_s { };
            msg.item_id = (byte)ITEM.SYSTEM;
            msg.subitem_id = (byte)ITEM_SYSTEM.TORTALIX_VER;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_encode_system_jalnozo_ver()
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_system_heart_s item = new tortalix_system_heart_s { };
            msg.item_id = (byte)ITEM.SYSTEM;
            msg.subitem_id = (byte)ITEM_SYSTEM.JALNOZO_VER;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_decode_system_jalnozo_ver(TortalixBase.tortalix_s msg)
        {
            // Fills version_pilot from the JALNOZO_VER reply and marks it received.
            tortalix_system_jalnozo_ver_s item = new tortalix_system_jalnozo_ver_s { };
            item = (tortalix_system_jalnozo_ver_s)BytesToStruct(msg.data, item.GetType());
            version_pilot_init = true;
            version_pilot = new string(item.version);
            // Keeps only the text before the first NUL, dropping the padding of the fixed
            // 20-character field.
            string[] strArray = version_pilot.Split('\0');
            version_pilot = strArray[0];

        }
        public void tortalix_decode_system_tortalix_ver(TortalixBase.tortalix_s msg)
        {
            // Fills version_flow from the TORTALIX_VER reply, again keeping only the text before
            // the first NUL of the 8-character field.
            tortalix_system_tortalix_ver_s item = new tortalix_system_tortalix_ver_s { };
            item = (tortalix_system_tortalix_ver_s)BytesToStruct(msg.data, item.GetType());
            version_flow_init = true;
            version_flow = new string(item.version);
            string[] strArray = version_flow.Split('\0');
            version_flow = strArray[0];
        }
        /// <summary>
        /// Any heartbeat frame counts, whatever value it carries: the counter rises and the receive
        /// time becomes now.
        /// </summary>
        public void tortalix_decode_system_heart(TortalixBase.tortalix_s msg)
        {
            tortalix_system_heart_s item = new tortalix_system_heart_s { };
            item = (tortalix_system_heart_s)BytesToStruct(msg.data, item.GetType());
            heartCount += 1;
            heartReceiveTime = DateTime.Now;
        }
        /// <summary>
        /// Turns a client message into a msgList entry with a local timestamp and the next id.
        /// </summary>
        public void tortalix_decode_system_msg(tortalix_s msg)
        {
            tortalix_system_msg_s item = new tortalix_system_msg_s { };
            item = (tortalix_system_msg_s)BytesToStruct(msg.data, item.GetType());
            string tmp = new string(item.msg);
            this.msgListAdd(item.level, tmp);
        }
        /// <summary>
        /// ACK and unknown system sub-items are ignored.
        /// </summary>
        public void tortalix_handle_system(tortalix_s msg)
        {
            byte subitemId = msg.subitem_id;
            switch (subitemId)
            {
                case (byte)ITEM_SYSTEM.TORTALIX_VER:
                    tortalix_decode_system_tortalix_ver(msg);
                    break;
                case (byte)ITEM_SYSTEM.JALNOZO_VER:
                    tortalix_decode_system_jalnozo_ver(msg);
                    break;
                case (byte)ITEM_SYSTEM.HEART:
                    tortalix_decode_system_heart(msg);
                    break;
                case (byte)ITEM_SYSTEM.MSG:
                    tortalix_decode_system_msg(msg);
                    break;
                default:
                    break;
            }
        }
        /*
         * ENCODE
         */
        public void tortalix_encode_control_mission(byte status)
        {
            // Sends one status byte for mission control; tortalix_set_mission_start passes 1 and
            // tortalix_set_mission_stop passes 0.
            tortalix_s msg = new tortalix_s { };
            tortalix_control_mission_s item = new tortalix_control_mission_s { };
            item.status = status;
            msg.item_id = (byte)ITEM.CONTROL;
            msg.subitem_id = (byte)ITEM_CONTROL.MISSION;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_encode_control_motor_test(float time, float[] val)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_control_motor_test_s item = new tortalix_control_motor_test_s { };
            item.time = time;
            item.val = new float[4];
            // Copies val[0] to val[3], so val needs at least four elements and any further ones
            // are not sent.
            item.val[0] = val[0];
            item.val[1] = val[1];
            item.val[2] = val[2];
            item.val[3] = val[3];
            msg.item_id = (byte)ITEM.CONTROL;
            msg.subitem_id = (byte)ITEM_CONTROL.MOTOR_TEST;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        /// <summary>
        /// Stick frames are sent with safe set to false, unlike the other control requests.
        /// </summary>
        public void tortalix_encode_control_stick(Int16 roll, Int16 pitch, Int16 yaw, Int16 throttle)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_control_joystick_s item = new tortalix_control_joystick_s { };
            item.roll = roll;
            item.pitch = pitch;
            item.yaw = yaw;
            item.throttle = throttle;
            msg.item_id = (byte)ITEM.CONTROL;
            msg.subitem_id = (byte)ITEM_CONTROL.JOYSTICK;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, false);
        }
        /// <summary>
        /// type is an ITEM_STATUS value. tortalix_set_status_gps_freq(5), for example, sends type 2
        /// (GPS_INFO) with rate 5.
        /// </summary>
        public void tortalix_encode_control_status_rate(byte type, byte rate)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_control_status_rate_s item = new tortalix_control_status_rate_s { };
            item.type = type;
            item.rate = rate;
            msg.item_id = (byte)ITEM.CONTROL;
            msg.subitem_id = (byte)ITEM_CONTROL.STATUS_RATE;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_encode_control_mode(byte mode, float param1, float param2)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_control_mode_s item = new tortalix_control_mode_s { };
            item.mode = mode;
            item.param1 = param1;
            item.param2 = param2;
            msg.item_id = (byte)ITEM.CONTROL;
            msg.subitem_id = (byte)ITEM_CONTROL.MODE;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_encode_control_calibrate(byte type, byte command)
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_control_calibrate_s item = new tortalix_control_calibrate_s { };
            item.type = type;
            item.command = command;
            msg.item_id = (byte)ITEM.CONTROL;
            msg.subitem_id = (byte)ITEM_CONTROL.CALIBRATE;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_set_status_basic_freq(byte freq)
        {
            // Each of these setters records the requested rate in its field and then sends it. The
            // user variants also send a name info request for the same user channel.
            this.basicFreq = freq;
            tortalix_encode_control_status_rate((byte)ITEM_STATUS.BASIC_INFO, basicFreq);
        }
        public void tortalix_set_status_gps_freq(byte freq)
        {
            this.gpsFreq = freq;
            tortalix_encode_control_status_rate((byte)ITEM_STATUS.GPS_INFO, gpsFreq);
        }
        public void tortalix_set_status_sensor_calib_freq(byte freq)
        {
            this.sensorCalibFreq = freq;
            tortalix_encode_control_status_rate((byte)ITEM_STATUS.SENSOR_CALIB_INFO, sensorCalibFreq);
        }
        public void tortalix_set_status_user1_freq(byte freq)
        {
            this.user1Freq = freq;
            tortalix_encode_control_status_rate((byte)ITEM_STATUS.USER1_INFO, user1Freq);
            tortalix_encode_status_user1_name_info();
        }
        public void tortalix_set_status_user2_freq(byte freq)
        {
            this.user2Freq = freq;
            tortalix_encode_control_status_rate((byte)ITEM_STATUS.USER2_INFO, user2Freq);
            tortalix_encode_status_user2_name_info();
        }
        public void tortalix_set_status_user3_freq(byte freq)
        {
            this.user3Freq = freq;
            tortalix_encode_control_status_rate((byte)ITEM_STATUS.USER3_INFO, user3Freq);
            tortalix_encode_status_user3_name_info();
        }
        public void tortalix_set_status_user4_freq(byte freq)
        {
            this.user4Freq = freq;
            tortalix_encode_control_status_rate((byte)ITEM_STATUS.USER4_INFO, user4Freq);
            tortalix_encode_status_user4_name_info();
        }
        public void tortalix_set_status_mission_freq(byte freq)
        {
            // Mission status rate is sent without being recorded in a field.
            tortalix_encode_control_status_rate((byte)ITEM_STATUS.MISSION_INFO, freq);
        }
        public void tortalix_set_acc_calib_start()
        {
            // Progress is zeroed before the start request so earlier progress does not remain;
            // SENSOR_CALIB_INFO frames then update it.
            accCalibProgress = 0;
            tortalix_encode_control_calibrate((byte)ITEM_SENSOR_CALIB_TYPE.ACC, (byte)ITEM_SENSOR_CALIB_COMMAND.START);
        }
        public void tortalix_set_acc_calib_stop()
        {
            tortalix_encode_control_calibrate((byte)ITEM_SENSOR_CALIB_TYPE.ACC, (byte)ITEM_SENSOR_CALIB_COMMAND.STOP);
        }
        public void tortalix_set_mission_start()
        {
            this.tortalix_encode_control_mission(1);
        }
        public void tortalix_set_mission_stop()
        {
            this.tortalix_encode_control_mission(0);
        }
        public void tortalix_encode_status_user1_name_info()
        {
            // Sends a USER1_NAME_INFO request in which all ten 6-element arrays are created and
            // left zero, so every payload character is zero. The three methods below do the same
            // for users 2 to 4.
            tortalix_s msg = new tortalix_s { };
            tortalix_status_user_name_info_s item = new tortalix_status_user_name_info_s { };
            item.label = new char[6];
            item.name1 = new char[6];
            item.name2 = new char[6];
            item.name3 = new char[6];
            item.name4 = new char[6];
            item.name5 = new char[6];
            item.name6 = new char[6];
            item.name7 = new char[6];
            item.name8 = new char[6];
            item.name9 = new char[6];
            msg.item_id = (byte)ITEM.STATUS;
            msg.subitem_id = (byte)ITEM_STATUS.USER1_NAME_INFO;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_encode_status_user2_name_info()
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_status_user_name_info_s item = new tortalix_status_user_name_info_s { };
            item.label = new char[6];
            item.name1 = new char[6];
            item.name2 = new char[6];
            item.name3 = new char[6];
            item.name4 = new char[6];
            item.name5 = new char[6];
            item.name6 = new char[6];
            item.name7 = new char[6];
            item.name8 = new char[6];
            item.name9 = new char[6];
            msg.item_id = (byte)ITEM.STATUS;
            msg.subitem_id = (byte)ITEM_STATUS.USER2_NAME_INFO;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_encode_status_user3_name_info()
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_status_user_name_info_s item = new tortalix_status_user_name_info_s { };
            item.label = new char[6];
            item.name1 = new char[6];
            item.name2 = new char[6];
            item.name3 = new char[6];
            item.name4 = new char[6];
            item.name5 = new char[6];
            item.name6 = new char[6];
            item.name7 = new char[6];
            item.name8 = new char[6];
            item.name9 = new char[6];
            msg.item_id = (byte)ITEM.STATUS;
            msg.subitem_id = (byte)ITEM_STATUS.USER3_NAME_INFO;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }
        public void tortalix_encode_status_user4_name_info()
        {
            tortalix_s msg = new tortalix_s { };
            tortalix_status_user_name_info_s item = new tortalix_status_user_name_info_s { };
            item.label = new char[6];
            item.name1 = new char[6];
            item.name2 = new char[6];
            item.name3 = new char[6];
            item.name4 = new char[6];
            item.name5 = new char[6];
            item.name6 = new char[6];
            item.name7 = new char[6];
            item.name8 = new char[6];
            item.name9 = new char[6];
            msg.item_id = (byte)ITEM.STATUS;
            msg.subitem_id = (byte)ITEM_STATUS.USER4_NAME_INFO;
            msg.data = StructToBytes(item);
            msg.length = (byte)Marshal.SizeOf(item);
            tortalix_encode(ref msg, true);
        }

        /*
         * DECODE
         */
        private void tortalix_decode_status_user1_name_info(tortalix_s msg)
        {
            // Copies each fixed 6-character field of the reply into a string and sets
            // user1_name_init. The same steps follow for users 2 to 4.
            tortalix_status_user_name_info_s item = new tortalix_status_user_name_info_s { };
            item = (tortalix_status_user_name_info_s)BytesToStruct(msg.data, item.GetType());
            this.user1_name_info = new tortalix_status_user_name_info_string_s { };
            this.user1_name_info.label = new string(item.label);
            this.user1_name_info.name1 = new string(item.name1);
            this.user1_name_info.name2 = new string(item.name2);
            this.user1_name_info.name3 = new string(item.name3);
            this.user1_name_info.name4 = new string(item.name4);
            this.user1_name_info.name5 = new string(item.name5);
            this.user1_name_info.name6 = new string(item.name6);
            this.user1_name_info.name7 = new string(item.name7);
            this.user1_name_info.name8 = new string(item.name8);
            this.user1_name_info.name9 = new string(item.name9);
            user1_name_init = true;
        }
        private void tortalix_decode_status_user2_name_info(tortalix_s msg)
        {
            tortalix_status_user_name_info_s item = new tortalix_status_user_name_info_s { };
            item = (tortalix_status_user_name_info_s)BytesToStruct(msg.data, item.GetType());
            this.user2_name_info = new tortalix_status_user_name_info_string_s { };
            this.user2_name_info.label = new string(item.label);
            this.user2_name_info.name1 = new string(item.name1);
            this.user2_name_info.name2 = new string(item.name2);
            this.user2_name_info.name3 = new string(item.name3);
            this.user2_name_info.name4 = new string(item.name4);
            this.user2_name_info.name5 = new string(item.name5);
            this.user2_name_info.name6 = new string(item.name6);
            this.user2_name_info.name7 = new string(item.name7);
            this.user2_name_info.name8 = new string(item.name8);
            this.user2_name_info.name9 = new string(item.name9);
            user2_name_init = true;
        }
        private void tortalix_decode_status_user3_name_info(tortalix_s msg)
        {
            tortalix_status_user_name_info_s item = new tortalix_status_user_name_info_s { };
            item = (tortalix_status_user_name_info_s)BytesToStruct(msg.data, item.GetType());
            this.user3_name_info = new tortalix_status_user_name_info_string_s { };
            this.user3_name_info.label = new string(item.label);
            this.user3_name_info.name1 = new string(item.name1);
            this.user3_name_info.name2 = new string(item.name2);
            this.user3_name_info.name3 = new string(item.name3);
            this.user3_name_info.name4 = new string(item.name4);
            this.user3_name_info.name5 = new string(item.name5);
            this.user3_name_info.name6 = new string(item.name6);
            this.user3_name_info.name7 = new string(item.name7);
            this.user3_name_info.name8 = new string(item.name8);
            this.user3_name_info.name9 = new string(item.name9);
            user3_name_init = true;
        }
        private void tortalix_decode_status_user4_name_info(tortalix_s msg)
        {
            tortalix_status_user_name_info_s item = new tortalix_status_user_name_info_s { };
            item = (tortalix_status_user_name_info_s)BytesToStruct(msg.data, item.GetType());
            this.user4_name_info = new tortalix_status_user_name_info_string_s { };
            this.user4_name_info.label = new string(item.label);
            this.user4_name_info.name1 = new string(item.name1);
            this.user4_name_info.name2 = new string(item.name2);
            this.user4_name_info.name3 = new string(item.name3);
            this.user4_name_info.name4 = new string(item.name4);
            this.user4_name_info.name5 = new string(item.name5);
            this.user4_name_info.name6 = new string(item.name6);
            this.user4_name_info.name7 = new string(item.name7);
            this.user4_name_info.name8 = new string(item.name8);
            this.user4_name_info.name9 = new string(item.name9);
            user4_name_init = true;
        }
        private void tortalix_decode_status_user1_info(tortalix_s msg)
        {
            // Pushes all nine floats under "user1.data1" to "user1.data9" with one shared
            // timestamp taken at decode time. The methods for users 2 to 4 differ only in the
            // prefix.
            tortalix_status_user_info_s item = new tortalix_status_user_info_s { };
            item = (tortalix_status_user_info_s)BytesToStruct(msg.data, item.GetType());
            DateTime time = DateTime.Now;
            Double runTime = (time - timeStart).TotalMilliseconds / 1000.0;
            this.infoListAdd("user1.data1", runTime, item.data1);
            this.infoListAdd("user1.data2", runTime, item.data2);
            this.infoListAdd("user1.data3", runTime, item.data3);
            this.infoListAdd("user1.data4", runTime, item.data4);
            this.infoListAdd("user1.data5", runTime, item.data5);
            this.infoListAdd("user1.data6", runTime, item.data6);
            this.infoListAdd("user1.data7", runTime, item.data7);
            this.infoListAdd("user1.data8", runTime, item.data8);
            this.infoListAdd("user1.data9", runTime, item.data9);
        }
        private void tortalix_decode_status_user2_info(tortalix_s msg)
        {
            tortalix_status_user_info_s item = new tortalix_status_user_info_s { };
            item = (tortalix_status_user_info_s)BytesToStruct(msg.data, item.GetType());
            DateTime time = DateTime.Now;
            Double runTime = (time - timeStart).TotalMilliseconds / 1000.0;
            this.infoListAdd("user2.data1", runTime, item.data1);
            this.infoListAdd("user2.data2", runTime, item.data2);
            this.infoListAdd("user2.data3", runTime, item.data3);
            this.infoListAdd("user2.data4", runTime, item.data4);
            this.infoListAdd("user2.data5", runTime, item.data5);
            this.infoListAdd("user2.data6", runTime, item.data6);
            this.infoListAdd("user2.data7", runTime, item.data7);
            this.infoListAdd("user2.data8", runTime, item.data8);
            this.infoListAdd("user2.data9", runTime, item.data9);
        }
        private void tortalix_decode_status_user3_info(tortalix_s msg)
        {
            tortalix_status_user_info_s item = new tortalix_status_user_info_s { };
            item = (tortalix_status_user_info_s)BytesToStruct(msg.data, item.GetType());
            DateTime time = DateTime.Now;
            Double runTime = (time - timeStart).TotalMilliseconds / 1000.0;
            this.infoListAdd("user3.data1", runTime, item.data1);
            this.infoListAdd("user3.data2", runTime, item.data2);
            this.infoListAdd("user3.data3", runTime, item.data3);
            this.infoListAdd("user3.data4", runTime, item.data4);
            this.infoListAdd("user3.data5", runTime, item.data5);
            this.infoListAdd("user3.data6", runTime, item.data6);
            this.infoListAdd("user3.data7", runTime, item.data7);
            this.infoListAdd("user3.data8", runTime, item.data8);
            this.infoListAdd("user3.data9", runTime, item.data9);
        }
        private void tortalix_decode_status_user4_info(tortalix_s msg)
        {
            tortalix_status_user_info_s item = new tortalix_status_user_info_s { };
            item = (tortalix_status_user_info_s)BytesToStruct(msg.data, item.GetType());
            DateTime time = DateTime.Now;
            Double runTime = (time - timeStart).TotalMilliseconds / 1000.0;
            this.infoListAdd("user4.data1", runTime, item.data1);
            this.infoListAdd("user4.data2", runTime, item.data2);
            this.infoListAdd("user4.data3", runTime, item.data3);
            this.infoListAdd("user4.data4", runTime, item.data4);
            this.infoListAdd("user4.data5", runTime, item.data5);
            this.infoListAdd("user4.data6", runTime, item.data6);
            this.infoListAdd("user4.data7", runTime, item.data7);
            this.infoListAdd("user4.data8", runTime, item.data8);
            this.infoListAdd("user4.data9", runTime, item.data9);
        }
        private void tortalix_decode_status_mission_info(tortalix_s msg)
        {
            // Copies the mission progress fields and raises missionStatusUpdate; no series is
            // recorded.
            tortalix_status_mission_info_s item = new tortalix_status_mission_info_s { };
            item = (tortalix_status_mission_info_s)BytesToStruct(msg.data, item.GetType());
            this.missionStatus = item.status;
            this.missionStatusTime = item.time;
            this.missionStatusTotal = item.total;
            this.missionStatusCount = item.count;
            this.missionStatusType = item.type;
            this.missionStatusUpdate = true;
        }
        private void tortalix_decode_status_base_info(tortalix_s msg)
        {
            // Pushes 16 series under one timestamp: three attitude, three velocity and three
            // position floats, then seven status bytes widened to double. Decoded 12.5 s after
            // construction, att[0] is stored under "att.roll" as (12.5, att[0]).
            tortalix_status_base_info_s item = new tortalix_status_base_info_s { };
            item = (tortalix_status_base_info_s)BytesToStruct(msg.data, item.GetType());
            DateTime time = DateTime.Now;
            Double runTime = (time - timeStart).TotalMilliseconds / 1000.0;
            this.infoListAdd("att.roll", runTime, item.att[0]);
            this.infoListAdd("att.pitch", runTime, item.att[1]);
            this.infoListAdd("att.yaw", runTime, item.att[2]);
            this.infoListAdd("vel.vx", runTime, item.vel[0]);
            this.infoListAdd("vel.vy", runTime, item.vel[1]);
            this.infoListAdd("vel.vz", runTime, item.vel[2]);
            this.infoListAdd("pos.px", runTime, item.pos[0]);
            this.infoListAdd("pos.py", runTime, item.pos[1]);
            this.infoListAdd("pos.pz", runTime, item.pos[2]);
            this.infoListAdd("status.status", runTime, item.status);
            this.infoListAdd("status.mode", runTime, item.mode);
            this.infoListAdd("status.cap", runTime, item.capacity);
            this.infoListAdd("status.vol", runTime, item.voltage);
            this.infoListAdd("status.charge", runTime, item.charge);
            this.infoListAdd("status.headfree", runTime, item.headfree);
            this.infoListAdd("status.armed", runTime, item.armed);
        }
        private void tortalix_decode_status_gps_info(tortalix_s msg)
        {
            tortalix_status_gps_info_s item = new tortalix_status_gps_info_s { };
            item = (tortalix_status_gps_info_s)BytesToStruct(msg.data, item.GetType());
            DateTime time = DateTime.Now;
            Double runTime = (time - timeStart).TotalMilliseconds / 1000.0;
            // Latitude and longitude are stored as received; eph, satellites and fix_type bytes
            // are widened to double.
            this.infoListAdd("gps.lat", runTime, item.lat);
            this.infoListAdd("gps.lon", runTime, item.lon);
            this.infoListAdd("gps.eph", runTime, item.eph);
            this.infoListAdd("gps.num", runTime, item.satellites);
            this.infoListAdd("gps.fix", runTime, item.fix_type);
        }
        private void tortalix_decode_status_sensor_info(tortalix_s msg)
        {
            tortalix_status_sensor_info_s item = new tortalix_status_sensor_info_s { };
            item = (tortalix_status_sensor_info_s)BytesToStruct(msg.data, item.GetType());
            DateTime time = DateTime.Now;
            Double runTime = (time - timeStart).TotalMilliseconds / 1000.0;
            // Each sensor status byte becomes one sample under a "sensorStatus." key.
            this.infoListAdd("sensorStatus.acc", runTime, item.acc);
            this.infoListAdd("sensorStatus.gyro", runTime, item.gyro);
            this.infoListAdd("sensorStatus.mag", runTime, item.mag);
            this.infoListAdd("sensorStatus.baro", runTime, item.baro);
            this.infoListAdd("sensorStatus.gps", runTime, item.gps);
            this.infoListAdd("sensorStatus.flow", runTime, item.flow);
        }
        private void tortalix_decode_status_sensor_calib_info(tortalix_s msg)
        {
            // Overwrites both progress fields with the client's latest values.
            tortalix_status_sensor_calib_info_s item = new tortalix_status_sensor_calib_info_s { };
            item = (tortalix_status_sensor_calib_info_s)BytesToStruct(msg.data, item.GetType());
            this.accCalibProgress = item.acc;
            this.magCalibProgress = item.mag;
        }
        /// <summary>
        /// These getters are private and only return the stored progress.
        /// </summary>
        private byte tortalix_get_acc_calib_progress()
        {
            return this.accCalibProgress;
        }
        private byte tortalix_get_mag_calib_progress()
        {
            return this.magCalibProgress;
        }
        /// <summary>
        /// Routes STATUS frames by sub-item id. MP_INFO and unknown values are ignored.
        /// </summary>
        private void tortalix_handle_status(tortalix_s msg)
        {
            byte subitemId = msg.subitem_id;
            switch (subitemId)
            {
                case (byte)ITEM_STATUS.BASIC_INFO:
                    tortalix_decode_status_base_info(msg);
                    break;
                case (byte)ITEM_STATUS.GPS_INFO:
                    tortalix_decode_status_gps_info(msg);
                    break;
                case (byte)ITEM_STATUS.SENSOR_INFO:
                    tortalix_decode_status_sensor_info(msg);
                    break;
                case (byte)ITEM_STATUS.SENSOR_CALIB_INFO:
                    tortalix_decode_status_sensor_calib_info(msg);
                    break;
                case (byte)ITEM_STATUS.USER1_INFO:
                    tortalix_decode_status_user1_info(msg);
                    break;
                case (byte)ITEM_STATUS.USER2_INFO:
                    tortalix_decode_status_user2_info(msg);
                    break;
                case (byte)ITEM_STATUS.USER3_INFO:
                    tortalix_decode_status_user3_info(msg);
                    break;
                case (byte)ITEM_STATUS.USER4_INFO:
                    tortalix_decode_status_user4_info(msg);
                    break;
                case (byte)ITEM_STATUS.USER1_NAME_INFO:
                    tortalix_decode_status_user1_name_info(msg);
                    break;
                case (byte)ITEM_STATUS.USER2_NAME_INFO:
                    tortalix_decode_status_user2_name_info(msg);
                    break;
                case (byte)ITEM_STATUS.USER3_NAME_INFO:
                    tortalix_decode_status_user3_name_info(msg);
                    break;
                case (byte)ITEM_STATUS.USER4_NAME_INFO:
                    tortalix_decode_status_user4_name_info(msg);
                    break;
                case (byte)ITEM_STATUS.MISSION_INFO:
                    tortalix_decode_status_mission_info(msg);
                    break;
                default:
                    break;
            }
        }

    }
}
