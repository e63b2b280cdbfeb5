/*
 * Runs each link job of Copter against an Aircraft from AircraftFixture: connecting, stream rates,
 * sticks, modes, parameters, calibration, motor test, log download, file sending and missions.
 * Every test class in the "aircraft" collection shares one Copter, one aircraft and one folder, so
 * state left by one test carries into the next. Tests that raise a rate or move a stick set it
 * back to zero at the end. Replies arrive over the link, so most checks go through Wait.For with a
 * condition, or match a prefix in the Copter's message list.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using GarsaNex.GaltaDor;
using GarsaNex.Robot;
using GarsaNex.TortaLix;
using Xunit;

namespace GarsaNex.Tests
{
    /// <summary>
    /// Each link job through Copter against the aircraft stand-in.
    /// </summary>
    [Collection("aircraft")]
    public class LinkTests
    {
        /// <summary>
        /// These come from the shared fixture. The folder is where the aircraft writes params.txt,
        /// sent.bin and missions.bin.
        /// </summary>
        readonly Copter copter;
        readonly string folder;
        readonly Aircraft.Aircraft aircraft;

        public LinkTests(AircraftFixture fixture)
        {
            copter = fixture.Copter;
            folder = fixture.Folder;
            aircraft = fixture.AircraftStandIn;
        }

        /// <summary>
        /// This counts matches rather than testing for one, so a test can take a count before
        /// acting and then wait for a higher count. That way an older message with the same prefix
        /// cannot satisfy the wait.
        /// </summary>
        int CountMsg(string text)
        {
            var list = copter.getMsgList();
            int count = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].msg.StartsWith(text)) count++;
            }
            return count;
        }

        bool HasMsg(string text)
        {
            return CountMsg(text) > 0;
        }

        float Param(string name)
        {
            // The value stays NaN unless getParamItem writes to it. NaN equals nothing, so a wait
            // that compares against it keeps waiting.
            float value = float.NaN;
            copter.getParamItem(name, ref value);
            return value;
        }

        [Fact]
        public void ConnectGetsOnlineVersionAndUserNames()
        {
            Assert.True(copter.getOnline());
            Assert.Equal("standin-1.0", copter.getPilotVersion());
            Assert.True(Wait.For(() => copter.getUser2NameInit()));
            Assert.Equal("MOTORS", copter.getUser2Names().label);
            Assert.Equal("m0", copter.getUser2Names().name1.Trim('\0'));
        }

        [Fact]
        public void StreamConnectionIsReopenedAfterTheAircraftClosesIt()
        {
            // This count is taken before the socket is closed, so only a rate report sent after
            // the reconnect can pass the wait below.
            int requests = CountMsg("status 0 rate");
            // The aircraft's end of the stream connection closes, as when it drops the ground station.
            BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
            // The private field "link" and its Socket field "tcp" are reached through reflection,
            // so these names must match Aircraft's fields, or GetField returns null and the test
            // throws.
            object link = typeof(Aircraft.Aircraft).GetField("link", field).GetValue(aircraft);
            ((Socket)link.GetType().GetField("tcp", field).GetValue(link)).Shutdown(SocketShutdown.Both);
            // On reconnect the link asks for its stream rates again, and the aircraft reports it.
            Assert.True(Wait.For(() => CountMsg("status 0 rate") > requests));
        }

        [Fact]
        public void ConnectingAgainWhileDatagramsArriveKeepsTheLink()
        {
            // Each connect closes the datagram client that the receive worker is using.
            for (int i = 0; i < 300; i++)
            {
                // The loop reconnects 300 times with 1 ms gaps so that connecting overlaps with
                // datagrams arriving. The test passes if the Copter is back online afterwards.
                copter.connect();
                System.Threading.Thread.Sleep(1);
            }
            Assert.True(Wait.For(copter.getOnline));
        }

        [Fact]
        public void StreamRateAndSticksReachTheAircraft()
        {
            copter.setUser1Freq(10);
            // The aircraft confirms the new user1 rate with a "status 5 rate 10 Hz" message.
            Assert.True(Wait.For(() => HasMsg("status 5 rate 10 Hz")));
            copter.setRcRoll(0.5);
            Assert.True(Wait.For(() => Math.Abs(copter.getDataValue("user1.data1") - 0.5) < 0.001));
            // In this exchange a roll stick of 0.5 comes back unchanged in user1.data1 and shows
            // as 15 in att.roll.
            Assert.True(Wait.For(() => Math.Abs(copter.getDataValue("att.roll") - 15) < 0.01));
            copter.setRcRoll(0);
            copter.setUser1Freq(0);
        }

        [Fact]
        public void ModeChangeIsReportedBack()
        {
            copter.setRcMode((byte)Copter.FLIGHT_MODE.POSHOLD, 0, 0);
            Assert.True(Wait.For(() => copter.getModeString() == "POSHOLD"));
            copter.setRcMode((byte)Copter.FLIGHT_MODE.STABILIZE, 0, 0);
            Assert.True(Wait.For(() => copter.getModeString() == "STABILIZE"));
        }

        [Fact]
        public void ParametersLoadSetReadBackAndFlush()
        {
            copter.setParamUpdateStop();
            copter.getAllParamStart();
            Assert.True(Wait.For(copter.checkAllParamHasDone));
            // The aircraft holds 12 parameters.
            Assert.Equal(12, copter.getAllParamTotal());
            TortalixBase.param_s kp = copter.getParamList().First(p => p.name == "ATT__ROLL__KP");
            // The name ATT__ROLL__KP is split at its double underscores into label1, label2 and
            // text.
            Assert.Equal(new[] { "ATT", "ROLL", "KP" }, new[] { kp.label1, kp.label2, kp.text });
            Assert.Equal(2f, Param("MOTOR_MAP_2"));

            // Adding 1 makes the new value differ from the current one, so the read-back cannot
            // pass on the old value.
            float value = Param("ATT__ROLL__KP") + 1;
            copter.setParam("ATT__ROLL__KP", value);
            // This asks for this one parameter by id, so the value that Param reads has come back
            // from the aircraft.
            copter.getParam(kp.id);
            Assert.True(Wait.For(() => Param("ATT__ROLL__KP") == value));
            copter.setParamFlush();
            string stored = Path.Combine(folder, "params.txt");
            // After the flush, the aircraft stores its parameters in params.txt as "name value"
            // lines.
            Assert.True(Wait.For(() => File.Exists(stored) && File.ReadAllLines(stored).Contains("ATT__ROLL__KP " + value)));
        }

        [Fact]
        public void AccCalibrationClimbsToFullAndStopHalts()
        {
            // Calibration progress arrives on the sensor calibration stream, here at 10 Hz, so
            // each value is about 100 ms old.
            copter.setSensorCalibFreq(10);
            copter.setAccCalibStart();
            Assert.True(Wait.For(() => copter.getAccCalibProgress() == 100, 8000));

            copter.setAccCalibStart();
            // The second run restarts from a low value. It is stopped only after it passes 10, so
            // the progress is part way when it halts.
            Assert.True(Wait.For(() => copter.getAccCalibProgress() > 10 && copter.getAccCalibProgress() < 100));
            copter.setAccCalibStop();
            Assert.True(Wait.For(() => HasMsg("acc calibration stop")));
            // Two stream periods for the value at the stop to arrive.
            System.Threading.Thread.Sleep(300);
            byte halted = copter.getAccCalibProgress();
            System.Threading.Thread.Sleep(500);
            // The progress must read the same 500 ms later, which shows that the calibration
            // stopped and did not just slow down.
            Assert.Equal(halted, copter.getAccCalibProgress());
            copter.setSensorCalibFreq(0);
        }

        [Fact]
        public void MotorTestRunsForItsTime()
        {
            // Motor 0 gets 0.3 and the other three get zero. The aircraft reports armed while the
            // test runs and disarmed once its time is up.
            copter.setMotorTest(0.5f, new float[] { 0.3f, 0, 0, 0 });
            Assert.True(Wait.For(() => copter.getDataValue("status.armed") == 1));
            Assert.True(Wait.For(() => copter.getDataValue("status.armed") == 0));
        }

        [Fact]
        public void LogDownloadsAndRestarts()
        {
            // Each download stops the log updates first, then waits until the whole log has
            // arrived.
            Func<LogBuffer> download = () =>
            {
                copter.setLogUpdateStop();
                copter.getLogStart();
                Assert.True(Wait.For(copter.checkLogHasDone));
                // As Gcs saves it: every item's data in list order.
                byte[] bin = copter.getLogList().SelectMany(l => l.data).ToArray();
                return new LogBuffer(new MemoryStream(bin));
            };
            LogBuffer log = download();
            Assert.Contains("STAT", log.GetLogDescribers().Select(d => d.name));
            Assert.Contains(log.GetMsgItems(), m => m.msg.StartsWith("status 0 rate"));

            copter.setLogRestart();
            Assert.True(Wait.For(() => HasMsg("log restart")));
            log = download();
            // A restart empties the log, so the rate message from before is gone and "log restart"
            // is the first message.
            Assert.DoesNotContain(log.GetMsgItems(), m => m.msg.StartsWith("status 0 rate"));
            Assert.StartsWith("log restart", log.GetMsgItems()[0].msg);
        }

        [Fact]
        public void FileIsSentAsTheSendWorkerDoes()
        {
            // The bytes run from 1 to 251 and repeat, so none is zero. 450 bytes give total =
            // ceil(450 / 200) = 3 chunks: two full chunks, and a third with 50 content bytes and
            // 150 zero bytes.
            byte[] content = Enumerable.Range(0, 450).Select(i => (byte)(i % 251 + 1)).ToArray();
            short total = (short)Math.Ceiling(content.Length / 200f);
            copter.setFileControl("/data/sent.bin", total);
            Assert.True(Wait.For(copter.getFileRun));
            // This sends every chunk again, up to 20 rounds. Each round waits up to 200 ms for
            // getFileOK before resending.
            for (int round = 0; round < 20 && !copter.getFileOK(); round++)
            {
                for (short count = 1; count <= total; count++)
                {
                    byte[] chunk = new byte[200];
                    Array.Copy(content, (count - 1) * 200, chunk, 0, Math.Min(200, content.Length - (count - 1) * 200));
                    copter.setFileItem(chunk, count);
                }
                Wait.For(copter.getFileOK, 200);
            }
            Assert.True(copter.getFileOK());
            Assert.Equal(total, copter.getFileCount());
            // The file sent as /data/sent.bin is stored in the folder as sent.bin. It must match
            // the 450 bytes exactly, without the padding of the last chunk.
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(folder, "sent.bin")));
        }

        [Fact]
        public void MissionsSaveLoadAndRun()
        {
            // Each mission item carries its sequence number in count: takeoff is 1 and land is 2.
            missionControl takeoff = new missionControl();
            takeoff.count = 1;
            takeoff.setValues((byte)Copter.FLIGHT_MODE.TAKEOFF, 0.4f, 2.5f, 0, 0, 0, 0, 0, 0);
            missionControl land = new missionControl();
            land.count = 2;
            land.setValues((byte)Copter.FLIGHT_MODE.LAND, 0.4f, 0, 0, 0, 0, 0, 0, 7);

            // The list is cleared, both items are sent and flushed, and then the full list is
            // loaded back. Comparing the parameters shows the aircraft holds exactly what was
            // sent.
            copter.setMissionClear();
            copter.sendMission(takeoff);
            copter.sendMission(land);
            copter.setMissionFlush();
            copter.setMissionUpdateStop();
            copter.getAllMissionStart();
            Assert.True(Wait.For(copter.checkAllMissionHasDone));
            Assert.Equal(2, copter.getAllMissionTotal());
            Assert.Equal(takeoff.getParams(), copter.getMissionList()[0].getParams());
            Assert.Equal(land.getParams(), copter.getMissionList()[1].getParams());
            Assert.True(File.Exists(Path.Combine(folder, "missions.bin")));

            copter.setMissionStart();
            byte status = 0, type;
            ushort total, count;
            float time;
            // Status 1 with count 2 means the mission is running its second item, the land. Status
            // 0 afterwards means it has finished.
            Assert.True(Wait.For(() => copter.getMissionStatus(out status, out total, out count, out type, out time) && status == 1 && count == 2));
            Assert.True(Wait.For(() => copter.getModeString() == "LAND"));
            Assert.True(Wait.For(() => copter.getMissionStatus(out status, out total, out count, out type, out time) && status == 0));
        }
    }
}
