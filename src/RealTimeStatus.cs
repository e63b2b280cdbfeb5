/*
 * A user control that shows live telemetry from a Copter on two charts and a set of value labels.
 * A background thread wakes every 40 ms and rebuilds the curves on the upper chart (zgcL) and the
 * lower chart (zgcR) from the copter's stored data lists. While tracking is on, it also slides
 * both X axes to the current time and redraws the flight-mode bands. It then posts UpdateUI to the
 * UI thread, which refreshes the label texts and appends new messages to the grid. Each clickable
 * label carries an ObjectSelect in its Tag: a left click toggles plotting on zgcL and a right
 * click toggles it on zgcR. The copter given to setCopter, the label list, the mode history and
 * the colour pools are read by the worker thread and the UI handlers alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Threading;
using ZedGraph;
using GarsaNex.Robot;
using Label = System.Windows.Forms.Label;

namespace GarsaNex
{
    public partial class RealTimeStatus : UserControl
    {
        /// <summary>
        /// The copter every refresh reads from. It is null until setCopter runs, and UpdateUI and
        /// the curve rebuild skip their work while it is null.
        /// </summary>
        Copter copter;
        /// <summary>
        /// Keeps the caller's copter object and fills the six frequency boxes from its current
        /// settings, so the boxes show real values before the user edits them.
        /// </summary>
        public void setCopter(ref Copter copter_ref)
        {
            copter = copter_ref;

            textBoxBasicFreq.Text = copter.getBasicFreq().ToString();
            textBoxGpsFreq.Text = copter.getGpsFreq().ToString();
            textBoxUser1Freq.Text = copter.getUser1Freq().ToString();
            textBoxUser2Freq.Text = copter.getUser2Freq().ToString();
            textBoxUser3Freq.Text = copter.getUser3Freq().ToString();
            textBoxUser4Freq.Text = copter.getUser4Freq().ToString();
        }

        /// <summary>
        /// Runs updateStatus. IsBackground is set so this loop does not keep the process alive when
        /// the application exits.
        /// </summary>
        Thread updater;
        /// <summary>
        /// Column indexes of the message grid. The constructor names and sizes the three columns
        /// through these values, and UpdateUI uses LEVEL to colour error rows.
        /// </summary>
        private enum DATATYPE
        {
            TIME,
            LEVEL,
            MSG
        };

        /// <summary>
        /// Per-label plotting state held in Label.Tag. left and right say whether the value is
        /// drawn on zgcL or zgcR. dataName is the key passed to copter.getDataValue and
        /// getDataList. className and labelName form the curve name "className.labelName".
        /// precision is the number of decimals shown in the label. pointList is cleared and
        /// refilled on every rebuild.
        /// </summary>
        private class ObjectSelect
        {
            public bool left;
            public bool right;
            public string dataName;
            public string labelName;
            public string className;
            public byte precision;
            public PointPairList pointList = new PointPairList();
        };

        /// <summary>
        /// InitializeComponent must run first because ObjectsInit tags the labels it creates. The
        /// worker thread is started last, after the charts, grid and range box it touches are set
        /// up, and it still waits for the window handle before posting anything.
        /// </summary>
        public RealTimeStatus()
        {
            InitializeComponent();

            System.Diagnostics.Trace.TraceInformation("RealTimeStatus init");

            ObjectsInit();

            CreateChart(zgcL);
            CreateChart(zgcR);

            // DoubleBuffered is a non-public property of DataGridView, so it is set through
            // reflection. This reduces flicker while rows are added from the 40 ms refresh.
            typeof(DataGridView).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, dataGridViewMsg, new object[] { true });

            // Three columns: Time, Level and Msg. Msg fills whatever width the first two leave.
            dataGridViewMsg.ColumnCount = 3;
            dataGridViewMsg.Columns[(int)DATATYPE.TIME].HeaderText = "Time";
            dataGridViewMsg.Columns[(int)DATATYPE.TIME].Width = 60;
            dataGridViewMsg.Columns[(int)DATATYPE.LEVEL].HeaderText = "Level";
            dataGridViewMsg.Columns[(int)DATATYPE.LEVEL].Width = 50;
            dataGridViewMsg.Columns[(int)DATATYPE.MSG].HeaderText = "Msg";
            dataGridViewMsg.Columns[(int)DATATYPE.MSG].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Shows the default window width of 20 seconds in the range box.
            textBoxZgcRange.Text = zgcRange.ToString();

            updater = new Thread(new ThreadStart(updateStatus));
            updater.IsBackground = true;
            updater.Start();
        }

        /// <summary>
        /// Stops the refresh thread by aborting it. After this call no further chart or label
        /// updates are posted.
        /// </summary>
        public void Clear()
        {
            updater.Abort();
        }

        /// <summary>
        /// On disconnect, the four name flags are reset. UpdateUI then applies the user tab and
        /// label names again once the copter reports them as initialised for the next connection.
        /// </summary>
        public void connectAction(bool connect)
        {
            if (!connect)
            {
                user1DataNameInit = false;
                user2DataNameInit = false;
                user3DataNameInit = false;
                user4DataNameInit = false;
            }
        }

        /// <summary>
        /// Last flight mode seen by processModes. The value -1 means none has been seen yet, so the
        /// first status.mode sample always starts a new band; Clear Data sets it back to -1.
        /// </summary>
        int mode = -1;
        /// <summary>
        /// One band of the mode strip: its start time on the charts' X scale, the text shown, and
        /// the fill colour.
        /// </summary>
        public struct modeItem
        {
            public double time;
            public string mode;
            public Color color;
        }
        /// <summary>
        /// Mode changes in time order. processModes appends on the worker thread,
        /// buttonClearData_Click empties the list under lock, and zgc_ZoomEvent draws from it under
        /// the same lock.
        /// </summary>
        List<modeItem> modeItems = new List<modeItem>();
        /// <summary>
        /// While true, the worker moves both X axes to follow the current time each cycle. Zooming
        /// either chart clears it; Reset Range or entering a new range sets it again.
        /// </summary>
        bool zgcRangeEnable = true;
        /// <summary>
        /// Width of the tracked window in seconds. With 20 and a current time of 100 s, both X axes
        /// span from 80 to 100.5.
        /// </summary>
        uint zgcRange = 20;
        
        /// <summary>
        /// Every registered value label. UpdateUI, the worker loop and Clear Data all iterate it.
        /// </summary>
        List<Label> labelList = new List<Label>();
        /// <summary>
        /// Builds the ObjectSelect for one label, hooks labelClick and adds the label to labelList.
        /// precision later becomes a format string, so 2 gives "f2" and shows 1.2345 as 1.23.
        /// </summary>
        void ObjectInit(ref Label label, string dataName, string className, string labelName, byte precision)
        {
            ObjectSelect os = new ObjectSelect();
            os.dataName = dataName;
            os.className = className;
            os.labelName = labelName;
            os.precision = precision;
            label.Tag = os;
            label.MouseClick += labelClick;
            label.Cursor = Cursors.Hand;
            labelList.Add(label);
        }

        /// <summary>
        /// Maps each designer label to its copter data key and display name. The user labels start
        /// with data1..data9 names. UpdateUI later replaces their labelName and className with
        /// names reported by the copter, but dataName stays as "userN.dataM", so value lookup does
        /// not change.
        /// </summary>
        void ObjectsInit()
        {
            ObjectInit(ref labelAttitudeRoll, "att.roll", "att", "roll", 2);
            ObjectInit(ref labelAttitudePitch, "att.pitch", "att", "pitch", 2);
            ObjectInit(ref labelAttitudeYaw, "att.yaw", "att", "yaw", 2);

            ObjectInit(ref labelPositionX, "pos.px", "pos", "px", 2);
            ObjectInit(ref labelPositionY, "pos.py", "pos", "py", 2);
            ObjectInit(ref labelPositionZ, "pos.pz", "pos", "pz", 2);

            ObjectInit(ref labelVelocityX, "vel.vx", "vel", "vx", 2);
            ObjectInit(ref labelVelocityY, "vel.vy", "vel", "vy", 2);
            ObjectInit(ref labelVelocityZ, "vel.vz", "vel", "vz", 2);

            ObjectInit(ref labelRobotStatus, "status.status", "status", "status", 0);
            ObjectInit(ref labelRobotMode, "status.mode", "status", "mode", 0);
            ObjectInit(ref labelRobotArmed, "status.armed", "status", "armed", 0);
            ObjectInit(ref labelRobotCap, "status.cap", "status", "cap", 0);
            ObjectInit(ref labelRobotVol, "status.vol", "status", "vol", 0);
            ObjectInit(ref labelRobotHeadfree, "status.headfree", "status", "headfree", 0);

            ObjectInit(ref labelGpsLat, "gps.lat", "gps", "lat", 8);
            ObjectInit(ref labelGpsLon, "gps.lon", "gps", "lon", 8);
            ObjectInit(ref labelGpsNum, "gps.num", "gps", "num", 0);
            ObjectInit(ref labelGpsFix, "gps.fix", "gps", "fix", 0);
            ObjectInit(ref labelGpsEph, "gps.eph", "gps", "eph", 0);

            ObjectInit(ref labelSensorAcc, "sensorStatus.acc", "sensorStatus", "acc", 0);
            ObjectInit(ref labelSensorGyro, "sensorStatus.gyro", "sensorStatus", "gyro", 0);
            ObjectInit(ref labelSensorMag, "sensorStatus.mag", "sensorStatus", "mag", 0);
            ObjectInit(ref labelSensorBaro, "sensorStatus.baro", "sensorStatus", "baro", 0);
            ObjectInit(ref labelSensorGps, "sensorStatus.gps", "sensorStatus", "gps", 0);
            ObjectInit(ref labelSensorFlow, "sensorStatus.flow", "sensorStatus", "flow", 0);

            ObjectInit(ref labelUser1Data1, "user1.data1", "user1", "data1", 3);
            ObjectInit(ref labelUser1Data2, "user1.data2", "user1", "data2", 3);
            ObjectInit(ref labelUser1Data3, "user1.data3", "user1", "data3", 3);
            ObjectInit(ref labelUser1Data4, "user1.data4", "user1", "data4", 3);
            ObjectInit(ref labelUser1Data5, "user1.data5", "user1", "data5", 3);
            ObjectInit(ref labelUser1Data6, "user1.data6", "user1", "data6", 3);
            ObjectInit(ref labelUser1Data7, "user1.data7", "user1", "data7", 3);
            ObjectInit(ref labelUser1Data8, "user1.data8", "user1", "data8", 3);
            ObjectInit(ref labelUser1Data9, "user1.data9", "user1", "data9", 3);

            ObjectInit(ref labelUser2Data1, "user2.data1", "user2", "data1", 3);
            ObjectInit(ref labelUser2Data2, "user2.data2", "user2", "data2", 3);
            ObjectInit(ref labelUser2Data3, "user2.data3", "user2", "data3", 3);
            ObjectInit(ref labelUser2Data4, "user2.data4", "user2", "data4", 3);
            ObjectInit(ref labelUser2Data5, "user2.data5", "user2", "data5", 3);
            ObjectInit(ref labelUser2Data6, "user2.data6", "user2", "data6", 3);
            ObjectInit(ref labelUser2Data7, "user2.data7", "user2", "data7", 3);
            ObjectInit(ref labelUser2Data8, "user2.data8", "user2", "data8", 3);
            ObjectInit(ref labelUser2Data9, "user2.data9", "user2", "data9", 3);

            ObjectInit(ref labelUser3Data1, "user3.data1", "user3", "data1", 3);
            ObjectInit(ref labelUser3Data2, "user3.data2", "user3", "data2", 3);
            ObjectInit(ref labelUser3Data3, "user3.data3", "user3", "data3", 3);
            ObjectInit(ref labelUser3Data4, "user3.data4", "user3", "data4", 3);
            ObjectInit(ref labelUser3Data5, "user3.data5", "user3", "data5", 3);
            ObjectInit(ref labelUser3Data6, "user3.data6", "user3", "data6", 3);
            ObjectInit(ref labelUser3Data7, "user3.data7", "user3", "data7", 3);
            ObjectInit(ref labelUser3Data8, "user3.data8", "user3", "data8", 3);
            ObjectInit(ref labelUser3Data9, "user3.data9", "user3", "data9", 3);

            ObjectInit(ref labelUser4Data1, "user4.data1", "user4", "data1", 3);
            ObjectInit(ref labelUser4Data2, "user4.data2", "user4", "data2", 3);
            ObjectInit(ref labelUser4Data3, "user4.data3", "user4", "data3", 3);
            ObjectInit(ref labelUser4Data4, "user4.data4", "user4", "data4", 3);
            ObjectInit(ref labelUser4Data5, "user4.data5", "user4", "data5", 3);
            ObjectInit(ref labelUser4Data6, "user4.data6", "user4", "data6", 3);
            ObjectInit(ref labelUser4Data7, "user4.data7", "user4", "data7", 3);
            ObjectInit(ref labelUser4Data8, "user4.data8", "user4", "data8", 3);
            ObjectInit(ref labelUser4Data9, "user4.data9", "user4", "data9", 3);
        }

        /// <summary>
        /// Applies the dark chart style and a fixed X window of zgcRange seconds ending at 0.5. It
        /// also turns on drag and wheel zoom, which raise ZoomEvent and so stop time tracking.
        /// </summary>
        void CreateChart(ZedGraphControl zgc)
        {
            zgc.GraphPane.Title.IsVisible = false;
            zgc.GraphPane.YAxis.Title.IsVisible = false;
            zgc.GraphPane.XAxis.Title.IsVisible = false;
            zgc.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zgc.GraphPane.YAxis.MajorTic.IsOpposite = false;
            zgc.GraphPane.YAxis.MinorTic.IsOpposite = false;
            zgc.GraphPane.YAxis.MajorGrid.IsZeroLine = true;
            zgc.GraphPane.YAxis.Scale.Align = AlignP.Inside;

            zgc.GraphPane.Legend.FontSpec.FontColor = Color.DimGray;
            zgc.GraphPane.Title.FontSpec.FontColor = Color.DimGray;
            zgc.GraphPane.XAxis.MajorTic.Color = Color.White;
            zgc.GraphPane.XAxis.MinorTic.Color = Color.White;
            zgc.GraphPane.YAxis.MajorTic.Color = Color.White;
            zgc.GraphPane.YAxis.MinorTic.Color = Color.White;
            zgc.GraphPane.XAxis.MajorGrid.Color = Color.White;
            zgc.GraphPane.YAxis.MajorGrid.Color = Color.White;
            zgc.GraphPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            zgc.GraphPane.YAxis.Title.FontSpec.FontColor = Color.White;
            zgc.GraphPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            zgc.GraphPane.XAxis.Title.FontSpec.FontColor = Color.White;
            zgc.GraphPane.Fill.Color = Color.DimGray;
            zgc.GraphPane.Chart.Fill.Color = Color.FromArgb(38, 39, 40);
            zgc.GraphPane.Chart.Fill.Type = FillType.Solid;

            // Manual min and max keep ZedGraph from autoscaling X. With the default range, the
            // window runs from -19.5 to 0.5 until the worker moves it.
            zgc.GraphPane.XAxis.Scale.Max = 0.5;
            zgc.GraphPane.XAxis.Scale.Min = 0.5f - zgcRange;
            zgc.GraphPane.XAxis.Scale.MinGrace = 0.01;
            zgc.GraphPane.XAxis.Scale.MinAuto = false;
            zgc.GraphPane.XAxis.Scale.MaxAuto = false;

            zgc.IsEnableWheelZoom = true;
            zgc.IsEnableZoom = true;
            // The built-in ZedGraph context menu is hidden, so right clicks on the chart do
            // nothing extra.
            zgc.IsShowContextMenu = false;

            // AxisChange recomputes the scale after these settings, and Invalidate repaints with
            // them.
            zgc.AxisChange();
            zgc.Invalidate();
        }

        /// <summary>
        /// Each flag turns true once that user group's names have been applied.
        /// connectAction(false) resets all four.
        /// </summary>
        bool user1DataNameInit = false;
        bool user2DataNameInit = false;
        bool user3DataNameInit = false;
        bool user4DataNameInit = false;
        /// <summary>
        /// Formats one label's current value and marks where it is plotted. Plotted labels turn red
        /// with an "(L)", "(R)" or "(LR)" suffix; others are black. For example, labelName "roll",
        /// value 3.14159 and precision 2 on the left chart give "roll:3.14(L)".
        /// </summary>
        void UpdateLabelUI(Label label)
        {
            //data
            if (label.Tag != null)
            {
                string precision = "f" + ((ObjectSelect)label.Tag).precision.ToString();
                string labelName = ((ObjectSelect)label.Tag).labelName;
                // The value comes from the copter's latest data for dataName and is formatted with
                // fixed-point notation.
                string data = copter.getDataValue(((ObjectSelect)label.Tag).dataName).ToString(precision);
                if (((ObjectSelect)label.Tag).left && ((ObjectSelect)label.Tag).right)
                {
                    label.ForeColor = Color.Red;
                    label.Text = labelName + ":" + data + "(LR)";
                }
                else if (((ObjectSelect)label.Tag).left)
                {
                    label.ForeColor = Color.Red;
                    label.Text = labelName + ":" + data + "(L)";
                }
                else if (((ObjectSelect)label.Tag).right)
                {
                    label.ForeColor = Color.Red;
                    label.Text = labelName + ":" + data + "(R)";
                }
                else
                {
                    label.ForeColor = Color.Black;
                    label.Text = labelName + ":" + data;
                }
            }
        }

        /// <summary>
        /// Signature used to post UpdateUI to the UI thread through BeginInvoke.
        /// </summary>
        private delegate void flusher();
        /// <summary>
        /// Id of the next message not yet shown. Any message with a lower id is skipped, so each
        /// message is added once even though the whole list is scanned every cycle.
        /// </summary>
        uint msgID = 0;
        /// <summary>
        /// Runs on the UI thread, posted by updateStatus. It applies each user group's names once
        /// the copter has them, refreshes every label, and appends messages not yet shown.
        /// </summary>
        void UpdateUI()
        {
            if (copter != null)
            {
                // Applies user group 1's names a single time per connection. Each field has NUL
                // characters trimmed from both ends. className takes the group's label, so the
                // curve name becomes "label.name" from here on.
                if (!user1DataNameInit && copter.getUser1NameInit())
                {
                    user1DataNameInit = true;

                    TortaLix.TortalixBase.tortalix_status_user_name_info_string_s name = copter.getUser1Names();

                    tabPageUser1.Text = name.label;

                    ((ObjectSelect)labelUser1Data1.Tag).labelName = name.name1.Trim('\0');
                    ((ObjectSelect)labelUser1Data2.Tag).labelName = name.name2.Trim('\0');
                    ((ObjectSelect)labelUser1Data3.Tag).labelName = name.name3.Trim('\0');
                    ((ObjectSelect)labelUser1Data4.Tag).labelName = name.name4.Trim('\0');
                    ((ObjectSelect)labelUser1Data5.Tag).labelName = name.name5.Trim('\0');
                    ((ObjectSelect)labelUser1Data6.Tag).labelName = name.name6.Trim('\0');
                    ((ObjectSelect)labelUser1Data7.Tag).labelName = name.name7.Trim('\0');
                    ((ObjectSelect)labelUser1Data8.Tag).labelName = name.name8.Trim('\0');
                    ((ObjectSelect)labelUser1Data9.Tag).labelName = name.name9.Trim('\0');

                    ((ObjectSelect)labelUser1Data1.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser1Data2.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser1Data3.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser1Data4.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser1Data5.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser1Data6.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser1Data7.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser1Data8.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser1Data9.Tag).className = name.label.Trim('\0');
                }
                // Same one-time name setup for user group 2.
                if (!user2DataNameInit && copter.getUser2NameInit())
                {
                    user2DataNameInit = true;

                    TortaLix.TortalixBase.tortalix_status_user_name_info_string_s name = copter.getUser2Names();

                    tabPageUser2.Text = name.label;

                    ((ObjectSelect)labelUser2Data1.Tag).labelName = name.name1.Trim('\0');
                    ((ObjectSelect)labelUser2Data2.Tag).labelName = name.name2.Trim('\0');
                    ((ObjectSelect)labelUser2Data3.Tag).labelName = name.name3.Trim('\0');
                    ((ObjectSelect)labelUser2Data4.Tag).labelName = name.name4.Trim('\0');
                    ((ObjectSelect)labelUser2Data5.Tag).labelName = name.name5.Trim('\0');
                    ((ObjectSelect)labelUser2Data6.Tag).labelName = name.name6.Trim('\0');
                    ((ObjectSelect)labelUser2Data7.Tag).labelName = name.name7.Trim('\0');
                    ((ObjectSelect)labelUser2Data8.Tag).labelName = name.name8.Trim('\0');
                    ((ObjectSelect)labelUser2Data9.Tag).labelName = name.name9.Trim('\0');

                    ((ObjectSelect)labelUser2Data1.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser2Data2.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser2Data3.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser2Data4.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser2Data5.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser2Data6.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser2Data7.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser2Data8.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser2Data9.Tag).className = name.label.Trim('\0');
                }
                // Same one-time name setup for user group 3.
                if (!user3DataNameInit && copter.getUser3NameInit())
                {
                    user3DataNameInit = true;

                    TortaLix.TortalixBase.tortalix_status_user_name_info_string_s name = copter.getUser3Names();

                    tabPageUser3.Text = name.label;

                    ((ObjectSelect)labelUser3Data1.Tag).labelName = name.name1.Trim('\0');
                    ((ObjectSelect)labelUser3Data2.Tag).labelName = name.name2.Trim('\0');
                    ((ObjectSelect)labelUser3Data3.Tag).labelName = name.name3.Trim('\0');
                    ((ObjectSelect)labelUser3Data4.Tag).labelName = name.name4.Trim('\0');
                    ((ObjectSelect)labelUser3Data5.Tag).labelName = name.name5.Trim('\0');
                    ((ObjectSelect)labelUser3Data6.Tag).labelName = name.name6.Trim('\0');
                    ((ObjectSelect)labelUser3Data7.Tag).labelName = name.name7.Trim('\0');
                    ((ObjectSelect)labelUser3Data8.Tag).labelName = name.name8.Trim('\0');
                    ((ObjectSelect)labelUser3Data9.Tag).labelName = name.name9.Trim('\0');

                    ((ObjectSelect)labelUser3Data1.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser3Data2.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser3Data3.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser3Data4.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser3Data5.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser3Data6.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser3Data7.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser3Data8.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser3Data9.Tag).className = name.label.Trim('\0');
                }
                // Same one-time name setup for user group 4.
                if (!user4DataNameInit && copter.getUser4NameInit())
                {
                    user4DataNameInit = true;

                    TortaLix.TortalixBase.tortalix_status_user_name_info_string_s name = copter.getUser4Names();

                    tabPageUser4.Text = name.label;

                    ((ObjectSelect)labelUser4Data1.Tag).labelName = name.name1.Trim('\0');
                    ((ObjectSelect)labelUser4Data2.Tag).labelName = name.name2.Trim('\0');
                    ((ObjectSelect)labelUser4Data3.Tag).labelName = name.name3.Trim('\0');
                    ((ObjectSelect)labelUser4Data4.Tag).labelName = name.name4.Trim('\0');
                    ((ObjectSelect)labelUser4Data5.Tag).labelName = name.name5.Trim('\0');
                    ((ObjectSelect)labelUser4Data6.Tag).labelName = name.name6.Trim('\0');
                    ((ObjectSelect)labelUser4Data7.Tag).labelName = name.name7.Trim('\0');
                    ((ObjectSelect)labelUser4Data8.Tag).labelName = name.name8.Trim('\0');
                    ((ObjectSelect)labelUser4Data9.Tag).labelName = name.name9.Trim('\0');

                    ((ObjectSelect)labelUser4Data1.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser4Data2.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser4Data3.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser4Data4.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser4Data5.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser4Data6.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser4Data7.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser4Data8.Tag).className = name.label.Trim('\0');
                    ((ObjectSelect)labelUser4Data9.Tag).className = name.label.Trim('\0');
                }

                //data label
                foreach (Label label in labelList)
                {
                    // Refreshes text and colour for each registered label, every cycle, whether or
                    // not its tab is visible.
                    UpdateLabelUI(label);
                }

                //msg
                List<TortaLix.TortalixBase.msg_s> msglist = copter.getMsgList();
                // The full message list is walked each time; the id filter below keeps rows from
                // repeating.
                for (int i = 0; i < msglist.Count; i++)
                {
                    TortaLix.TortalixBase.msg_s msg = msglist[i];
                    if (msg.id >= msgID)
                    {
                        string time = msg.time.ToString("f2");
                        // Moves the watermark past this message. If ids 3, 4 and 5 arrive, msgID
                        // ends at 6 and those three are not shown again.
                        msgID = msg.id + 1;
                        // Level 0 shows as ERROR with a red level cell, level 1 as INFO, and any
                        // other level as its number.
                        if (msg.level == 0)
                        {
                            dataGridViewMsg.Rows.Add(time, "ERROR", msg.msg);
                            // A fresh style object is used so that only this row's level cell
                            // turns red.
                            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                            DataGridViewCellCollection cells = dataGridViewMsg.Rows[dataGridViewMsg.RowCount - 1].Cells;
                            cellStyle.ForeColor = System.Drawing.Color.Red;
                            cells[(int)DATATYPE.LEVEL].Style = cellStyle;
                        }
                        else if (msg.level == 1)
                        {
                            dataGridViewMsg.Rows.Add(time, "INFO", msg.msg);
                        }
                        else
                        {
                            dataGridViewMsg.Rows.Add(time, msg.level, msg.msg);
                        }
                        // Scrolls to the newest row after each added message.
                        dataGridViewMsg.FirstDisplayedScrollingRowIndex = dataGridViewMsg.Rows.Count-1;
                    }
                }
            }
        }

        /// <summary>
        /// One palette entry with a used flag. The worker clears the flags at the start of each
        /// cycle and sets them as curves are added. The curves on one chart therefore take distinct
        /// colours in palette order.
        /// </summary>
        struct ColorObject
        {
            public Color color;
            public bool used;

            public ColorObject(Color color, bool used)
            {
                this.color = color;
                this.used = used;
            }
        };

        /// <summary>
        /// Mode band colours, indexed directly by the flight-mode value in processModes. There are
        /// 14 entries, for modes 0 to 13.
        /// </summary>
        Color[] colours = {
            System.Drawing.Color.Red,
            System.Drawing.Color.Green,
            System.Drawing.Color.Blue,
            System.Drawing.Color.Orange,
            System.Drawing.Color.Yellow,
            System.Drawing.Color.Violet,
            System.Drawing.Color.Pink,
            System.Drawing.Color.Teal,
            System.Drawing.Color.Wheat,
            System.Drawing.Color.Silver,
            System.Drawing.Color.Purple,
            System.Drawing.Color.Aqua,
            System.Drawing.Color.Brown,
            System.Drawing.Color.WhiteSmoke,
        };

        /// <summary>
        /// Curve palette for zgcL, with 13 entries. Once all are used in a cycle, labelAddCurve
        /// keeps its default of Red.
        /// </summary>
        ColorObject[] colorsL = {
            new ColorObject(System.Drawing.Color.Red,false),
            new ColorObject(System.Drawing.Color.Green,false),
            new ColorObject(System.Drawing.Color.Orange,false),
            new ColorObject(System.Drawing.Color.Yellow,false),
            new ColorObject(System.Drawing.Color.Violet, false),
            new ColorObject(System.Drawing.Color.Pink, false),
            new ColorObject(System.Drawing.Color.Teal, false),
            new ColorObject(System.Drawing.Color.Wheat, false),
            new ColorObject(System.Drawing.Color.Silver, false),
            new ColorObject(System.Drawing.Color.Purple, false),
            new ColorObject(System.Drawing.Color.Aqua, false),
            new ColorObject(System.Drawing.Color.Brown, false),
            new ColorObject(System.Drawing.Color.WhiteSmoke, false)
        };

        /// <summary>
        /// Separate palette for zgcR, so each chart assigns colours on its own. It must stay the
        /// same length as colorsL, because updateStatus resets both in one loop bounded by
        /// colorsL.Count().
        /// </summary>
        ColorObject[] colorsR = {
            new ColorObject(System.Drawing.Color.Red,false),
            new ColorObject(System.Drawing.Color.Green,false),
            new ColorObject(System.Drawing.Color.Orange,false),
            new ColorObject(System.Drawing.Color.Yellow,false),
            new ColorObject(System.Drawing.Color.Violet, false),
            new ColorObject(System.Drawing.Color.Pink, false),
            new ColorObject(System.Drawing.Color.Teal, false),
            new ColorObject(System.Drawing.Color.Wheat, false),
            new ColorObject(System.Drawing.Color.Silver, false),
            new ColorObject(System.Drawing.Color.Purple, false),
            new ColorObject(System.Drawing.Color.Aqua, false),
            new ColorObject(System.Drawing.Color.Brown, false),
            new ColorObject(System.Drawing.Color.WhiteSmoke, false)
        };

        /// <summary>
        /// Rebuilds one curve for one chart. It keeps only the stored samples inside the chart's
        /// current X range, takes the first unused colour of that chart's palette, and adds the
        /// curve. When the copter has no list for dataName, no curve is added.
        /// </summary>
        void labelAddCurve(ZedGraphControl zgc, ref ObjectSelect target)
        {
            TortaLix.TortalixBase.object_s data;
            Color color = Color.Red;
            // Emptied first, so the curve holds only this cycle's visible samples.
            target.pointList.Clear();
            List<TortaLix.TortalixBase.object_s> data_list = copter.getDataList(target.dataName);
            if (data_list != null)
            {
                // Sampling starts at index 1, so the list's entry at index 0 is never plotted.
                for (int i = 1; i < data_list.Count(); i++)
                {
                    data = data_list[i];

                    // Keeps samples within the visible window. With X from 80 to 100.5, a sample
                    // at 79.9 is dropped and one at 80.0 is kept.
                    if (data.time >= zgc.GraphPane.XAxis.Scale.Min && data.time <= zgc.GraphPane.XAxis.Scale.Max)
                    {
                        target.pointList.Add(data.time, data.value);
                    }
                }

                {
                    // Picks the palette that belongs to the chart being drawn.
                    if (zgc == zgcL)
                    {
                        for (int i = 0; i < colorsL.Count(); i++)
                        {
                            if (!colorsL[i].used)
                            {
                                color = colorsL[i].color; colorsL[i].used = true; break;
                            }
                        }
                    }
                    else if (zgc == zgcR)
                    {
                        for (int i = 0; i < colorsR.Count(); i++)
                        {
                            if (!colorsR[i].used)
                            {
                                color = colorsR[i].color; colorsR[i].used = true; break;
                            }
                        }
                    }
                    // The name "className.labelName" is the key that updateStatus passes to
                    // RemoveCurveLock at the start of the next cycle.
                    zgc.AddCurveLock(target.className + "." + target.labelName, target.pointList, color);
                }
            }
        }

        /// <summary>
        /// Worker loop. It waits until the control has a window handle because BeginInvoke needs
        /// one. It then repeats: update the mode history, rebuild the selected curves, move the
        /// axes, redraw the overlays and post UpdateUI.
        /// </summary>
        void updateStatus()
        {
            while (!IsHandleCreated) System.Threading.Thread.Sleep(100);
            while (true)
            {
                // 40 ms per cycle is about 25 refreshes per second.
                System.Threading.Thread.Sleep(40);

                // Runs first, so a mode change seen in this cycle is already drawn by
                // zgc_ZoomEvent further down.
                processModes();

                // Frees every palette colour so this cycle's curves are coloured from the start of
                // the list.
                for (int i = 0; i < colorsL.Count(); i++)
                {
                    colorsL[i].used = false;
                    colorsR[i].used = false;
                }
                foreach (Label label in labelList)
                {
                    ObjectSelect os = (ObjectSelect)label.Tag;
                    // Each label's curve is removed from both charts before being rebuilt.
                    // Deselected values disappear within one cycle, and selected ones are redrawn
                    // from current data.
                    zgcL.RemoveCurveLock(os.className + "." + os.labelName);
                    zgcR.RemoveCurveLock(os.className + "." + os.labelName);
                    if (os.left && copter != null)
                    {
                        labelAddCurve(zgcL, ref os);
                    }

                    if (os.right && copter != null)
                    {
                        labelAddCurve(zgcR, ref os);
                    }
                }

                // Tracking mode: t is the number of seconds since copter.getTime(). For example,
                // 12.5 s elapsed with a 20 s range gives Max 13.0 and Min -7.5.
                if (zgcRangeEnable)
                {
                    //range track
                    double t = (DateTime.Now - copter.getTime()).TotalMilliseconds / 1000;
                    zgcL.GraphPane.XAxis.Scale.Max = t+0.5;
                    zgcL.GraphPane.XAxis.Scale.Min = t - zgcRange;
                    zgcR.GraphPane.XAxis.Scale.Max = t + 0.5;
                    zgcR.GraphPane.XAxis.Scale.Min = t - zgcRange;
                }

                // Recomputes both scales after the new min, max and curves.
                zgcL.AxisChange();
                zgcR.AxisChange();

                // Redraws the mode bands and cursor line on both charts every cycle, not only when
                // the user zooms.
                zgc_ZoomEvent(zgcL);
                zgc_ZoomEvent(zgcR);

                // BeginInvoke queues UpdateUI without waiting for it. When the handle is gone it
                // throws InvalidOperationException, and the thread returns.
                flusher uiFlusher = UpdateUI;
                // Once the control is closed the refresh ends.
                try { BeginInvoke(uiFlusher); } catch (InvalidOperationException) { return; }
            }
        }

        /// <summary>
        /// A left click toggles plotting on zgcL and a right click on zgcR. The next worker cycle
        /// adds or removes the curve, and UpdateUI changes the label's suffix and colour.
        /// </summary>
        void labelClick(object sender, MouseEventArgs e)
        {
            ObjectSelect os = (ObjectSelect)((Label)sender).Tag;
            if (e.Button == MouseButtons.Left)
            {
                if (os.left)
                {
                    os.left = false;
                }
                else
                {
                    os.left = true;
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                if (os.right)
                {
                    os.right = false;
                }
                else
                {
                    os.right = true;
                }
            }
        }

        /// <summary>
        /// Any item in this menu clears the grid; it holds only Clear. msgID is left as it is, so
        /// the cleared messages do not come back.
        /// </summary>
        private void contextMenuStripMsg_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            dataGridViewMsg.Rows.Clear();
        }

        /// <summary>
        /// On Enter, parses the box as a byte (0 to 255) and sends it through the setter. Text that
        /// does not parse, such as "300" or "abc", is replaced with the copter's current value from
        /// the getter. Other keys are ignored.
        /// </summary>
        void textBoxFreqHandle(TextBox sender, KeyEventArgs e, setFreqHandle setHandle, getFreqHandle getHandle)
        {
            if (e.KeyCode == Keys.Enter)
            {
                byte freq;
                if (byte.TryParse(sender.Text.ToString(), out freq))
                {
                    setHandle(freq);
                }
                else
                {
                    sender.Text = getHandle().ToString();
                }
            }
        }

        /// <summary>
        /// Setter and getter shapes that match the copter's per-group frequency methods.
        /// </summary>
        public delegate void setFreqHandle(byte freq);
        public delegate byte getFreqHandle();

        /// <summary>
        /// Each KeyUp handler binds its box to the matching copter setter and getter. These are
        /// taken from copter on every key release, so setCopter must have run first.
        /// </summary>
        private void textBoxBasicFreq_KeyUp(object sender, KeyEventArgs e)
        {
            textBoxFreqHandle(textBoxBasicFreq, e, copter.setBasicFreq, copter.getBasicFreq);
        }

        private void textBoxGpsFreq_KeyUp(object sender, KeyEventArgs e)
        {
            textBoxFreqHandle(textBoxGpsFreq, e, copter.setGpsFreq, copter.getGpsFreq);
        }

        private void textBoxUser1Freq_KeyUp(object sender, KeyEventArgs e)
        {
            textBoxFreqHandle(textBoxUser1Freq, e, copter.setUser1Freq, copter.getUser1Freq);
        }

        private void textBoxUser2Freq_KeyUp(object sender, KeyEventArgs e)
        {
            textBoxFreqHandle(textBoxUser2Freq, e, copter.setUser2Freq, copter.getUser2Freq);
        }

        private void textBoxUser3Freq_KeyUp(object sender, KeyEventArgs e)
        {
            textBoxFreqHandle(textBoxUser3Freq, e, copter.setUser3Freq, copter.getUser3Freq);
        }

        private void textBoxUser4Freq_KeyUp(object sender, KeyEventArgs e)
        {
            textBoxFreqHandle(textBoxUser4Freq, e, copter.setUser4Freq, copter.getUser4Freq);
        }
        
        /// <summary>
        /// Checks only the newest status.mode sample. When its integer value differs from the last
        /// one seen, it appends a band starting at that sample's time. The band is coloured from
        /// colours[mode] and named after the FLIGHT_MODE enum when the value is defined, or shown
        /// as a number otherwise. Samples 2, 2, 3 produce two items: one at the first 2 and one at
        /// the 3.
        /// </summary>
        void processModes()
        {
            List<TortaLix.TortalixBase.object_s> data_list = copter.getDataList("status.mode");
            if (data_list != null)
            {
                // Only the last entry is read, so a mode that starts and ends between two 40 ms
                // cycles leaves no band.
                TortaLix.TortalixBase.object_s data = data_list[data_list.Count - 1];
                if ((int)data.value != mode)
                {
                    mode = (int)data.value;
                    modeItem mi;
                    mi.time = data.time;
                    // The mode value is used directly as the colour index.
                    mi.color = this.colours[mode];
                    if (Enum.IsDefined(typeof(Copter.FLIGHT_MODE), (byte)mode))
                    {
                        mi.mode = ((Copter.FLIGHT_MODE)((byte)mode)).ToString();
                    }
                    else
                    {
                        mi.mode = this.mode.ToString();
                    }
                    modeItems.Add(mi);
                }
            }
        }

        /// <summary>
        /// Draws one filled band per mode item, from its start to the next item's start, clipped to
        /// the visible X range, with the mode name at the band's left end. The band's height runs
        /// from the Y minimum down to h, a strip 2% of the Y span below it. For example, Y from -10
        /// to 40 gives h = -10 - 50*0.02 = -11.
        /// </summary>
        void zgc_drawMode(ZedGraphControl zgc)
        {
            int i = 0;
            double h = zgc.GraphPane.YAxis.Scale.Min - (zgc.GraphPane.YAxis.Scale.Max - zgc.GraphPane.YAxis.Scale.Min) * 0.02;
            for (i = 0; i < modeItems.Count; i++)
            {
                modeItem mi = modeItems[i];
                PolyObj poly = new PolyObj();
                double min;
                // A band that began before the window starts at the window's left edge.
                if (mi.time >= zgc.GraphPane.XAxis.Scale.Min)
                {
                    min = mi.time;
                }
                else
                {
                    min = zgc.GraphPane.XAxis.Scale.Min;
                }

                double max;
                // A band ends where the next one starts, or at the right edge when the next start
                // is off-screen or this is the last item.
                if (i < modeItems.Count - 1 && modeItems[i + 1].time <= zgc.GraphPane.XAxis.Scale.Max)
                {
                    max = modeItems[i + 1].time;
                }
                else
                {
                    max = zgc.GraphPane.XAxis.Scale.Max;
                }

                // Skips bands with no part inside the visible X range.
                if (max >= zgc.GraphPane.XAxis.Scale.Min && min <= zgc.GraphPane.XAxis.Scale.Max)
                {
                    poly.Fill = new Fill(mi.color);

                    poly.Points = new PointD[4];
                    poly.Points[0].X = min;
                    poly.Points[0].Y = zgc.GraphPane.YAxis.Scale.Min;
                    poly.Points[1].X = min;
                    poly.Points[1].Y = h;
                    poly.Points[2].X = max;
                    poly.Points[2].Y = h;
                    poly.Points[3].X = max;
                    poly.Points[3].Y = zgc.GraphPane.YAxis.Scale.Min;

                    // The name sits at the band's lower-left corner, placed in axis scale
                    // coordinates so it moves with the axes.
                    TextObj to = new TextObj(mi.mode, min, zgc.GraphPane.YAxis.Scale.Min, CoordType.AxisXYScale, AlignH.Left, AlignV.Bottom);
                    to.FontSpec.Size = 10;
                    to.FontSpec.FontColor = System.Drawing.Color.Red;
                    to.FontSpec.Fill.Color = System.Drawing.Color.White;
                    to.FontSpec.Border.Color = System.Drawing.Color.White;
                    to.FontSpec.Border.Width = 2;

                    zgc.GraphPane.GraphObjList.Add(poly);
                    zgc.GraphPane.GraphObjList.Add(to);
                }
            }
        }

        /// <summary>
        /// Dashed marker lines set by logLocate. zgc_ZoomEvent clears all graph objects, so it adds
        /// these back after each redraw.
        /// </summary>
        LineObj cursorLineL=null;
        LineObj cursorLineR=null;

        /// <summary>
        /// Rebuilds a chart's overlay objects: it clears them all, draws the mode bands, restores
        /// that chart's cursor line and repaints. When there is no mode history, the call does
        /// nothing, including nothing with the cursor line. It runs from the worker each cycle and
        /// from the zoom handlers.
        /// </summary>
        void zgc_ZoomEvent(ZedGraphControl zgc)
        {
            if (modeItems.Count > 0)
            {
                zgc.GraphPane.GraphObjList.Clear();
                // Clear Data empties the list on the UI thread; the lock keeps it whole while
                // the bands are drawn.
                lock (modeItems) zgc_drawMode(zgc);
                if (zgc == zgcL)
                {
                    if (cursorLineL != null) zgc.GraphPane.GraphObjList.Add(cursorLineL);
                }
                else if (zgc == zgcR)
                {
                    if (cursorLineR != null) zgc.GraphPane.GraphObjList.Add(cursorLineR);
                }

                zgc.Invalidate();
            }
        }

        /// <summary>
        /// After a user zoom on zgcL, the overlays are redrawn and tracking stops, so the worker no
        /// longer overwrites the zoomed scale.
        /// </summary>
        void zgcL_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            zgc_ZoomEvent(zgcL);
            zgcRangeEnable = false;
        }

        /// <summary>
        /// Same handling for a user zoom on zgcR.
        /// </summary>
        void zgcR_ZoomEvent(ZedGraphControl sender, ZoomState oldState, ZoomState newState)
        {
            zgc_ZoomEvent(zgcR);
            zgcRangeEnable = false;
        }

        /// <summary>
        /// Undoes user zoom on both charts and turns tracking back on. The next worker cycle moves
        /// both X axes to the current time window.
        /// </summary>
        private void buttonResetRange_Click(object sender, EventArgs e)
        {
            zgcL.RestoreScale(zgcL.GraphPane);
            zgcR.RestoreScale(zgcR.GraphPane);
            zgcRangeEnable = true;
        }

        /// <summary>
        /// Resets the mode history and the copter's stored data, and deselects every label from
        /// both charts. mode goes back to -1 so the next sample starts a fresh band. The message
        /// grid and msgID are left unchanged.
        /// </summary>
        private void buttonClearData_Click(object sender, EventArgs e)
        {
            mode = -1;
            lock (modeItems) modeItems.Clear();
            copter.clearData();

            foreach (Label label in labelList)
            {
                ObjectSelect os = (ObjectSelect)label.Tag;
                os.left = false;
                os.right = false;
            }
        }

        /// <summary>
        /// Places a vertical dashed marker at scale value x on both charts, in light grey behind
        /// the curves. Its Y uses chart fractions 0 to 1, so it spans the full chart height. The
        /// old line is removed first. The new one is added to the charts only when zgc_ZoomEvent
        /// next redraws.
        /// </summary>
        void logLocate(double x)
        {
            if (cursorLineL != null) zgcL.GraphPane.GraphObjList.Remove(cursorLineL);

            cursorLineL = new LineObj(Color.Black, x, 0, x, 1);
            cursorLineL.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            cursorLineL.IsClippedToChartRect = true;
            cursorLineL.Line.Style = DashStyle.Dash;
            cursorLineL.Line.Width = 2;
            cursorLineL.Line.Color = System.Drawing.Color.LightGray;
            cursorLineL.ZOrder = ZOrder.E_BehindCurves;

            if (cursorLineR != null) zgcR.GraphPane.GraphObjList.Remove(cursorLineR);

            cursorLineR = new LineObj(Color.Black, x, 0, x, 1);
            cursorLineR.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            cursorLineR.IsClippedToChartRect = true;
            cursorLineR.Line.Style = DashStyle.Dash;
            cursorLineR.Line.Width = 2;
            cursorLineR.Line.Color = System.Drawing.Color.LightGray;
            cursorLineR.ZOrder = ZOrder.E_BehindCurves;
        }

        /// <summary>
        /// Converts the double-click's pixel position into an X scale value and marks that time on
        /// both charts.
        /// </summary>
        private void zgcL_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PointF p = new PointF(e.X, e.Y);
            double x, y;
            zgcL.GraphPane.ReverseTransform(p, out x, out y);

            logLocate(x);
        }

        /// <summary>
        /// Same for the lower chart, so a double-click on either chart moves the marker on both.
        /// </summary>
        private void zgcR_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PointF p = new PointF(e.X, e.Y);
            double x, y;
            zgcR.GraphPane.ReverseTransform(p, out x, out y);

            logLocate(x);
        }

        /// <summary>
        /// On Enter with a valid unsigned number, it sets the new window width, undoes zoom and
        /// resumes tracking. Text that does not parse is left as typed, and the old range stays.
        /// </summary>
        private void textBoxZgcRange_KeyUp(object sender, KeyEventArgs e)
        {
            uint range;
            if ((e.KeyCode == Keys.Enter) && uint.TryParse(textBoxZgcRange.Text.ToString(), out range))
            {
                zgcL.RestoreScale(zgcL.GraphPane);
                zgcR.RestoreScale(zgcR.GraphPane);
                zgcRange = range;
                zgcRangeEnable = true; 
            }

        }
    }
}
