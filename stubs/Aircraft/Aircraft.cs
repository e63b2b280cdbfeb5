// Stand-in for the aircraft: a console program that answers the Tortalix link from its own state
// (sticks, mode, calibration, motor test, parameters, missions, its own log, received files), so
// that GarsaNex can be run and tested without the real aircraft. No flight physics.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace Aircraft
{
    public class Aircraft
    {
        const byte SYSTEM = 0, STATUS = 1, CONTROL = 2, MISSION = 3, PARAM = 4, LOG = 5, FILE = 6;
        const byte FILE_RUN = 1, FILE_OK = 2;
        const int LogChunk = 230, FileChunk = 200;
        const byte LogStat = 1, LogMotor = 2, LogMsg = 3;

        static readonly string[][] UserNames =
        {
            new[] { "STICKS", "roll", "pitch", "yaw", "thr", "mode", "p1", "p2", "armed", "cap" },
            new[] { "MOTORS", "m0", "m1", "m2", "m3", "mtime", "calib", "mitem", "mclock", "logkb" },
            new[] { "MOTION", "attR", "attP", "attY", "velX", "velY", "velZ", "posX", "posY", "posZ" },
            new[] { "COUNTS", "params", "miss", "fileH", "fileT", "logkb", "hearts", "sticks", "msgs", "uptime" },
        };

        readonly object stateLock = new object();
        readonly Link link;
        readonly string folder;
        readonly DateTime start = DateTime.Now;

        float roll, pitch, yaw, throttle;
        byte mode;
        float modeParam1, modeParam2;
        float attRoll, attPitch, attYaw;
        readonly float[] vel = new float[3], pos = new float[3];
        double capacity = 100;
        readonly float[] motors = new float[4];
        double motorTimeLeft;
        double accCalib;
        bool accCalibRunning;
        readonly byte[] rates = new byte[9];
        readonly double[] due = new double[9];
        int gcsHearts, stickFrames, msgCount;

        readonly List<string> paramNames = new List<string>();
        readonly Dictionary<string, float> paramValues = new Dictionary<string, float>();

        readonly SortedDictionary<int, byte[]> missions = new SortedDictionary<int, byte[]>();
        bool missionRunning;
        int missionIndex;
        double missionTime;

        MemoryStream log;
        byte[] logSent = new byte[0];

        string filePath;
        int fileTotal;
        bool fileDone;
        readonly Dictionary<int, byte[]> fileChunks = new Dictionary<int, byte[]>();

        public Aircraft(IPAddress address, int udpPort, int tcpPort, IPAddress gcsAddress, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            AddParam("ATT__ROLL__MAX", 30);
            AddParam("ATT__PITCH__MAX", 30);
            AddParam("ATT__YAW__RATE", 90);
            AddParam("ATT__ROLL__KP", 4.5f);
            AddParam("ATT__PITCH__KP", 4.5f);
            AddParam("POS__Z__KP", 1);
            AddParam("POS__XY__KP", 1);
            AddParam("RC__DEADBAND", 0.05f);
            for (int i = 0; i < 4; i++)
            {
                AddParam("MOTOR_MAP_" + i, i);
            }
            string paramFile = Path.Combine(folder, "params.txt");
            if (File.Exists(paramFile))
            {
                foreach (string[] line in File.ReadAllLines(paramFile).Select(l => l.Split(' ')))
                {
                    if (paramValues.ContainsKey(line[0]))
                    {
                        paramValues[line[0]] = float.Parse(line[1]);
                    }
                }
            }
            string missionFile = Path.Combine(folder, "missions.bin");
            if (File.Exists(missionFile))
            {
                byte[] stored = File.ReadAllBytes(missionFile);
                for (int i = 0; i + 104 <= stored.Length; i += 104)
                {
                    missions[BitConverter.ToUInt16(stored, i)] = stored.Skip(i + 2).Take(102).ToArray();
                }
            }
            LogRestart();
            link = new Link(address, udpPort, tcpPort, gcsAddress, Handle);
            Thread thread = new Thread(MainLoop);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>
            {
                { "--address", "127.0.0.2" }, { "--udp", "9696" }, { "--tcp", "9697" },
                { "--gcs", "127.0.0.1" }, { "--folder", "aircraft" },
            };
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i]] = args[i + 1];
            }
            new Aircraft(IPAddress.Parse(options["--address"]), int.Parse(options["--udp"]), int.Parse(options["--tcp"]),
                IPAddress.Parse(options["--gcs"]), options["--folder"]);
            Console.WriteLine("Aircraft stand-in: UDP " + options["--address"] + ":" + options["--udp"] + " to " + options["--gcs"] +
                ", TCP " + options["--address"] + ":" + options["--tcp"] + ", files in " + Path.GetFullPath(options["--folder"]));
            Thread.Sleep(Timeout.Infinite);
        }

        void AddParam(string name, float value)
        {
            paramNames.Add(name);
            paramValues[name] = value;
        }

        double Now
        {
            get { return (DateTime.Now - start).TotalSeconds; }
        }

        void Msg(byte level, string text)
        {
            Console.WriteLine((level == 0 ? "ERROR " : "INFO  ") + text);
            msgCount++;
            link?.SendTcp(SYSTEM, 4, new Packer().Byte(level).Text(text, 64).ToArray());
            LogRecord(LogMsg, new Packer().Float(Now).Byte(level).Text(text, 64).ToArray());
        }

        void MainLoop()
        {
            double last = Now, lastHeart = 0, lastLog = 0;
            byte heart = 0;
            while (true)
            {
                Thread.Sleep(10);
                lock (stateLock)
                {
                    double now = Now;
                    Step(now - last);
                    last = now;
                    if (now - lastHeart >= 0.05)
                    {
                        lastHeart = now;
                        link.SendUdp(SYSTEM, 3, new[] { heart++ });
                    }
                    for (byte type = 0; type < rates.Length; type++)
                    {
                        if (rates[type] > 0 && now >= due[type])
                        {
                            due[type] = now + 1.0 / rates[type];
                            link.SendTcp(STATUS, type, Status(type));
                        }
                    }
                    if (now - lastLog >= 0.1)
                    {
                        lastLog = now;
                        LogRecord(LogStat, new Packer().Float(now).Float(attRoll).Float(attPitch).Float(attYaw).Float(vel[0])
                            .Float(vel[1]).Float(vel[2]).Float(capacity).Float(throttle).Byte(CurrentMode).ToArray());
                        LogRecord(LogMotor, new Packer().Float(now).Float(motors[0]).Float(motors[1]).Float(motors[2])
                            .Float(motors[3]).ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Attitude follows the sticks within the ATT parameters; the motors' test outputs drain
        /// the battery faster.
        /// </summary>
        void Step(double dt)
        {
            attRoll = roll * paramValues["ATT__ROLL__MAX"];
            attPitch = pitch * paramValues["ATT__PITCH__MAX"];
            attYaw = (float)((attYaw + yaw * paramValues["ATT__YAW__RATE"] * dt + 540) % 360 - 180);
            vel[0] = pitch * 2;
            vel[1] = roll * 2;
            vel[2] = throttle;
            for (int i = 0; i < 3; i++)
            {
                pos[i] += (float)(vel[i] * dt);
            }
            capacity = Math.Max(0, capacity - dt * (0.01 + 0.2 * motors.Average()));
            if (motorTimeLeft > 0)
            {
                motorTimeLeft -= dt;
                if (motorTimeLeft <= 0)
                {
                    Array.Clear(motors, 0, 4);
                    Msg(1, "motor test done");
                }
            }
            if (accCalibRunning)
            {
                accCalib = Math.Min(100, accCalib + 25 * dt);
                if (accCalib >= 100)
                {
                    accCalibRunning = false;
                    Msg(1, "acc calibration done");
                }
            }
            if (missionRunning)
            {
                missionTime += dt;
                if (missionTime >= MissionDuration(missions.Values.ElementAt(missionIndex)))
                {
                    missionTime = 0;
                    missionIndex++;
                    if (missionIndex >= missions.Count)
                    {
                        missionRunning = false;
                        missionIndex = 0;
                        Msg(1, "mission done");
                    }
                    else
                    {
                        Msg(1, "mission item " + missions.Keys.ElementAt(missionIndex));
                    }
                }
            }
        }

        /// <summary>
        /// A CONTROL item (type 1) runs for its first parameter in seconds, 1 s when that is not
        /// positive.
        /// </summary>
        static double MissionDuration(byte[] item)
        {
            float time = item[0] == 1 ? BitConverter.ToSingle(item, 3) : 0;
            return time > 0 ? time : 1;
        }

        byte CurrentMode
        {
            get { return missionRunning ? missions.Values.ElementAt(missionIndex)[2] : mode; }
        }

        byte Armed
        {
            get { return (byte)(motors.Any(m => m > 0) ? 1 : 0); }
        }

        byte[] Status(byte type)
        {
            Packer p = new Packer();
            switch (type)
            {
                case 0:
                    return p.Float(attRoll).Float(attPitch).Float(attYaw).Float(vel[0]).Float(vel[1]).Float(vel[2])
                        .Float(pos[0]).Float(pos[1]).Float(pos[2]).Byte(missionRunning ? 1 : 0).Byte(CurrentMode)
                        .Byte((int)Math.Round(capacity)).Byte((int)(105 + capacity * 0.21)).Byte(0).Byte(0).Byte(Armed).ToArray();
                case 1:
                    return p.Byte(missionRunning ? 1 : 0).Float(missionTime).Short(missions.Count)
                        .Short(missionRunning ? missions.Keys.ElementAt(missionIndex) : 0).Byte(missionRunning ? 1 : 0).ToArray();
                case 2:
                    return p.Double(pos[0] / 111320.0).Double(pos[1] / 111320.0).Byte(0).Byte(0).Byte(0).ToArray();
                case 3:
                    return p.Byte(accCalib >= 100 ? 1 : 0).Byte(1).Byte(1).Byte(1).Byte(0).Byte(0).ToArray();
                case 4:
                    return p.Byte((int)accCalib).Byte(0).ToArray();
                case 5:
                    return User(roll, pitch, yaw, throttle, mode, modeParam1, modeParam2, Armed, capacity);
                case 6:
                    return User(motors[0], motors[1], motors[2], motors[3], Math.Max(0, motorTimeLeft), accCalib,
                        missionRunning ? missions.Keys.ElementAt(missionIndex) : 0, missionTime, log.Length / 1000.0);
                case 7:
                    return User(attRoll, attPitch, attYaw, vel[0], vel[1], vel[2], pos[0], pos[1], pos[2]);
                default:
                    return User(paramNames.Count, missions.Count, fileChunks.Count, fileTotal, log.Length / 1000.0,
                        gcsHearts, stickFrames, msgCount, Now);
            }
        }

        static byte[] User(params double[] values)
        {
            Packer p = new Packer();
            foreach (double value in values)
            {
                p.Float(value);
            }
            return p.ToArray();
        }

        void Handle(byte item, byte subitem, byte[] data)
        {
            lock (stateLock)
            {
                data = data.Concat(new byte[256]).ToArray();
                switch (item)
                {
                    case SYSTEM:
                        HandleSystem(subitem);
                        break;
                    case STATUS:
                        if (subitem >= 9 && subitem <= 12)
                        {
                            Packer p = new Packer();
                            foreach (string name in UserNames[subitem - 9])
                            {
                                p.Text(name, 6);
                            }
                            link.SendTcp(STATUS, subitem, p.ToArray());
                        }
                        break;
                    case CONTROL:
                        HandleControl(subitem, data);
                        break;
                    case MISSION:
                        HandleMission(subitem, data);
                        break;
                    case PARAM:
                        HandleParam(subitem, data);
                        break;
                    case LOG:
                        HandleLog(subitem, data);
                        break;
                    case FILE:
                        HandleFile(subitem, data);
                        break;
                }
            }
        }

        void HandleSystem(byte subitem)
        {
            if (subitem == 1)
            {
                link.SendTcp(SYSTEM, 1, new Packer().Text("1.0", 8).ToArray());
            }
            else if (subitem == 2)
            {
                link.SendTcp(SYSTEM, 2, new Packer().Text("standin-1.0", 20).ToArray());
            }
            else if (subitem == 3)
            {
                gcsHearts++;
            }
        }

        void HandleControl(byte subitem, byte[] data)
        {
            switch (subitem)
            {
                case 0:
                    float deadband = paramValues["RC__DEADBAND"];
                    Func<int, float> stick = offset =>
                    {
                        float value = BitConverter.ToInt16(data, offset) / 1000f;
                        return Math.Abs(value) < deadband ? 0 : value;
                    };
                    roll = stick(0);
                    pitch = stick(2);
                    yaw = stick(4);
                    throttle = stick(6);
                    stickFrames++;
                    break;
                case 1:
                    if (data[0] < rates.Length)
                    {
                        rates[data[0]] = data[1];
                        due[data[0]] = Now;
                        Msg(1, "status " + data[0] + " rate " + data[1] + " Hz");
                    }
                    break;
                case 2:
                    if (data[0] != 0)
                    {
                        Msg(0, "mag calibration not supported");
                    }
                    else if (data[1] == 0)
                    {
                        accCalib = 0;
                        accCalibRunning = true;
                        Msg(1, "acc calibration start");
                    }
                    else
                    {
                        accCalibRunning = false;
                        Msg(1, "acc calibration stop at " + (int)accCalib + "%");
                    }
                    break;
                case 3:
                    mode = data[0];
                    modeParam1 = BitConverter.ToSingle(data, 1);
                    modeParam2 = BitConverter.ToSingle(data, 5);
                    Msg(1, "mode " + mode + " (" + modeParam1 + ", " + modeParam2 + ")");
                    break;
                case 6:
                    motorTimeLeft = BitConverter.ToSingle(data, 0);
                    Array.Clear(motors, 0, 4);
                    for (int i = 0; i < 4 && motorTimeLeft > 0; i++)
                    {
                        motors[(int)paramValues["MOTOR_MAP_" + i] & 3] = BitConverter.ToSingle(data, 4 + 4 * i);
                    }
                    Msg(1, "motor test " + string.Join(" ", motors) + " for " + Math.Max(0, motorTimeLeft) + " s");
                    break;
                case 8:
                    missionRunning = data[0] == 1 && missions.Count > 0;
                    missionIndex = 0;
                    missionTime = 0;
                    Msg(1, missionRunning ? "mission start" : "mission stop");
                    break;
            }
        }

        void HandleMission(byte subitem, byte[] data)
        {
            if (subitem == 0 && data[0] == 0)
            {
                missionRunning = false;
                missions.Clear();
                Msg(1, "missions cleared");
            }
            else if (subitem == 0 && data[0] == 1)
            {
                File.WriteAllBytes(Path.Combine(folder, "missions.bin"),
                    missions.SelectMany(m => BitConverter.GetBytes((ushort)m.Key).Concat(m.Value)).ToArray());
                Msg(1, missions.Count + " missions stored");
            }
            else if (subitem == 1)
            {
                ushort count = BitConverter.ToUInt16(data, 0);
                foreach (KeyValuePair<int, byte[]> mission in missions.Where(m => count == 0xffff || m.Key == count))
                {
                    link.SendTcp(MISSION, 2, new Packer().Short(missions.Count).Short(mission.Key).Bytes(mission.Value, 102).ToArray());
                }
            }
            else if (subitem == 2)
            {
                int count = BitConverter.ToUInt16(data, 2);
                missions[count] = data.Skip(4).Take(102).ToArray();
                Msg(1, "mission item " + count + " mode " + data[6]);
            }
        }

        void SendParam(int index)
        {
            string name = paramNames[index];
            link.SendTcp(PARAM, 2, new Packer().Short(paramNames.Count).Short(index + 1).Text(name, 40)
                .Float(paramValues[name]).ToArray());
        }

        void HandleParam(byte subitem, byte[] data)
        {
            if (subitem == 1)
            {
                ushort id = BitConverter.ToUInt16(data, 0);
                for (int i = 0; i < paramNames.Count; i++)
                {
                    if (id == 0xffff || id == i + 1)
                    {
                        SendParam(i);
                    }
                }
            }
            else if (subitem == 2)
            {
                string name = Packer.Text(data, 4, 40);
                if (paramValues.ContainsKey(name))
                {
                    paramValues[name] = BitConverter.ToSingle(data, 44);
                    Msg(1, "param " + name + " = " + paramValues[name]);
                }
                else
                {
                    Msg(0, "unknown param " + name);
                }
            }
            else if (subitem == 3 && data[0] == 0)
            {
                File.WriteAllLines(Path.Combine(folder, "params.txt"), paramNames.Select(n => n + " " + paramValues[n]));
                Msg(1, paramNames.Count + " params stored");
            }
        }

        /// <summary>
        /// Layout records: AB CD 80, type, length, name[8], format[24], labels[72]; data records:
        /// AB CD type, then the fields of the format.
        /// </summary>
        void LogRestart()
        {
            log = new MemoryStream();
            LogLayout(LogStat, "STAT", "TffffffffM", "time,roll,pitch,yaw,vx,vy,vz,cap,thr,mode", 40);
            LogLayout(LogMotor, "MOTOR", "Tffff", "time,m0,m1,m2,m3", 23);
            LogLayout(LogMsg, "MSG", "TBZ", "time,level,msg", 72);
        }

        void LogLayout(byte type, string name, string format, string labels, int length)
        {
            byte[] record = new Packer().Byte(0xAB).Byte(0xCD).Byte(0x80).Byte(type).Int(length).Text(name, 8)
                .Text(format, 24).Text(labels, 72).ToArray();
            log.Write(record, 0, record.Length);
        }

        void LogRecord(byte type, byte[] payload)
        {
            log.Write(new byte[] { 0xAB, 0xCD, type }, 0, 3);
            log.Write(payload, 0, payload.Length);
        }

        void SendLogChunk(int id)
        {
            int count = (logSent.Length + LogChunk - 1) / LogChunk;
            byte[] chunk = logSent.Skip((id - 1) * LogChunk).Take(LogChunk).ToArray();
            link.SendTcp(LOG, 1, new Packer().Int(count).Int(id).Byte(chunk.Length).Bytes(chunk, LogChunk).ToArray());
        }

        void HandleLog(byte subitem, byte[] data)
        {
            if (subitem == 0)
            {
                int id = BitConverter.ToInt32(data, 0);
                if (id == -1)
                {
                    logSent = log.ToArray();
                    int count = (logSent.Length + LogChunk - 1) / LogChunk;
                    Msg(1, "log " + logSent.Length + " bytes in " + count + " items");
                    for (int i = 1; i <= count; i++)
                    {
                        SendLogChunk(i);
                    }
                }
                else if (id >= 1 && (id - 1) * LogChunk < logSent.Length)
                {
                    SendLogChunk(id);
                }
            }
            else if (subitem == 2 && data[0] == 0)
            {
                LogRestart();
                Msg(1, "log restart");
            }
        }

        /// <summary>
        /// The frames carry no file size, so the zero padding of the last item is dropped when the
        /// file is written.
        /// </summary>
        void HandleFile(byte subitem, byte[] data)
        {
            if (subitem == 0)
            {
                filePath = Packer.Text(data, 1, 80);
                fileTotal = BitConverter.ToInt16(data, 81);
                fileChunks.Clear();
                fileDone = false;
                Msg(1, "file " + filePath + " in " + fileTotal + " items");
                link.SendTcp(FILE, 2, new Packer().Short(0).Byte(FILE_RUN).ToArray());
            }
            else if (subitem == 1 && filePath != null)
            {
                int count = BitConverter.ToInt16(data, 0);
                if (count >= 1 && count <= fileTotal)
                {
                    fileChunks[count] = data.Skip(2).Take(FileChunk).ToArray();
                }
                if (!fileDone && fileChunks.Count == fileTotal)
                {
                    byte[] content = Enumerable.Range(1, fileTotal).SelectMany(i => fileChunks[i]).ToArray();
                    int length = content.Length;
                    while (length > (fileTotal - 1) * FileChunk && content[length - 1] == 0)
                    {
                        length--;
                    }
                    string target = Path.Combine(folder, filePath.Split('/', '\\').Last());
                    File.WriteAllBytes(target, content.Take(length).ToArray());
                    fileDone = true;
                    Msg(1, "file stored: " + target + " " + length + " bytes");
                }
                link.SendTcp(FILE, 2, new Packer().Short(fileChunks.Count).Byte(fileDone ? FILE_OK : FILE_RUN).ToArray());
            }
        }
    }
}
