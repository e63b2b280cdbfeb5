/*
 * Groups the link's operations by area: connection setup, telemetry lookup, stick and mode
 * commands, status stream rates, and log, mission, file and parameter transfers. Log, mission and
 * parameter transfers share one pattern. A start call sends a request, the check*Updating and
 * check*HasDone methods poll the link's state, and a set*UpdateStop call forces that state to
 * STOP. The get*List methods return what has arrived. Telemetry is keyed by strings, and the mode
 * helpers read the status.mode key. Only the telemetry methods lock; the others read and write
 * link fields directly.
 */
using System;
using System.Collections.Generic;
using GarsaNex.TortaLix;
using GarsaNex.AwMath;
using GarsaNex.GaltaDor;

namespace GarsaNex.Robot
{
    /// <summary>
    /// Thin facade over one TortalixNet connection; every call forwards to that link, so state read
    /// here is whatever the link last received.
    /// </summary>
    public class RobotBase
    {
        /// <summary>
        /// Created once in the constructor; every method below dereferences it without a null
        /// check.
        /// </summary>
        protected TortalixNet link = null;
        /// <summary>
        /// Guards the telemetry dictionary and is that dictionary itself; clearData, getDataValue and
        /// getDataList take it, and so does the link's writer infoListAdd, so a reset or an add never
        /// interleaves with a read.
        /// </summary>
        protected object dataLock;
        public RobotBase()
        {
            // The link must exist before dataLock is taken from its dictionary, hence this order.
            link = new TortalixNet();
            dataLock = link.infoDictionary;
        }
        public DateTime getTime()
        {
            // Start of the current telemetry window; clearData moves it to now.
            return link.timeStart;
        }
        //----------------------------------------------------------
        public void setIP(string ip)
        {
            link.setIP(ip);
        }
        //----------------------------------------------------------
        public void setPort(int udp, int tcp)
        {
            link.setPort(udp, tcp);
        }
        //--------------------------------------------------------
        public void connect()
        {
            link.connect();
        }
        //--------------------------------------------------------
        public void disconnect()
        {
            link.disconnect();
        }
        //--------------------------------------------------------
        public void reconnect()
        {
            link.reconnect();
        }
        //--------------------------------------------------------
        public void setMotorTest(float time, float[] val)
        {
            link.tortalix_encode_control_motor_test(time, val);
        }
        //--------------------------------------------------------
        public string getPilotVersion()
        {
            return link.version_pilot;
        }
        public string getFlowVersion()
        {
            return link.version_flow;
        }
        //--------------------------------------------------------
        public void setAccCalibStart()
        {
            link.tortalix_set_acc_calib_start();
        }
        public void setAccCalibStop()
        {
            link.tortalix_set_acc_calib_stop();
        }
        //--------------------------------------------------------
        public byte getAccCalibProgress()
        {
            return link.accCalibProgress;
        }
        //--------------------------------------------------------
        public bool getOnline()
        {
            return link.online;
        }
        //--------------------------------------------------------
        public uint getSignal()
        {
            return link.signal;
        }
        //-------------------------------
        public void setBasicFreq(byte freq)
        {
            link.tortalix_set_status_basic_freq(freq);
        }
        public void setGpsFreq(byte freq)
        {
            link.tortalix_set_status_gps_freq(freq);
        }
        public void setSensorCalibFreq(byte freq)
        {
            link.tortalix_set_status_sensor_calib_freq(freq);
        }
        public TortalixBase.tortalix_status_user_name_info_string_s getUser1Names()
        {
            return link.user1_name_info;
        }
        public TortalixBase.tortalix_status_user_name_info_string_s getUser2Names()
        {
            return link.user2_name_info;
        }
        public TortalixBase.tortalix_status_user_name_info_string_s getUser3Names()
        {
            return link.user3_name_info;
        }
        public TortalixBase.tortalix_status_user_name_info_string_s getUser4Names()
        {
            return link.user4_name_info;
        }
        public bool getUser1NameInit()
        {
            return link.user1_name_init;
        }
        public bool getUser2NameInit()
        {
            return link.user2_name_init;
        }
        public bool getUser3NameInit()
        {
            return link.user3_name_init;
        }
        public bool getUser4NameInit()
        {
            return link.user4_name_init;
        }
        public void setUser1Freq(byte freq)
        {
            link.tortalix_set_status_user1_freq(freq);
        }
        public void setUser2Freq(byte freq)
        {
            link.tortalix_set_status_user2_freq(freq);
        }
        public void setUser3Freq(byte freq)
        {
            link.tortalix_set_status_user3_freq(freq);
        }
        public void setUser4Freq(byte freq)
        {
            link.tortalix_set_status_user4_freq(freq);
        }
        public void setMissionFreq()
        {
            // Always sends 0 as the mission status rate.
            link.tortalix_set_status_mission_freq(0);
        }
        public byte getBasicFreq()
        {
            return link.basicFreq;
        }
        public byte getGpsFreq()
        {
            return link.gpsFreq;
        }
        public byte getUser1Freq()
        {
            return link.user1Freq;
        }
        public byte getUser2Freq()
        {
            return link.user2Freq;
        }
        public byte getUser3Freq()
        {
            return link.user3Freq;
        }
        public byte getUser4Freq()
        {
            return link.user4Freq;
        }
        //-------------------------------
        public List<TortalixBase.msg_s> getMsgList()
        {
            // Hands back the link's own list with no lock or copy, so the caller sees the same
            // object the link holds.
            return link.msgList;
        }
        //-------------------------------
        public void setLogRestart()
        {
            // Sends the RESTART log control command.
            link.tortalix_encode_log_control(TortalixBase.ITEM_LOG_CONTROL.RESTART);
        }
        public void getLogStart()
        {
            // Requests every log entry, whereas getLog(id) asks for a single one.
            link.tortalix_encode_log_set_all();
        }
        public void getLog(int id)
        {
            link.tortalix_encode_log_set(id);
        }
        //-------------------------------

