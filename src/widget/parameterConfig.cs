/*
 * Loads a parameter list from the copter, shows it in a five-column grid with a two-level label
 * tree for filtering, and writes edited values back to the copter. Loading and sending each run on
 * a background thread that polls the copter, posts progress to the UI with BeginInvoke, and at the
 * end schedules a grid rebuild on the UI thread. The workers and the UI thread share paramList,
 * loadParamPercent and paramUpdateStatus. setCopter must be called before Load, Send or Flush,
 * because those paths call the copter. The Edit Value column holds pending changes: Send compares
 * it with Value, and LoadFile fills it from a header file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Diagnostics;

namespace GarsaNex.widget
{
    public partial class parameterConfig : UserControl
    {
        /// <summary>
        /// Both delegates wrap parameterless UI-thread methods so that worker threads can pass them
        /// to BeginInvoke.
        /// </summary>
        private delegate void UIFlusher();
        private delegate void dataUiUpdater();

        /// <summary>
        /// Null until setCopter runs; the thread starters, the workers and the Flush button all
        /// dereference it.
        /// </summary>
        private Robot.Copter copter;

        /// <summary>
        /// Replaced wholesale by copter.getParamList() in the workers; elsewhere each item is read,
        /// changed and written back by index.
        /// </summary>
        private List<TortaLix.TortalixBase.param_s> paramList = new List<TortaLix.TortalixBase.param_s>();
        /// <summary>
        /// Holds entries of the form "label1" or "label1.label2", built by
        /// treeViewLabel_AfterCheck; when empty, every parameter is shown.
        /// </summary>
        private List<string> paramCheckList = new List<string>();

        /// <summary>
        /// The two start methods refuse to start either thread while the other is alive, so a load
        /// and a set never run against the copter at the same time.
        /// </summary>
        private Thread loadParamTimeoutThread;
        private Thread setParamTimeoutThread;

        /// <summary>
        /// One pending write; done becomes true once the read-back value equals val. Because this
        /// is a struct, changing done needs a copy, a change and a store back into the list.
        /// </summary>
        private struct paramSet_s {
            public string name;
            public float val;
            public ushort id;
            public bool done;
        }

        private List<paramSet_s> paramSetList = new List<paramSet_s>();

        /// <summary>
        /// Written by the worker threads and read by UIUpdate on the UI thread; loadParamPercent
        /// must stay within 0..100 for the progress bar.
        /// </summary>
        private string paramUpdateStatus;
        private int loadParamPercent;
        /// <summary>
        /// Set to true only when a load completes, and never reset here; it gates SaveFile and
        /// LoadFile.
        /// </summary>
        private bool loadParamDone;

        /// <summary>
        /// searchCount is the row index of the last match, or -1 to start from the top;
        /// searchString is the text last searched, used to tell a new search from a repeated Enter.
        /// </summary>
        private int searchCount;
        private string searchString = "";

        /// <summary>
        /// Maps parameter names to descriptions; when a name appears more than once in the file,
        /// the first entry wins.
        /// </summary>
        private Dictionary<string, string> paramDescribeDict = new Dictionary<string, string>();
        /// <summary>
        /// Starts as a bare file name; loadParamDescribe prefixes it with the current directory in
        /// place, so a second call would prefix it twice.
        /// </summary>
        private string paramDescribeFileName = "paramDescribe_zh.txt";

        /// <summary>
        /// Column indices of the grid, in the order set up in the constructor.
        /// </summary>
        private enum DATATYPE{ ID=0, NAME=1, VALUE=2, EDITVALUE=3, DESC=4 }
        public parameterConfig()
        {
            InitializeComponent();

            Trace.TraceInformation("parameterConfig init");

            progressBarLoadParam.Maximum = 100;
            progressBarLoadParam.Minimum = 0;

            // DoubleBuffered is a non-public property, so it is set through reflection; this cuts
            // repaint flicker when many rows change.
            dataGridView1.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dataGridView1, true, null);
            // Five columns, one per DATATYPE value; dataGridViewUpdate later makes every column
            // except Edit Value read-only on each row.
            dataGridView1.ColumnCount = 5;

            dataGridView1.Columns[(int)DATATYPE.ID].HeaderText = "No";
            dataGridView1.Columns[(int)DATATYPE.ID].Width = 50;
            dataGridView1.Columns[(int)DATATYPE.NAME].HeaderText = "Name";
            dataGridView1.Columns[(int)DATATYPE.NAME].Width = 250;
            dataGridView1.Columns[(int)DATATYPE.VALUE].HeaderText = "Value";
            dataGridView1.Columns[(int)DATATYPE.VALUE].Width = 100;
            dataGridView1.Columns[(int)DATATYPE.EDITVALUE].HeaderText = "Edit Value";
            dataGridView1.Columns[(int)DATATYPE.EDITVALUE].Width = 100;
            dataGridView1.Columns[(int)DATATYPE.DESC].HeaderText = "Describe";
            dataGridView1.Columns[(int)DATATYPE.DESC].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Loads the descriptions once so that rows added later can fill the Describe column.
            loadParamDescribe();
        }
        /// <summary>
        /// Stores the copter reference that the loading, sending and flushing paths use.
        /// </summary>
        public void setCopter(ref Robot.Copter copter_ref)
        {
            copter = copter_ref;
        }

        /// <summary>
        /// Clears checks on the two tree levels that setTreeView builds. Each change raises
        /// AfterCheck, which is why buttonClearTreeCheck_Click unhooks that handler first.
        /// </summary>
        private void clearTreeCheck()
        {
            foreach (TreeNode tn in treeViewLabel.Nodes) {
                tn.Checked = false;
                foreach (TreeNode ct in tn.Nodes)
                {
                    ct.Checked = false;
                }
            }
        }

        /// <summary>
        /// Builds one top node per distinct label1 and, under it, one child per distinct label2,
        /// keeping first-seen order. A parameter with a null label1 is skipped, and a null label2
        /// adds no child. Example: (A,x), (A,y), (A,x), (B,null) gives A with children x and y, and
        /// a childless B.
        /// </summary>
        private void setTreeView() {
            bool ishas=false;
            // Placeholder only; every path that uses curNode assigns it first.
            TreeNode curNode = new TreeNode();

            treeViewLabel.Nodes.Clear();
            foreach (TortaLix.TortalixBase.param_s p in paramList) {
                if (p.label1 != null)
                {
                    ishas = false;
                    foreach (TreeNode tn in treeViewLabel.Nodes)
                    {
                        if (tn.Text.Equals(p.label1)) {
                            ishas = true;
                            curNode = tn;
                            break;
                        }
                    }
                    // A new top node cannot hold this label2 yet, so no duplicate search is
                    // needed.
                    if (!ishas) {
                        curNode = new TreeNode(p.label1);
                        treeViewLabel.Nodes.Add(curNode);
                        if (p.label2 != null) {
                            curNode.Nodes.Add(p.label2);
                        }
                    } else if (p.label2 != null) {
                        ishas = false;
                        foreach (TreeNode tn in curNode.Nodes) {
                            if (tn.Text.Equals(p.label2))
                            {
                                ishas = true;
                                break;
                            }
                        }
                        if (!ishas)
                        {
                            curNode.Nodes.Add(p.label2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads tab-separated lines with GB2312 encoding into paramDescribeDict. If the file is
        /// missing, the dictionary stays empty and the Describe column is left blank.
        /// </summary>
        private void loadParamDescribe() {

            paramDescribeFileName = System.Environment.CurrentDirectory + System.IO.Path.DirectorySeparatorChar + paramDescribeFileName;

            if (System.IO.File.Exists(paramDescribeFileName))
            {
                System.IO.StreamReader fr = new System.IO.StreamReader(paramDescribeFileName, Encoding.GetEncoding("GB2312"));

                string line;
                while ((line = fr.ReadLine()) != null)
                {
                    if (line.IndexOf('\t') >= 0)
                    {
                        string name, value;
                        // The name is the text before the first tab and the description is the
                        // text after the last tab; any middle columns are ignored. Example:
                        // "ABC\tx\tmotor gain" gives "ABC" and "motor gain". A line without a tab
                        // is skipped.
                        name = line.Substring(0, line.IndexOf('\t'));
                        value = line.Substring(line.LastIndexOf('\t') + 1);

                        // Keeps the first description seen for a name.
                        if ((paramDescribeDict.ContainsKey(name) == false))
                        {
                            paramDescribeDict[name] = value;
                        }
                    }
                }

                fr.Close();
            }

        }

        /* Thread Part*/
        public void startLoadParamTimeoutThread() {
            // Starts only when neither worker is alive. It resets progress, empties the list, asks
            // the copter to stop any parameter update and start fetching all parameters, then
            // begins polling.
            if ((loadParamTimeoutThread == null || !loadParamTimeoutThread.IsAlive) &&
                (setParamTimeoutThread == null || !setParamTimeoutThread.IsAlive))
            {
                loadParamPercent = 0;

                paramList.Clear();
                paramUpdateStatus = "Ready";
                copter.setParamUpdateStop();
                copter.getAllParamStart();

                loadParamTimeoutThread = new Thread(loadParamTimeoutWork);
                loadParamTimeoutThread.IsBackground = true;
                loadParamTimeoutThread.Start();
            }
        }
        /// <summary>
        /// Same mutual guard as the load starter. paramList is left as is, and the worker uses
        /// paramSetList, which buttonSend_Click fills first.
        /// </summary>
        public void startSetParamTimeoutThread() {
            if ((setParamTimeoutThread == null || !setParamTimeoutThread.IsAlive) &&
                    (loadParamTimeoutThread == null || !loadParamTimeoutThread.IsAlive))
            {
                loadParamPercent = 0;

                paramUpdateStatus = "Ready";

                setParamTimeoutThread = new Thread(setParamTimeoutWork);
                setParamTimeoutThread.IsBackground = true;
                setParamTimeoutThread.Start();
            }
        }
    
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            // Clears the list and the rows so that the rebuild after loading adds every row afresh
            // instead of matching stale ones.
            paramList.Clear();
            dataGridView1.Rows.Clear();

            startLoadParamTimeoutThread();
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke and copies the worker's status and percent
        /// into the controls.
        /// </summary>
        private void UIUpdate()
        {
            labelLoadParam.Text = paramUpdateStatus;
            progressBarLoadParam.Value = loadParamPercent;
        }
        /// <summary>
        /// Works in three phases. It marks each parameter valid from paramCheckList, updates rows
        /// that already exist by name, adds a row for each valid parameter that has none, and then
        /// locks every cell except Edit Value. Rows that already exist are updated whether or not
        /// they are valid, so callers that filter clear the rows first. Example: with ["A.x","B"],
        /// (A,x) and every B parameter become valid and (A,y) does not.
        /// </summary>
        private void dataGridViewUpdate()
        {
            DataGridViewRowCollection rows;

            if (paramCheckList.Count > 0)
            {
                for (int iparam = 0; iparam < paramList.Count; iparam++)
                {
                    TortaLix.TortalixBase.param_s param = paramList[iparam];
                    param.valid = false;
                    paramList[iparam] = param;
                }

                foreach (string s in paramCheckList) {
                    // "A.x" splits into two parts and matches label1 and label2; "A" splits into
                    // one part and matches label1 alone. Any other number of parts matches
                    // nothing.
                    string[] selectString = s.Split('.');

                    for (int iparam = 0; iparam < paramList.Count; iparam++)
                    {
                        TortaLix.TortalixBase.param_s param = paramList[iparam];
                        if (selectString.Length == 2)
                        {
                            if ((param.label1 != null) && (param.label2 != null) && (param.label1.Equals(selectString[0])) && (param.label2.Equals(selectString[1])))
                            {
                                param.valid = true;
                                paramList[iparam] = param;
                            }
                        }
                        else if (selectString.Length == 1)
                        {
                            if ((param.label1 != null) && (param.label1.Equals(selectString[0])))
                            {
                                param.valid = true;
                                paramList[iparam] = param;
                            }
                        }
                    }
                }
            }
            else
            {
                for (int iparam = 0; iparam < paramList.Count; iparam++)
                {
                    TortaLix.TortalixBase.param_s param = paramList[iparam];
                    param.valid = true;
                    paramList[iparam] = param;
                }
            }

            // Linear name search over all rows for each parameter, so the cost grows with
            // parameters times rows.
            for (int iparam = 0; iparam < paramList.Count; iparam++)
            {
                Boolean isFind = false;
                TortaLix.TortalixBase.param_s param = paramList[iparam];
                rows = dataGridView1.Rows;

                for (int i = 0; i < rows.Count; i++)
                {
                    DataGridViewCellCollection cells = rows[i].Cells;
                    if ((cells[(int)DATATYPE.NAME] != null) && (cells[(int)DATATYPE.NAME].Value != null) && cells[(int)DATATYPE.NAME].Value.Equals(param.name))
                    {
                        isFind = true;

                        String value = param.value.ToString();
                        cells[(int)DATATYPE.VALUE].Value = value;

                        // Recolors a filled edit cell: light blue when it differs from the fresh
                        // value, white when equal. If either side does not parse, the style is
                        // left unchanged.
                        if (cells[(int)DATATYPE.EDITVALUE].Value != null)
                        {
                            float editValue, currentValue;
                            bool result = float.TryParse(cells[(int)DATATYPE.EDITVALUE].Value.ToString(), out editValue);
                            bool currentResult = float.TryParse(cells[(int)DATATYPE.VALUE].Value.ToString(), out currentValue);
                            if (result == true)
                            {
                                if (currentResult == true)
                                {
                                    DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();

                                    if (currentValue == editValue)
                                    {
                                        cellStyle.BackColor = Color.White;
                                    }
                                    else
                                    {
                                        cellStyle.BackColor = Color.LightSkyBlue;
                                    }

                                    cells[(int)DATATYPE.EDITVALUE].Style = cellStyle;
                                }
                            }
                        }
                    }
                }

                // Rows with a description get an empty string in Edit Value. The other rows get
                // only three cells, so Edit Value and Describe stay null.
                if ((!isFind) && (param.valid))
                {
                    if (paramDescribeDict.ContainsKey(param.name))
                    {
                        dataGridView1.Rows.Add(param.id, param.name, param.value, "", paramDescribeDict[param.name]);
                    }
                    else
                    {
                        dataGridView1.Rows.Add(param.id, param.name, param.value);
                    }
                }
            }

            // Applied to all rows every time, because rows may have just been added.
            rows = dataGridView1.Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                DataGridViewCellCollection cells = rows[i].Cells;
                cells[(int)DATATYPE.ID].ReadOnly = true;
                cells[(int)DATATYPE.NAME].ReadOnly = true;
                cells[(int)DATATYPE.VALUE].ReadOnly = true;
                cells[(int)DATATYPE.DESC].ReadOnly = true;
            }
        }
        /// <summary>
        /// After a load, rebuilds the grid first and then the label tree from the same paramList.
        /// </summary>
        private void dataUILoadUpdate()
        {
            dataGridViewUpdate();
            setTreeView();
        }
        /// <summary>
        /// After a set, fetches the list again so the Value column and the edit-cell colors show
        /// the values read back.
        /// </summary>
        private void dataUISetUpdate()
        {
            paramList = copter.getParamList();
            dataGridViewUpdate();
        }
        /// <summary>
        /// Makes up to five rounds. Each round sends every pending write, waits 100 ms, requests
        /// each pending parameter by id, waits 100 ms, then reads the values by name and marks
        /// exact matches done. The loop ends when all entries match or the retries run out;
        /// dataUISetUpdate is scheduled either way. Example: with three writes and two confirmed in
        /// the first round, the percent is 66, the status reads "Update:2/3" and four retries
        /// remain.
        /// </summary>
        private void setParamTimeoutWork()
        {
            Boolean isDone = false;
            int retry = 5;

            Trace.TraceInformation("setParamTimeoutWork Start");
            while (!isDone && retry > 0) {
                int num = 0;

                for (int i = 0; i < paramSetList.Count; i++) {
                    if (!paramSetList[i].done) {
                        copter.setParam(paramSetList[i].name, paramSetList[i].val);
                    }
                }

                Thread.Sleep(100);

                for (int i = 0; i < paramSetList.Count; i++) {
                    if (!paramSetList[i].done) {
                        copter.getParam(paramSetList[i].id);
                    }
                }


                Thread.Sleep(100);

                // Every entry is checked, including ones already done, so num counts all entries
                // that match now rather than only the new ones.
                for (int i = 0; i < paramSetList.Count; i++)
                {
                    float recvValue = 0;
                    copter.getParamItem(paramSetList[i].name, ref recvValue);

                    if (paramSetList[i].val.Equals(recvValue))
                    {
                        paramSet_s setDone = paramSetList[i];
                        setDone.done = true;
                        paramSetList[i] = setDone;
                        num++;
                    }
                }

                if (paramSetList.Count == num)
                {
                    isDone = true;
                }
                else
                {
                    retry--;
                }

                // buttonSend_Click starts this thread only when paramSetList is non-empty, which
                // keeps this division defined.
                loadParamPercent = (num * 100) / paramSetList.Count;
                paramUpdateStatus = "Update:" + num.ToString() + "/" + paramSetList.Count.ToString();
                UIFlusher uiFlush = new UIFlusher(UIUpdate);
                // Marshals the progress update to the UI thread without waiting for it; once the
                // control is closed the worker ends.
                try { base.BeginInvoke(uiFlush); } catch (InvalidOperationException) { return; }
            }
            
            Trace.TraceInformation("setParamTimeoutWork Done");
            dataUiUpdater buildUpdater = new dataUiUpdater(dataUISetUpdate);
            try { base.BeginInvoke(buildUpdater); } catch (InvalidOperationException) { }
        }
        /// <summary>
        /// Polls every 50 ms. While the copter reports updating, it computes progress from the
        /// received count over the total and restarts the timeout clock whenever the count changes.
        /// The load therefore stops after 500 ms with no new parameters, not after 500 ms in total.
        /// Example: 50 of 200 received gives 25 percent and "Update:50/200".
        /// </summary>
        private void loadParamTimeoutWork() {

            int temp_paramTotal = -1;
            int temp_paramUpdatingTotal = -1;

            Boolean isLoadDone = false;
            Boolean isTimeout = false;
            DateTime timeoutTime;

            Trace.TraceInformation("loadParamTimeoutWork Start");
            // The clock starts here, so the status becomes "Timeout" if the count never changes
            // within 500 ms.
            timeoutTime = DateTime.Now;
            while ((!isLoadDone) && (!isTimeout)) {
                paramList = copter.getParamList();

                if (copter.checkAllParamUpdating()) {

                    temp_paramTotal = copter.getAllParamTotal();

                    loadParamPercent = (paramList.Count * 100) / temp_paramTotal;

                    paramUpdateStatus = "Update:" + paramList.Count.ToString() + "/" + temp_paramTotal.ToString();

                    if (temp_paramUpdatingTotal != paramList.Count)
                    {
                        temp_paramUpdatingTotal = paramList.Count;
                        timeoutTime = DateTime.Now;
                    }
                }

                if (copter.checkAllParamHasDone())
                {
                    loadParamPercent = 100;

                    isLoadDone = true;
                    // Enables SaveFile and LoadFile.
                    loadParamDone = true;

                    paramUpdateStatus = "Done";
                }

                if (((DateTime.Now - timeoutTime).TotalMilliseconds > 500))
                {
                    isTimeout = true;
                    paramUpdateStatus = "Timeout";
                }

                UIFlusher uiFlush = new UIFlusher(UIUpdate);
                // If the control's handle is gone, the worker returns at once and skips the final
                // rebuild.
                try { base.BeginInvoke(uiFlush); } catch (InvalidOperationException) { return; }

                Thread.Sleep(50);
            }

            Trace.TraceInformation("loadParamTimeoutWork done");
            // Fetches the final list after either Done or Timeout, so a partial load still fills
            // the grid and tree.
            paramList = copter.getParamList();
            dataUiUpdater buildUpdater = new dataUiUpdater(dataUILoadUpdate);
            try { base.BeginInvoke(buildUpdater); } catch (InvalidOperationException) { }
        }

        /* Button Event*/
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only Edit Value cells in real rows are handled. A number that differs from Value
            // turns the cell light blue, and an equal number or an empty cell turns it white. Text
            // that does not parse is set back to null, which raises this event again and takes the
            // white branch.
            if ((e.ColumnIndex == (int)DATATYPE.EDITVALUE) && (e.RowIndex >= 0))
            {
                DataGridViewCell cell = dataGridView1[e.ColumnIndex, e.RowIndex];
                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                if (cell.Value != null)
                {
                    float editValue;
                    bool result = float.TryParse(cell.Value.ToString(), out editValue);
                    if (result == true)
                    {
                        float value;
                        // The parse result is ignored; if Value does not parse, TryParse leaves
                        // value at 0, so any nonzero edit shows as changed.
                        float.TryParse(dataGridView1[(int)DATATYPE.VALUE, e.RowIndex].Value.ToString(), out value);
                        if (!editValue.Equals(value))
                        {
                            cellStyle.BackColor = Color.LightSkyBlue;
                            cell.Style = cellStyle;
                        }
                        else
                        {
                            cellStyle.BackColor = Color.White;
                            cell.Style = cellStyle;
                        }
                    }
                    else
                    {
                        cell.Value = null;
                    }
                }
                else
                {
                    cellStyle.BackColor = Color.White;
                    cell.Style = cellStyle;
                }
            }
        }

        /// <summary>
        /// Does nothing while either worker runs. It collects each row whose edit text and current
        /// value both parse and differ, then starts the set thread. Example: Value "1.5" with edit
        /// "2" queues 2; edit "1.50" is equal and is skipped; edit "" does not parse and is
        /// skipped.
        /// </summary>
        private void buttonSend_Click(object sender, EventArgs e)
        {
            if ((setParamTimeoutThread != null) && (setParamTimeoutThread.IsAlive == true))
            {
                return;
            }
            else if ((loadParamTimeoutThread != null) && (loadParamTimeoutThread.IsAlive == true))
            {
                return;
            }

            paramSetList.Clear();
            DataGridViewRowCollection rows = dataGridView1.Rows;

            for (int i = 0; i < rows.Count; i++)
            {
                DataGridViewCellCollection cells = rows[i].Cells;

                if ((cells[(int)DATATYPE.EDITVALUE].Value != null) && (cells[(int)DATATYPE.VALUE].Value != null))
                {
                    string name = (string)cells[(int)DATATYPE.NAME].Value;
                    ushort id = (ushort)cells[(int)DATATYPE.ID].Value;

                    float editValue, value ;
                    bool valueConvertResult = float.TryParse(cells[(int)DATATYPE.VALUE].Value.ToString(), out value);
                    if (float.TryParse(cells[(int)DATATYPE.EDITVALUE].Value.ToString(), out editValue) == true)
                    {
                        if ((valueConvertResult == true) && (editValue != value))
                        {
                            paramSet_s newSet;
                            newSet.name = name;
                            newSet.id = id;
                            newSet.val = editValue;
                            newSet.done = false;

                            paramSetList.Add(newSet);
                        }
                    }
                }
            }

            if (paramSetList.Count > 0)
            {
                startSetParamTimeoutThread();
            }
        }

        /// <summary>
        /// Works only on Enter. New text first paints every name cell that holds it
        /// (case-insensitive substring) light pink and the others white. Each Enter then selects
        /// the next matching row after searchCount and scrolls to it. Example: with matches in rows
        /// 2 and 5, presses select 2, then 5, then nothing (resetting to -1), then 2 again.
        /// </summary>
        private void textBoxSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DataGridViewRowCollection rows;
                string searchTxt = ((TextBox)sender).Text;

                // The same text keeps searchCount, so pressing Enter again moves to the next
                // match.
                if (!searchString.Equals(searchTxt))
                {
                    searchString = searchTxt;
                    searchCount = -1;

                    rows = dataGridView1.Rows;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        DataGridViewCellCollection cells = rows[i].Cells;
                        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();

                        if (cells[(int)DATATYPE.NAME].Value != null)
                        {
                            // Empty text matches nothing, so clearing the box and pressing Enter
                            // removes all highlights.
                            if (!searchTxt.Equals("") && (cells[(int)DATATYPE.NAME].Value.ToString().IndexOf(searchTxt, StringComparison.OrdinalIgnoreCase) >= 0))
                            {
                                cellStyle.BackColor = Color.LightPink;
                            }
                            else
                            {
                                cellStyle.BackColor = Color.White;
                            }

                            cells[(int)DATATYPE.NAME].Style = cellStyle;
                        }
                    }
                }

                rows = dataGridView1.Rows;
                // Advances past the last match; from -1 this starts at row 0.
                searchCount++;

                for (int i = 0; i < rows.Count; i++)
                {
                    dataGridView1.Rows[i].Selected = false;
                }

                while (searchCount < rows.Count)
                {
                    DataGridViewCellCollection cells = rows[searchCount].Cells;
                    if ((cells[(int)DATATYPE.NAME].Value != null) && (!searchTxt.Equals("")) && (cells[(int)DATATYPE.NAME].Value.ToString().IndexOf(searchTxt, StringComparison.OrdinalIgnoreCase) >= 0))
                    {
                        dataGridView1.Rows[searchCount].Selected = true;
                        dataGridView1.FirstDisplayedScrollingRowIndex = searchCount;
                        break;
                    }

                    searchCount++;
                }

                // Past the end, -1 makes the next Enter wrap to the top.
                if (searchCount >= rows.Count)
                {
                    searchCount = -1;
                }
            }
        }

        /// <summary>
        /// Writes paramList rather than the grid, so parameters hidden by the tree filter are
        /// included and edit values are not. Each line is "#define " + name + "_DEF " + value with
        /// four decimals; for example, name ABC with value 1.5 gives "#define ABC_DEF 1.5000".
        /// </summary>
        private void buttonSaveFile_Click(object sender, EventArgs e)
        {
            if (!loadParamDone)
            {
                MessageBox.Show("Need Load Param First");
                return;
            }

            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.FileName = "param.h";
            fileDialog.Filter = "(param .h file)|*.h";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileStream fs = new System.IO.FileStream(fileDialog.FileName, System.IO.FileMode.Create);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                
                sw.Write("#ifndef _PARAM_MR100_H_" + Environment.NewLine);
                sw.Write("#define _PARAM_MR100_H_" + Environment.NewLine);
                sw.Write(Environment.NewLine);

                for (int i = 0; i < paramList.Count; i++)
                {
                    // "f4" formats with the current culture, and buttonLoadFile_Click parses with
                    // it too, so files round-trip under the same culture.
                    sw.Write("#define " + paramList[i].name + "_DEF " + paramList[i].value.ToString("f4") + Environment.NewLine);
                }

                sw.Write(Environment.NewLine);
                sw.Write("#endif");

                sw.Flush();

                sw.Close();
                fs.Close();
            }

        }

        /// <summary>
        /// Reads lines split on single spaces and keeps those that start with "#define" and have at
        /// least three parts. The guard lines split into two parts and are skipped. Values that
        /// differ from a row's current value go into that row's Edit Value cell, which raises
        /// CellValueChanged and turns it blue. Parameters with no row in the grid, for example when
        /// filtered out, are ignored.
        /// </summary>
        private void buttonLoadFile_Click(object sender, EventArgs e)
        {
            if (!loadParamDone)
            {
                MessageBox.Show("Need Load Param First");
                return;
            }
            
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false; //是否可以打开多个文件，此处不能改为true
            fileDialog.Filter = "(param .h file)|*.h";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                List<TortaLix.TortalixBase.param_s> loadParamList = new List<TortaLix.TortalixBase.param_s>();

                System.IO.StreamReader sr = new System.IO.StreamReader(new System.IO.FileStream(fileDialog.FileName,  System.IO.FileMode.Open));
                string line;

                while ((line = sr.ReadLine()) != null)
                {
                    string[] sArray = line.Split(' ');
                    if((sArray.Length >= 3) && sArray[0].Equals("#define")) {
                        TortaLix.TortalixBase.param_s param = new TortaLix.TortalixBase.param_s();
                        // Drops the last four characters, the "_DEF" suffix that SaveFile appends:
                        // "ABC_DEF" becomes "ABC".
                        param.name = sArray[1].Substring(0, sArray[1].Length - 4);
                        // A value that does not parse becomes 0.
                        float.TryParse(sArray[2], out param.value);
                        loadParamList.Add(param);
                    }
                }

                sr.Close();

                for (int iparamLoad = 0; iparamLoad < loadParamList.Count; iparamLoad++) {
                    TortaLix.TortalixBase.param_s param = loadParamList[iparamLoad];
                    DataGridViewRowCollection rows = dataGridView1.Rows;

                    for (int i = 0; i < rows.Count; i++)
                    {
                        DataGridViewCellCollection cells = rows[i].Cells;
                        float editValue;

                        if ((cells[(int)DATATYPE.NAME].Value != null) && 
                            (cells[(int)DATATYPE.NAME].Value.ToString().Equals(param.name)) && 
                            (cells[(int)DATATYPE.VALUE].Value != null) &&
                            (float.TryParse(cells[(int)DATATYPE.VALUE].Value.ToString(), out editValue) == true) &&
                            (editValue != param.value))
                        {
                            cells[(int)DATATYPE.EDITVALUE].Value = param.value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls the copter directly, without the worker guard that Send uses.
        /// </summary>
        private void buttonFlush_Click(object sender, EventArgs e)
        {
            copter.setParamFlush();
        }

        private void buttonClearEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRowCollection rows = dataGridView1.Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                DataGridViewCellCollection cells = rows[i].Cells;
                // The empty string raises CellValueChanged, which fails to parse it and sets the
                // cell to null; Send then skips these rows.
                cells[(int)DATATYPE.EDITVALUE].Value = "";

                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                cellStyle.BackColor = Color.White;
                cells[(int)DATATYPE.EDITVALUE].Style = cellStyle;
            }

        }

        /// <summary>
        /// Rebuilds paramCheckList from the whole tree. Each checked child adds "parent.child", and
        /// a checked parent adds its own name only when none of its children is checked. Example: A
        /// checked with child x checked gives only "A.x"; B checked with no child checked gives
        /// "B". The rows are then cleared and rebuilt so that only matching parameters appear.
        /// </summary>
        private void treeViewLabel_AfterCheck(object sender, TreeViewEventArgs e)
        {
            bool hasSelect=false;

            paramCheckList.Clear();
            foreach (TreeNode tn in treeViewLabel.Nodes){
                hasSelect = false;

                foreach (TreeNode tnChild in tn.Nodes) {
                    if (tnChild.Checked) {
                        hasSelect = true;
                        paramCheckList.Add(tn.Text+"."+ tnChild.Text);
                    }
                }

                if (!hasSelect && tn.Checked) {
                    paramCheckList.Add(tn.Text);
                }
            }

            dataGridView1.Rows.Clear();
            dataGridViewUpdate();
        }

        private void buttonClearTreeCheck_Click(object sender, EventArgs e)
        {
            // Unhooked so that clearing each node does not rebuild the grid once per node; the
            // grid is rebuilt once below and the handler is hooked again.
            treeViewLabel.AfterCheck -= new TreeViewEventHandler(treeViewLabel_AfterCheck);

            paramCheckList.Clear();
            clearTreeCheck();
            for (int iparam = 0; iparam < paramList.Count; iparam++)
            {
                TortaLix.TortalixBase.param_s param = paramList[iparam];
                param.valid = true;
                paramList[iparam] = param;
            }

            dataGridView1.Rows.Clear();
            dataGridViewUpdate();

            treeViewLabel.AfterCheck += new TreeViewEventHandler(treeViewLabel_AfterCheck);
        }
    }
}
