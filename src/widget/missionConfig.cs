/*
 * Edits a mission list in a grid and moves it between the grid, a copter and XML files.
 * missionList holds the entries and each grid row points to its entry through the NUM cell, which
 * holds that entry's 1-based count; the handlers keep both in step and renumber the counts. A
 * background thread posts UpdateUI to the UI thread every 100 ms to show the copter's mission
 * status. Loading from the copter runs a second thread that polls the download and reports
 * progress, then fills the grid on the UI thread. setCopter must be called before any button that
 * uses copter is clicked; only UpdateUI checks for a null copter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GarsaNex.AwMath;
using GarsaNex.GaltaDor;
using GarsaNex.Robot;

namespace GarsaNex.widget {
    public partial class missionConfig : UserControl {
        /// <summary>
        /// These delegate types wrap the UI-thread methods that the worker threads pass to
        /// BeginInvoke.
        /// </summary>
        private delegate void flusher();
        private delegate void UIFlusher();
        private delegate void dataGridViewUpdater();

        private Copter copter;
        /// <summary>
        /// Entry i has count i + 1. Handlers find an entry by parsing a row's NUM cell and
        /// subtracting one, so the counts must stay 1..n in list order.
        /// </summary>
        private List<missionControl> missionList = new List<missionControl>();
        /// <summary>
        /// Holds the index of the selected grid row, or -1 until a row is selected. Add inserts at
        /// this position.
        /// </summary>
        private int mission_index = -1;
        /// <summary>
        /// The status poller started in the constructor. Its loop never ends; it is a background
        /// thread so it does not keep the process alive.
        /// </summary>
        private Thread updater;

        /// <summary>
        /// Stays null until the first load. Load and Send check IsAlive, so only one load runs at a
        /// time and Send does nothing while a load is running.
        /// </summary>
        private Thread missionTimeoutThread;

        /// <summary>
        /// Grid column indexes, where MAX is the column count. Columns PARAM1..PARAM8 map to
        /// param[0..7] through ColumnIndex - PARAM1; for example, PARAM3 is column 4, and 4 - 2
        /// gives param[2].
        /// </summary>
        private enum MISSIONLIST {
            NUM = 0,
            MODE,
            PARAM1,
            PARAM2,
            PARAM3,
            PARAM4,
            PARAM5,
            PARAM6,
            PARAM7,
            PARAM8,
            MAX
        } ;

        /// <summary>
        /// Titles a column with the enum name and sets its width in pixels.
        /// </summary>
        private void gridViewInit(MISSIONLIST item, int length) {
            dataGridViewMission.Columns[(int)item].HeaderText = item.ToString();
            dataGridViewMission.Columns[(int)item].Width = length;
        }

        MISSIONTYPE mission_type;
        /// <summary>
        /// The load thread writes this and missionUpdateStatus, and UIUpdate reads both on the UI
        /// thread.
        /// </summary>
        private int missionLoadPercent;
        private string missionUpdateStatus;

        /// <summary>
        /// When soundPlay is true, UpdateUI shows the seconds elapsed since soundTimeStart.
        /// </summary>
        private DateTime soundTimeStart;
        private bool soundPlay = false;
        public missionConfig() {
            InitializeComponent();
            // DoubleBuffered is not public on DataGridView, so it is set through reflection to cut
            // flicker while the grid is updated often.
            dataGridViewMission.GetType().GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dataGridViewMission, true, null);
            // Creates the ten columns that the enum indexes.
            dataGridViewMission.ColumnCount = (int)MISSIONLIST.MAX;
            gridViewInit(MISSIONLIST.NUM, 50);
            gridViewInit(MISSIONLIST.MODE, 80);
            gridViewInit(MISSIONLIST.PARAM1, 80);
            gridViewInit(MISSIONLIST.PARAM2, 80);
            gridViewInit(MISSIONLIST.PARAM3, 80);
            gridViewInit(MISSIONLIST.PARAM4, 80);
            gridViewInit(MISSIONLIST.PARAM5, 80);
            gridViewInit(MISSIONLIST.PARAM6, 80);
            gridViewInit(MISSIONLIST.PARAM7, 80);
            gridViewInit(MISSIONLIST.PARAM8, 80);
            // NUM is the key that links a row to its list entry, so the user may not edit it.
            dataGridViewMission.Columns[(int)MISSIONLIST.NUM].ReadOnly = true;

            // The poller waits for the window handle before it posts anything, so it can start
            // before the control is shown.
            updater = new Thread(updateMissionStatus);
            updater.IsBackground = true;
            updater.Start();
        }

        /// <summary>
        /// Only the reference is stored. The ref parameter is not written back to.
        /// </summary>
        public void setCopter(ref Copter copter_ref) {
            this.copter = copter_ref;
        }

        /// <summary>
        /// Does nothing until a copter is set. The four status labels change only when
        /// getMissionStatus returns true; otherwise they keep their last text.
        /// </summary>
        private void UpdateUI() {
            if (copter != null) {
                ushort totalWaypoint, currentWaypoint;
                byte status, statusFlag;
                float timeout;
                if (soundPlay) {
                    // Elapsed milliseconds are divided by 1000, so 2500 ms shows as
                    // "soundTime:2.50s".
                    double t = (DateTime.Now - soundTimeStart).TotalMilliseconds / 1000.0;
                    labelSoundTime.Text = "soundTime:"+t.ToString("f2")+"s";
                }
                if(copter.getMissionStatus(out status, out totalWaypoint, out currentWaypoint, out statusFlag, out timeout)) {
                    labelMissionStatus.Text = "Status:" + status.ToString();
                    labelMissionStatusTime.Text = "Time:" + timeout.ToString("f2");
                    labelMissionStatusTotal.Text = "Total:" + totalWaypoint.ToString();
                    labelMissionStatusCount.Text = "Count:" + currentWaypoint.ToString();
                }
            }
        }

        /// <summary>
        /// BeginInvoke needs a window handle, so the loop first waits for one in 100 ms steps.
        /// </summary>
        private void updateMissionStatus() {
            while(!IsHandleCreated) {
                Thread.Sleep(100);
            }
            while (true) {
                Thread.Sleep(100);
                flusher fp = new flusher(UpdateUI);
                // BeginInvoke queues the call and does not wait, so this thread keeps its 100 ms
                // pace while the UI is busy.
                this.BeginInvoke(fp);
            }
        }

        /// <summary>
        /// Appends a default entry with count n + 1; for example, 3 entries give count 4. The new
        /// row goes last, so no other count changes.
        /// </summary>
        private void buttonAddLast_Click(object sender, EventArgs e) {
            int item_insert = missionList.Count;
            missionControl mission = new missionControl();
            mission.count = (ushort)(item_insert + 1);
            missionList.Insert(item_insert, mission);
            string[] parameters = mission.getParams();
            // getParams()[0] fills the MODE column and [1]..[8] fill PARAM1..PARAM8.
            dataGridViewMission.Rows.Add(mission.count, parameters[0], parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], parameters[6], parameters[7], parameters[8]);
        }

        /// <summary>
        /// Inserts a default entry before the selected row, and does nothing when no row has been
        /// selected. For example, with row 1 of 3 selected, the new entry takes index 1, and the
        /// loop renumbers the old entries at indexes 1 and 2 from counts 2 and 3 to 3 and 4.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e) {
            if (mission_index >= 0) {
                int item_insert = mission_index;
                missionControl mission = new missionControl();
                mission.count = (ushort)(item_insert + 1);
                missionList.Insert(item_insert, mission);
                string[] parameters = mission.getParams();

                dataGridViewMission.Rows.Insert(item_insert, mission.count, parameters[0], parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], parameters[6], parameters[7], parameters[8]);
                // Writing NUM cells raises CellValueChanged, but that handler acts only on MODE
                // and later columns.
                for (int i = 0; i < missionList.Count; i++) {
                    mission = missionList[i];
                    mission.count = (ushort)(i + 1);
                    dataGridViewMission.Rows[i].Cells[(int)MISSIONLIST.NUM].Value = mission.count;
                }
            }
        }

        /// <summary>
        /// Records the selected row and retitles the PARAM columns with the parameter names of that
        /// row's entry. The entry is found through the NUM count, not the row index. MultiSelect is
        /// off, so only the first selected row counts.
        /// </summary>
        private void dataGridViewMission_SelectionChanged(object sender, EventArgs e) {
            DataGridViewSelectedRowCollection selected = dataGridViewMission.SelectedRows;
            if (selected.Count > 0) {
                mission_index = selected[0].Index;
                int mission_num;
                int.TryParse(dataGridViewMission.Rows[mission_index].Cells[(int)MISSIONLIST.NUM].Value.ToString(), out mission_num);
                missionControl mission_select = missionList[mission_num - 1];
                string[] names = mission_select.getNames();
                dataGridViewMission.Columns[(int)MISSIONLIST.PARAM1].HeaderText = names[0];
                dataGridViewMission.Columns[(int)MISSIONLIST.PARAM2].HeaderText = names[1];
                dataGridViewMission.Columns[(int)MISSIONLIST.PARAM3].HeaderText = names[2];
                dataGridViewMission.Columns[(int)MISSIONLIST.PARAM4].HeaderText = names[3];
                dataGridViewMission.Columns[(int)MISSIONLIST.PARAM5].HeaderText = names[4];
                dataGridViewMission.Columns[(int)MISSIONLIST.PARAM6].HeaderText = names[5];
                dataGridViewMission.Columns[(int)MISSIONLIST.PARAM7].HeaderText = names[6];
                dataGridViewMission.Columns[(int)MISSIONLIST.PARAM8].HeaderText = names[7];
            }
        }

        /// <summary>
        /// Runs on the UI thread and copies the load thread's progress into the label and progress
        /// bar.
        /// </summary>
        private void UIUpdate() {
            labelLoadMission.Text = missionUpdateStatus;
            progressBarLoadMission.Value = missionLoadPercent;
        }

        /// <summary>
        /// Appends one row per list entry and never clears rows first. startMissionTimeoutThread
        /// empties the grid before the load begins.
        /// </summary>
        private void dataGridViewUpdate() {
            for (int i = 0; i < missionList.Count; i++) {
                missionControl mission = missionList[i];
                string[] parameters = mission.getParams();
                dataGridViewMission.Rows.Add(mission.count, parameters[0], parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], parameters[6], parameters[7], parameters[8]);
            }
        }

        /// <summary>
        /// Polls the copter every 50 ms and replaces missionList with the copter's list on each
        /// pass. While updating, progress is received * 100 / total, so 3 of 12 gives 25. The loop
        /// ends when the copter reports done, or when 500 ms pass with no change in the received
        /// count.
        /// </summary>
        private void missionTimeoutWork() {
            // i_old starts at -1, so the first count seen always counts as progress and resets the
            // timer.
            int total = -1,i_old=-1;
            bool done = false, timeout = false;
            DateTime updated = DateTime.Now;
            Trace.TraceInformation("missionConfig get mission list start");
            while(!done&&!timeout) {
                missionList = copter.getMissionList();
                if (copter.checkAllMissionUpdating()) {
                    total = copter.getAllMissionTotal();
                    missionLoadPercent = missionList.Count * 100 / total;
                    missionUpdateStatus = "Update:" + missionList.Count + "/" + total;
                    if(i_old!=missionList.Count) {
                        i_old = missionList.Count;
                        updated = DateTime.Now;
                    }
                }
                if(copter.checkAllMissionHasDone()) {
                    missionLoadPercent = 100;
                    done = true;
                    missionUpdateStatus = "Done";
                }
                // The timeout check comes after the done check, so if both hold in the same pass
                // the status ends as "Timeout".
                if((DateTime.Now-updated).TotalMilliseconds > 500) {
                    timeout = true;
                    missionUpdateStatus = "Timeout";
                }
                // The last UI update is posted after done or timeout is set, so the label shows
                // the final status.
                UIFlusher uifp = new UIFlusher(UIUpdate);
                this.BeginInvoke(uifp);
                Thread.Sleep(50);
            }
            Trace.TraceInformation("missionConfig get mission list done");
            // Fetches the list once more after the loop so the grid shows the final state whether
            // the load finished or timed out.
            missionList = copter.getMissionList();
            dataGridViewUpdater dgvp = new dataGridViewUpdater(dataGridViewUpdate);
            this.BeginInvoke(dgvp);
        }

        /// <summary>
        /// Does nothing while a load is running. Touches the grid, so it must run on the UI thread.
        /// It tells the copter to stop any update in progress and start a full download, and only
        /// then starts the polling thread.
        /// </summary>
        public void startMissionTimeoutThread() {
            if (missionTimeoutThread==null||(!missionTimeoutThread.IsAlive)) {
                missionLoadPercent = 0;
                missionList.Clear();
                dataGridViewMission.Rows.Clear();
                missionUpdateStatus = "Ready";
                copter.setMissionUpdateStop();
                copter.getAllMissionStart();
                missionTimeoutThread = new Thread(missionTimeoutWork);
                missionTimeoutThread.IsBackground = true;
                missionTimeoutThread.Start();
            }
        }

        private void buttonLoad_Click(object sender, EventArgs e) {
            startMissionTimeoutThread();
        }

        /// <summary>
        /// Clears the copter's missions and sends the entries in list order. It then starts a load
        /// that reads them back and replaces the list and the grid.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e) {
            if (missionTimeoutThread == null || (!missionTimeoutThread.IsAlive)) {
                copter.setMissionClear();
                for (int i = 0; i < missionList.Count; i++) {
                    missionControl mission = missionList[i];
                    copter.sendMission(mission);
                }
                startMissionTimeoutThread();
            }
        }

        private void buttonFlush_Click(object sender, EventArgs e) {
            copter.setMissionFlush();
        }

        /// <summary>
        /// The grid and list are cleared before the dialog opens, so cancelling leaves both empty.
        /// A root child becomes an entry only if it has Count and Type attributes, at least one
        /// child element, and Type equal to CONTROL.
        /// </summary>
        private void buttonLoadFile_Click(object sender, EventArgs e) {
            bool canCount, canType;
            // type and index live outside the loop, but canCount and canType reset for each node,
            // so a value left from an earlier node is never used.
            byte type = 0;
            ushort index = 0;
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Multiselect = false;
            openFile.Filter = "(mission file)|*.xml";
            dataGridViewMission.Rows.Clear();
            missionList.Clear();
            if (openFile.ShowDialog() == DialogResult.OK) {
                XDocument xml = XDocument.Load(openFile.FileName);
                XElement root = xml.Root;
                IEnumerable<XElement> nodeList = root.Elements();
                foreach (XElement node in nodeList) {
                    canCount = false;
                    canType = false;
                    foreach (XAttribute attr in node.Attributes()) {
                        // A true return from xmlGetValue marks the attribute as found.
                        if (awMath.xmlGetValue("Count", attr.Name.LocalName, attr.Value, ref index)) {
                            canCount = true;
                        }
                        if (awMath.xmlGetValue("Type", attr.Name.LocalName, attr.Value, ref type)) {
                            canType = true;
                        }
                    }
                    if (node.Elements().Count() > 0) {
                        if (canCount) {
                            if (canType) {
                                missionControl minfo = null;
                                if (type == (byte)MISSIONTYPE.CONTROL) {
                                    minfo = new missionControl();
                                }
                                // Each child element is tried against all nine names, so element
                                // order does not matter. Fields with no matching element keep the
                                // defaults of a new missionControl.
                                foreach (XElement cnode in node.Elements()) {
                                    if (type == (byte)MISSIONTYPE.CONTROL) {
                                        // The count is taken from the file as written and is not
                                        // renumbered.
                                        minfo.count = index;
                                        awMath.xmlGetValue("mode", cnode.Name.LocalName, cnode.Value, ref minfo.mode);
                                        awMath.xmlGetValue("param1", cnode.Name.LocalName, cnode.Value, ref minfo.param[0]);
                                        awMath.xmlGetValue("param2", cnode.Name.LocalName, cnode.Value, ref minfo.param[1]);
                                        awMath.xmlGetValue("param3", cnode.Name.LocalName, cnode.Value, ref minfo.param[2]);
                                        awMath.xmlGetValue("param4", cnode.Name.LocalName, cnode.Value, ref minfo.param[3]);
                                        awMath.xmlGetValue("param5", cnode.Name.LocalName, cnode.Value, ref minfo.param[4]);
                                        awMath.xmlGetValue("param6", cnode.Name.LocalName, cnode.Value, ref minfo.param[5]);
                                        awMath.xmlGetValue("param7", cnode.Name.LocalName, cnode.Value, ref minfo.param[6]);
                                        awMath.xmlGetValue("param8", cnode.Name.LocalName, cnode.Value, ref minfo.param[7]);
                                    }
                                }
                                if (type == (byte)MISSIONTYPE.CONTROL) {
                                    missionList.Add(minfo);
                                }
                            }
                        }
                    }
                }
                // Rows are added only after the whole file is read, in file order.
                for (int i = 0; i < missionList.Count; i++) {
                    missionControl mission = missionList[i];
                    string[] parameters = mission.getParams();
                    dataGridViewMission.Rows.Add(mission.count, parameters[0], parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], parameters[6], parameters[7], parameters[8]);
                }
            }
        }

        /// <summary>
        /// Writes a Root element with one Node per entry, with Count and Type attributes and, for
        /// CONTROL entries, mode and param1..param8 child elements. This is the layout that
        /// LoadFile reads back.
        /// </summary>
        private void buttonSaveFile_Click(object sender, EventArgs e) {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.FileName = "mission.xml";
            saveFile.Filter = "(mission file)|*.xml";
            if (saveFile.ShowDialog() == DialogResult.OK) {
                string filename = saveFile.FileName;
                XDocument xml = new XDocument();
                XElement root = new XElement("Root");
                xml.Add(root);
                for (int i = 0; i < missionList.Count; i++) {
                    missionControl mission = missionList[i];
                    XElement node = new XElement("Node");
                    root.Add(node);
                    // The count is saved as stored, so a reload gives the same NUM values.
                    XAttribute attr = new XAttribute("Count", mission.count);
                    node.Add(attr);
                    attr = new XAttribute("Type", (byte)mission.getType());
                    node.Add(attr);
                    if (mission.getType() == MISSIONTYPE.CONTROL) {
                        node.SetElementValue("mode", mission.mode);
                        node.SetElementValue("param1", mission.param[0]);
                        node.SetElementValue("param2", mission.param[1]);
                        node.SetElementValue("param3", mission.param[2]);
                        node.SetElementValue("param4", mission.param[3]);
                        node.SetElementValue("param5", mission.param[4]);
                        node.SetElementValue("param6", mission.param[5]);
                        node.SetElementValue("param7", mission.param[6]);
                        node.SetElementValue("param8", mission.param[7]);
                    }
                }
                xml.Save(filename);
            }
        }

        private void buttonMissionStart_Click(object sender, EventArgs e) {
            copter.setMissionStart();
        }

        private void buttonMissionStop_Click(object sender, EventArgs e) {
            // Sends setMissionFreq before setMissionStop.
            copter.setMissionFreq();
            copter.setMissionStop();
        }

        /// <summary>
        /// Both mode buttons call setMode with the mode byte and two zero arguments.
        /// </summary>
        private void buttonModeLand_Click(object sender, EventArgs e) {
            copter.setMode((byte)Copter.FLIGHT_MODE.LAND, 0, 0);
        }

        private void buttonModeStop_Click(object sender, EventArgs e) {
            copter.setMode((byte)Copter.FLIGHT_MODE.STOP, 0, 0);
        }

        /// <summary>
        /// Keeps missionList aligned with grid rows. It drops the entries at the removed rows that
        /// the list still holds (Load empties it before clearing the grid), then renumbers counts
        /// to 1..n.
        /// </summary>
        private void dataGridViewMission_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
            // Removing at one index RowCount times works because each removal shifts the next
            // entry down; for example, removing 2 rows at index 1 of 5 entries drops entries 1 and
            // 2.
            for (int r = 0; r < e.RowCount && e.RowIndex < missionList.Count; r++) missionList.RemoveAt(e.RowIndex);
            for (int i = 0; i < missionList.Count; i++) {
                if (missionList[i] != null) {
                    missionControl mission = missionList[i];
                    mission.count = (ushort)(i + 1);
                    dataGridViewMission.Rows[i].Cells[(int)MISSIONLIST.NUM].Value = mission.count;
                }
            }
        }

        /// <summary>
        /// A PARAM edit is parsed as a float and stored in the matching param slot. A MODE edit is
        /// parsed as a byte, passed to setMode, and the cell is rewritten with getMode(). Text that
        /// does not parse turns the cell light blue and leaves the entry unchanged; a good value
        /// turns it white.
        /// </summary>
        private void dataGridViewMission_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            int item;
            byte mode_byte;
            float item_float;
            // RowIndex >= 0 skips header cells, and the null test skips cells that were emptied.
            if (e.RowIndex >= 0 && e.ColumnIndex > (int)MISSIONLIST.MODE && dataGridViewMission.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null) {
                missionControl ml;
                if (float.TryParse(dataGridViewMission.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out item_float)) {
                    int.TryParse(dataGridViewMission.Rows[e.RowIndex].Cells[(int)MISSIONLIST.NUM].Value.ToString(), out item);
                    ml = missionList[item - 1];
                    // For example, an edit in PARAM4 (column 5) stores to param[5 - 2] = param[3].
                    ml.param[e.ColumnIndex - (int)MISSIONLIST.PARAM1] = item_float;
                    ml.getParams();
                    style.BackColor = Color.White;
                } else {
                    style.BackColor = Color.LightBlue;
                }
                dataGridViewMission.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = style;
            } else if (e.RowIndex >= 0 && e.ColumnIndex == (int)MISSIONLIST.MODE && dataGridViewMission.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null) {
                missionControl ml;
                if (byte.TryParse(dataGridViewMission.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out mode_byte)) {
                    int.TryParse(dataGridViewMission.Rows[e.RowIndex].Cells[(int)MISSIONLIST.NUM].Value.ToString(), out item);
                    ml = missionList[item - 1];
                    ml.setMode(mode_byte);
                    dataGridViewMission.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ml.getMode();
                    style.BackColor = Color.White;
                }else {
                    style.BackColor = Color.LightBlue;
                }
                dataGridViewMission.Rows[e.RowIndex].Cells[e.ColumnIndex].Style = style;
            }
        }
    }
}