        public void setLogUpdateStop()
        {
            // Forces the state to STOP locally; no command is sent from here.
            link.logUpdate = TortalixBase.LOG_UPDATE.STOP;
        }
        /// <summary>
        /// True once every log item has arrived, the OK state.
        /// </summary>
        public bool checkLogHasDone()
        {
            if (link.logUpdate == TortalixBase.LOG_UPDATE.OK) return true;
            return false;
        }
        public bool checkLogUpdating()
        {
            if (link.logUpdate == TortalixBase.LOG_UPDATE.UPDATING) return true;
            return false;
        }
        //-------------------------------
        public List<TortalixBase.log_s> getLogList()
        {
            return link.logList;
        }
        public int getLogNum()
        {
            return link.logNum;
        }
        public int getLogCount()
        {
            return link.logCount;
        }
        //-------------------------------
        public void clearData()
        {
            lock (dataLock)
            {
                // Both steps sit under the lock, so neither the locked writer nor a locked reader
                // can run between resetting the time and emptying the samples.
                link.timeStart = DateTime.Now;  
                link.infoDictionary.Clear();
            }
        }
        public double getDataValue(string name)
        {
            lock (dataLock)
            {
                // Returns the most recent sample, the last list entry; an unknown name and a name
                // with no samples both give 0, the same as a real zero.
                if (link.infoDictionary.ContainsKey(name))
                {
                    List<TortalixBase.object_s> objList = link.infoDictionary[name];
                    if (objList.Count > 0)
                    {
                        return objList[objList.Count - 1].value;
                    }
                    return 0;
                }
                return 0;
            }
        }
        public List<TortalixBase.object_s> getDataList(string name)
        {
            lock (dataLock)
            {
                if (link.infoDictionary.ContainsKey(name))
                {
                    // The lock guards only the lookup; the list returned is the dictionary's own,
                    // not a copy.
                    return link.infoDictionary[name];
                }
                // Null, not an empty list, for an unknown name.
                return null;
            }
        }
        //-------------------------------
        public void setRcRoll(double roll)
        {
            // Scales by 1000 and truncates toward zero: 0.5 becomes 500 and -0.2567 becomes -256;
            // the result fits a short only for inputs within about ±32.767. The other three axes
            // work the same way.
            link.rcRoll = (short)(roll * 1000);
        }
        public void setRcPitch(double pitch)
        {
            link.rcPitch = (short)(pitch * 1000);
        }
        public void setRcYaw(double yaw)
        {
            link.rcYaw = (short)(yaw * 1000);
        }
        public void setRcThrottle(double throttle)
        {
            link.rcThrottle = (short)(throttle * 1000);
        }
        //-------------------------------
        public void setMode(byte mode, float param1, float param2)
        {
            // Encodes a mode change immediately, unlike setRcMode, which only stores one on the
            // link.
            link.tortalix_encode_control_mode(mode, param1, param2);
        }
        public void setRcMode(double mode, double param1, double param2)
        {
            // Both sides are truncated to byte, so requesting 6.0 while status.mode reads 6 does
            // nothing, and the two parameters are then not stored either.
            if((byte)mode!=(byte)getDataValue("status.mode"))
            {
                link.rcMode = (byte)mode;
                // rcModeUpdate is set together with the mode and both parameters; all four are
                // written only in this branch.
                link.rcModeUpdate = true;
                link.rcModeParam1 = (float)param1;
                link.rcModeParam2 = (float)param2;
            }
        }
        //-------------------------------
        public List<missionControl> getMissionList()
        {
            return link.missionList;
        }
        public int getAllMissionTotal()
        {
            return link.missionTotal;
        }
        public void setMissionUpdateStop()
        {
            link.missionUpdate = TortalixBase.MISSION_UPDATE.STOP;
        }
        public void getAllMissionStart()
        {
            // Requests all missions, with 0 as the id.
            link.tortalix_encode_mission_get(true, 0);
        }
        /// <summary>
        /// True only when the mission transfer state is OK.
        /// </summary>
        public bool checkAllMissionHasDone()
        {
            if (link.missionUpdate == TortalixBase.MISSION_UPDATE.OK) return true;
            return false;
        }
        public bool checkAllMissionUpdating()
        {
            if (link.missionUpdate == TortalixBase.MISSION_UPDATE.UPDATING) return true;
            return false;
        }
        public void setMissionFlush()
        {
            link.tortalix_encode_mission_control(TortalixBase.MISSION_CONTROL.FLUSH);
        }
        public void setMissionClear()
        {
            link.tortalix_encode_mission_control(TortalixBase.MISSION_CONTROL.CLEAR);
        }
        public void sendMission(missionBase item)
        {
            link.tortalix_encode_mission_item(item);
        }
        public void setMissionStart()
        {
            link.tortalix_set_mission_start();
        }
        public void setMissionStop()
        {
            link.tortalix_set_mission_stop();
        }
        public bool getMissionStatus(out byte status, out UInt16 total, out UInt16 count, out byte type, out float time)
        {
            status = link.missionStatus;
            time = link.missionStatusTime;

            bool update = link.missionStatusUpdate;

            total = link.missionStatusTotal;
            count = link.missionStatusCount;
            type = link.missionStatusType;

            // Read-and-clear: the first call after the link sets the flag returns true, and later
            // calls return false while the out values still hold the last status.
            link.missionStatusUpdate = false;
            return update;
        }
        //-------------------------------
        public bool getFileRun()
        {
            // Each file check tests one file_status value; any state other than RUN, OK and FAIL
            // makes all three false.
            if (link.file_status == TortalixBase.ITEM_FILE_STATUS.RUN) return true;
            return false;
        }
        public bool getFileOK()
        {
            if (link.file_status == TortalixBase.ITEM_FILE_STATUS.OK) return true;
            return false;
        }
        public bool getFileFail()
        {
            if (link.file_status == TortalixBase.ITEM_FILE_STATUS.FAIL) return true;
            return false;
        }
        public void setFileItem(byte[] buf, Int16 count)
        {
            link.tortalix_encode_file_item(buf, count);
        }
        public void setFileControl(string path, Int16 total)
        {
            // Sends the path and total with the STOP control value on every call.
            link.tortalix_encode_file_control(path, total, TortalixBase.ITEM_FILE_CONTROL.STOP);
        }
        public Int16 getFileCount()
        {
            return link.file_count;
        }
        //-------------------------------
        public List<TortalixBase.param_s> getParamList()
        {
            return link.paramList;
        }
        public int getAllParamTotal()
        {
            return link.paramTotal;
        }
        public void getAllParamStart()
        {
            // true with id 0 requests the whole table, whereas getParam sends false with one id.
            link.tortalix_encode_parameter_get(true, 0);
        }
        public void getParam(UInt16 id)
        {
            link.tortalix_encode_parameter_get(false, id);
        }
        public void setParamFlush()
        {
            link.tortalix_encode_parameter_control(TortalixBase.ITEM_PARAMETER_CONTROL.FLUSH);
        }
        public void setParam(string name, float val)
        {
            link.tortalix_encode_parameter_set(name, val);
        }
        public bool getParamItem(string name, ref float val)
        {
            // Linear search of the table already received, with no request sent; the first name
            // match wins, and val is left unchanged when nothing matches, so callers should preset
            // a default.
            for (int i = 0; i < link.paramList.Count; i++)
            {
                TortalixBase.param_s tmp = link.paramList[i];
                if (name.Equals(tmp.name))
                {
                    val = tmp.value;
                    return true;
                }
            }
            return false;
        }
        public void setParamUpdateStop()
        {
            // Forces STOP locally without sending anything.
            link.paramUpdate = TortalixBase.PARAM_UPDATE.STOP;
        }
        /// <summary>
        /// True only when the parameter transfer state is OK.
        /// </summary>
        public bool checkAllParamHasDone()
        {
            if (link.paramUpdate == TortalixBase.PARAM_UPDATE.OK) return true;
            return false;
        }
        public bool checkAllParamUpdating()
        {
            if (link.paramUpdate == TortalixBase.PARAM_UPDATE.UPDATING) return true;
            return false;
        }
    }
}
