/*
 * Opening a file reads it into a LogBuffer, rebuilds the tree from its layouts, refills the
 * message grid and redraws the chart. Any check change in the tree and any FFT toggle redraw the
 * chart too. Each redraw clears every curve and builds them again from the checked label nodes, so
 * the tree is the only record of what is shown. The logBuffer field is shared: openLog sets it and
 * drawCurves reads it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using GarsaNex.Log;

namespace GarsaNex
{
    /// <summary>
    /// Explores one downloaded log: its types and labels in a tree, checked labels plotted over
    /// the record time (or as spectra with FFT), and its messages in a grid.
    /// </summary>
    public partial class LogExploer : Form
    {
        /// <summary>
        /// Null until the first open. drawCurves still runs safely before that, because the tree
        /// has no label nodes to check.
        /// </summary>
        LogBuffer logBuffer;

        public LogExploer()
        {
            InitializeComponent();
            Trace.TraceInformation("LogExploer init");

            // The chart title is hidden; the x axis title is set on every redraw to match the
            // mode.
            zgcLog.GraphPane.Title.IsVisible = false;
            zgcLog.GraphPane.YAxis.Title.IsVisible = false;
            zgcLog.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zgcLog.GraphPane.YAxis.MajorGrid.IsVisible = true;

            // The three columns take the values openLog adds for each message; the Msg column
            // fills the remaining width.
            dataGridViewMsg.ColumnCount = 3;
            dataGridViewMsg.Columns[0].HeaderText = "Time";
            dataGridViewMsg.Columns[1].HeaderText = "Level";
            dataGridViewMsg.Columns[2].HeaderText = "Msg";
            dataGridViewMsg.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            dialog.Filter = "(log file)|*.bin";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                openLog(dialog.FileName);
            }
        }

        private void openLog(string fileName)
        {
            Trace.TraceInformation("LogExploer load:" + fileName);
            // FileShare.Read lets other readers keep the file open while it is loaded.
            using (Stream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                logBuffer = new LogBuffer(stream);
            }
            Text = "LogExploer: " + fileName;

            treeViewLog.Nodes.Clear();
            foreach (LogBuffer.LogDescriber describer in logBuffer.GetLogDescribers())
            {
                // Node texts are passed back to GetLogItems in drawCurves, so they must stay the
                // exact layout and label names.
                TreeNode typeNode = treeViewLog.Nodes.Add(describer.name);
                // Empty labels get no node, so they can never be checked.
                foreach (string label in describer.labels.Where(l => l.Length > 0))
                {
                    typeNode.Nodes.Add(label);
                }
            }

            dataGridViewMsg.Rows.Clear();
            // GetMsgItems needs an MSG layout and gives null when it has no level label.
            LogBuffer.MsgItem[] msgItems = logBuffer.GetLogDescriber("MSG") != null ? logBuffer.GetMsgItems() : null;
            if (msgItems != null)
            {
                foreach (LogBuffer.MsgItem msg in msgItems)
                {
                    // Time is shown with three decimals (12.3456 becomes "12.346"), and NUL
                    // padding is trimmed from the text.
                    dataGridViewMsg.Rows.Add(msg.time.ToString("f3"), msg.level, msg.msg.Trim('\0'));
                }
            }
            // The new nodes start unchecked, so this leaves the previous log's curves off the
            // chart.
            drawCurves();
        }

        private void treeViewLog_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Fires for type nodes as well; only label nodes are drawn, and checking a type node
            // checks none of its labels here.
            drawCurves();
        }

        private void checkBoxFFT_CheckedChanged(object sender, EventArgs e)
        {
            drawCurves();
        }

        /// <summary>
        /// Draws every checked label of every type, over time or, with FFT, as its spectrum.
        /// </summary>
        private void drawCurves()
        {
            GraphPane pane = zgcLog.GraphPane;
            pane.CurveList.Clear();
            pane.XAxis.Title.Text = checkBoxFFT.Checked ? "Hz" : "s";
            // A new rotator per redraw gives colors in the order of the checked labels.
            ColorSymbolRotator rotator = new ColorSymbolRotator();
            foreach (TreeNode typeNode in treeViewLog.Nodes)
            {
                foreach (TreeNode labelNode in typeNode.Nodes)
                {
                    if (labelNode.Checked)
                    {
                        LogBuffer.LogItem[] items = logBuffer.GetLogItems(typeNode.Text, labelNode.Text);
                        double[] x = items.Select(item => item.time).ToArray();
                        double[] y = items.Select(item => item.data).ToArray();
                        if (checkBoxFFT.Checked)
                        {
                            // The rate is (n-1)/span: 101 samples over 10 s give 10 Hz. With one
                            // sample or zero span it falls back to 1.
                            double span = x.Length > 1 ? x[x.Length - 1] - x[0] : 0;
                            double[][] spectrum = logFFT.forward(y, span > 0 ? (x.Length - 1) / span : 1);
                            // When no spectrum comes back, that label is left off the chart.
                            if (spectrum == null)
                            {
                                continue;
                            }
                            x = spectrum[0];
                            y = spectrum[1];
                        }
                        // The curve name joins type and label, as in "STAT.roll".
                        pane.AddCurve(typeNode.Text + "." + labelNode.Text, x, y, rotator.NextColor, SymbolType.None);
                    }
                }
            }
            // AxisChange rescales the axes to the new data, and Invalidate repaints the chart.
            zgcLog.AxisChange();
            zgcLog.Invalidate();
        }
    }
}
