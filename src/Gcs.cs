/*
 * Main window of the ground-control program. The constructor reads config.xml into the address
 * boxes, file paths and six rate bytes, creates one Copter, passes the rates to it and hands it to
 * every tab widget, then starts a background thread that refreshes the status strip. The buttons
 * start worker threads that download the log or upload a file. Each worker polls the Copter and
 * reports progress through fields that it writes and that UI delegates read after BeginInvoke. The
 * connect button checks the address and port boxes before it opens the link.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;
using System.Diagnostics;
using System.Linq;
using GarsaNex.Log;
using GarsaNex.Robot;
using GarsaNex.TortaLix;
using System.Drawing;

namespace GarsaNex
{
    public partial class Gcs : Form
    {
        #region 变量对象
        /// <summary>
        /// The single Copter instance shared with every tab widget through setCopter; it is created
        /// after loadConfig so the rate setters can use the parsed values.
        /// </summary>
        Copter copter;
        /// <summary>
        /// Local file to upload, set from config or from the LoadFile dialog and read by
        /// sendFileWorker.
        /// </summary>
        private string loadFilePath;
        /// <summary>
        /// Target path passed to setFileControl; only config sets it, and SendFile does nothing
        /// while it is null.
        /// </summary>
        private string sendFilePath;

        /// <summary>
        /// At most one upload runs at a time: LoadFile and SendFile both do nothing while this
        /// thread is alive.
        /// </summary>
        private Thread sendFileThread;
        /// <summary>
        /// Guards against a second log download while one is still running.
        /// </summary>
        private Thread getLogThread;
        private Thread statusThread;

        /// <summary>
        /// Progress text written by sendFileWorker and shown by fileUIUpdate on the UI thread.
        /// </summary>
        private string fileUpdateStatus;
        /// <summary>
        /// Log progress text and percent, written by getLogWorker and shown by logUIUpdate.
        /// </summary>
        private string logUpdateStatus;
        private int loadLogPercent;
        /// <summary>
        /// Cleared before each download; getLogWorker then replaces it with the list returned by
        /// the Copter.
        /// </summary>
        private List<TortalixBase.log_s> logList = new List<TortalixBase.log_s>();

        //val
        private int versionBig;
        /// <summary>
        /// With versionBig left at its default of 0, the trace and window title read 0.4.3.
        /// </summary>
        private int versionMiddle = 4;
        private int versionSmall = 3;
        /// <summary>
        /// Rate bytes for the Copter; a missing config item leaves 0, and a failed byte.TryParse
        /// also sets 0, so a value such as 300 becomes 0.
        /// </summary>
        private byte rtsBasic;
        private byte rtsGps;
        private byte rtsUser1;
        private byte rtsUser2;
        private byte rtsUser3;
        private byte rtsUser4;
        /// <summary>
        /// Chooses which branch buttonNetConnect_Click takes and flips on each successful connect
        /// or disconnect.
        /// </summary>
        private bool connect = false;
        #endregion
        #region 函数方法
        public Gcs()
        {
            // InitializeComponent has to run first, because loadConfig writes into the text boxes
            // and the file label it creates.
            InitializeComponent();
            Trace.TraceInformation("Gcs init Ver:"+versionBig+"."+versionMiddle+"."+versionSmall);
            loadConfig();
            // Created only after loadConfig, so the six rate setters below receive the configured
            // bytes.
            copter=new Copter();

            copter.setBasicFreq(rtsBasic);
            copter.setGpsFreq(rtsGps);
            copter.setUser1Freq(rtsUser1);
            copter.setUser2Freq(rtsUser2);
            copter.setUser3Freq(rtsUser3);
            copter.setUser4Freq(rtsUser4);

            // Each widget receives the same Copter, so connecting here makes every tab act on the
            // same link.
            realTimeStatus1.setCopter(ref copter);
            joyStickConfig1.setCopter(ref copter);
            parameter1.setCopter(ref copter);
            calibConfig1.setCopter(ref copter);
            motorConfig1.setCopter(ref copter);
            missionConfig1.setCopter(ref copter);

            // Detaching the Mission page removes it from the tab control; missionConfig1 still
            // receives the Copter above.
            tabPageMission.Parent = null;
            // The log percent is kept within 0–100, which matches this range; a value outside it
            // would make the progress bar throw.
            progressBarLog.Maximum = 100;
            progressBarLog.Minimum = 0;
            // Started last; statusUpdate waits for the window handle before it posts any update.
            statusThread = new Thread(new ThreadStart(statusUpdate));
            statusThread.IsBackground = true;
            statusThread.Start();
        }
        /// <summary>
        /// Copies the element's value only when its local name matches, so when two elements share
        /// a name the later one wins.
        /// </summary>
        private void loadConfigItem(XElement element, string itemName, ref string item)
        {
            if (element.Name.LocalName.Equals(itemName))
            {
                item = element.Value;
            }
        }
        /// <summary>
        /// Reads config.xml from the current directory; XDocument.Load throws if the file is
        /// missing or malformed, and that exception leaves the constructor.
        /// </summary>
        private void loadConfig()
        {
            string ip = null;
            string tcp = null;
            string udp = null;
            string sendPath = null;
            string loadPath = null;
            string strBasic = null;
            string strGps = null;
            string rtsUser1 = null;
            string rtsUser2 = null;
            string rtsUser3 = null;
            string rtsUser4 = null;
            string directory = System.Environment.CurrentDirectory;
            string sep = Path.DirectorySeparatorChar.ToString();
            XDocument configXml = XDocument.Load(directory + sep + "config.xml");
            // Only the direct children of root elements named Config are read; other elements are
            // ignored.
            foreach (XElement xe1 in configXml.Root.Elements())
            {
                if (xe1.Name.LocalName.Equals("Config"))
                {
                    foreach (XElement xe2 in xe1.Elements())
                    {
                        loadConfigItem(xe2, "ip", ref ip);
                        loadConfigItem(xe2, "tcp", ref tcp);
                        loadConfigItem(xe2, "udp", ref udp);
                        loadConfigItem(xe2, "sendPath", ref sendPath);
                        loadConfigItem(xe2, "loadPath", ref loadPath);
                        loadConfigItem(xe2, "rtsBasic", ref strBasic);
                        loadConfigItem(xe2, "rtsGps", ref strGps);
                        loadConfigItem(xe2, "rtsUser1", ref rtsUser1);
                        loadConfigItem(xe2, "rtsUser2", ref rtsUser2);
                        loadConfigItem(xe2, "rtsUser3", ref rtsUser3);
                        loadConfigItem(xe2, "rtsUser4", ref rtsUser4);
                    }
                }
            }
            if (ip != null)
            {
                Trace.TraceInformation("config IP:" + ip);

                int[] ipValue = new int[4];
                string[] ipSplit = new string[4];
                // Expects four dot-separated parts. A box is filled only when its part parses as
                // an int; a missing part is null and leaves its box as it is. The 0–255 range is
                // checked later, on connect.
                ipSplit = ip.Split('.');
                // Pads the array with nulls or drops extra parts; for example "10.0.0.1.5" keeps
                // 10, 0, 0 and 1, and "192.168.1" leaves the fourth box unchanged.
                Array.Resize(ref ipSplit, 4);
                if (int.TryParse(ipSplit[0], out ipValue[0]))
                {
                    textBoxIP1.Text = ipSplit[0];
                }
                if (int.TryParse(ipSplit[1], out ipValue[1]))
                {
                    textBoxIP2.Text = ipSplit[1];
                }
                if (int.TryParse(ipSplit[2], out ipValue[2]))
                {
                    textBoxIP3.Text = ipSplit[2];
                }
                if (int.TryParse(ipSplit[3], out ipValue[3]))
                {
                    textBoxIP4.Text = ipSplit[3];
                }
            }
            if (tcp != null)
            {
                Trace.TraceInformation("config TCP:" + tcp);
                int p;
                if (int.TryParse(tcp, out p))
                {
                    // A configured port is taken only in 1–65534; otherwise the port from the
                    // designer stays.
                    if (p > 0 && p < 65535)
                    {
                        textBoxTcpPort.Text = tcp;
                    }
                }
            }
            if (udp != null)
            {
                Trace.TraceInformation("config UDP:" + udp);
                int p;
                if (int.TryParse(udp, out p))
                {
                    if (p > 0 && p < 65535)
                    {
                        textBoxUdpPort.Text = udp;
                    }
                }
            }
            if (sendPath != null)
            {
                Trace.TraceInformation("config SendPath:" + sendPath);
                this.sendFilePath = sendPath;
            }
            if (loadPath != null)
            {
                Trace.TraceInformation("config LoadPath:" + loadPath);
                this.loadFilePath = loadPath;
                // Shows the configured path so the user can see what SendFile will upload.
                toolStripStatusFile.Text = "File:" + loadPath;
            }
            if (strBasic != null)
            {
                Trace.TraceInformation("config RtsBasic:" + strBasic);
                // The TryParse result is ignored; on failure rtsBasic is simply 0.
                byte.TryParse(strBasic, out rtsBasic);
            }
            if (strGps != null)
            {
                Trace.TraceInformation("config RtsGps:" + strGps);
                byte.TryParse(strGps, out rtsGps);
            }
            if (rtsUser1 != null)
            {
                Trace.TraceInformation("config RtsUser1:" + rtsUser1);
                byte.TryParse(rtsUser1, out this.rtsUser1);
            }
            if (rtsUser2 != null)
            {
                Trace.TraceInformation("config RtsUser2:" + rtsUser2);
                byte.TryParse(rtsUser2, out this.rtsUser2);
            }
            if (rtsUser3 != null)
            {
                Trace.TraceInformation("config RtsUser3:" + rtsUser3);
                byte.TryParse(rtsUser3, out this.rtsUser3);
            }
            if (rtsUser4 != null)
            {
                Trace.TraceInformation("config RtsUser4:" + rtsUser4);
                byte.TryParse(rtsUser4, out this.rtsUser4);
            }
        }
        #endregion

        /// <summary>
        /// Opens a new non-modal log window on each click.
        /// </summary>
        private void buttonOpenLog_Click(object sender, EventArgs e)
        {
            LogExploer logExploer = new LogExploer();
            logExploer.Show();
        }

        /// <summary>
        /// Clears the real-time view before the form closes; the background threads end on their
        /// own.
        /// </summary>
        private void Gcs_FormClosing(object sender, FormClosingEventArgs e)
        {
            realTimeStatus1.Clear();
        }

        /// <summary>
        /// Resets the list, the percent and the status before the worker starts, so the first UI
        /// refresh shows "ready" at 0.
        /// </summary>
        private void buttonGetLog_Click(object sender, EventArgs e)
        {
            if ((getLogThread == null) || (getLogThread.IsAlive == false))
            {
                logList.Clear();
                loadLogPercent = 0;
                logUpdateStatus = "ready";
                // setLogUpdateStop is called before getLogStart, and both run before the worker
                // starts to poll.
                copter.setLogUpdateStop();
                copter.getLogStart();
                getLogThread = new Thread(getLogWorker);
                getLogThread.IsBackground = true;
                getLogThread.Start();
            }
        }
        private delegate void logFlusher();
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. The percent is logCount*100/logNum, so 37 of
        /// 150 gives 3700/150 = 24.
        /// </summary>
        private void logUIUpdate()
        {
            progressBarLog.Value = loadLogPercent;
            labelLogStatus.Text = logUpdateStatus;
        }
        /// <summary>
        /// Polls the Copter about every 2 ms until it reports done or no new entry has come for
        /// over 500 ms. Entries that are still missing are requested again one per pass.
        /// </summary>
        private void getLogWorker()
        {
            int logCount = 0;
            int logNum = 0;
            int lastLogCount = 0;
            bool logDone = false;
            bool logTimeout = false;
            List<int> logLoss = new List<int>();
            DateTime t1 = DateTime.Now;
            Trace.TraceInformation("Gcs start get log");
            while ((logDone == false) && (logTimeout == false))
            {
                logList = copter.getLogList();
                logCount = copter.getLogCount();
                // Count and total are read only while the Copter reports that the log is updating;
                // otherwise the last percent stays.
                if (copter.checkLogUpdating())
                {
                    logNum = copter.getLogNum();
                    loadLogPercent = logCount * 100 / logNum;
                    logUpdateStatus = "Update:" + logCount + "/" + logNum;
                }

                if (copter.checkLogHasDone())
                {
                    loadLogPercent = 100;
                    logDone = true;
                    logUpdateStatus = "Done";
                }
                // t1 marks the last time the count changed. For example, if the count stays at 40
                // for 250 ms, the list is scanned and the ids with init false are queued; after
                // more than 500 ms the download ends as Timeout.
                if (logCount == lastLogCount)
                {
                    double span = (DateTime.Now - t1).TotalMilliseconds;
                    if ((span > 200) && (span < 500))
                    {
                        //Find Loss
                        if(logLoss.Count==0)
                        {
                            for (int i = 0; i < logList.Count; i++)
                            {
                                TortalixBase.log_s l=logList[i];
                                if(l.init==false)
                                {
                                    logLoss.Add(l.id);
                                }
                            }
                        }
                    }
                    else if (span > 500)
                    {
                        Trace.TraceInformation("Gcs get log timeout");
                        logTimeout = true;
                        logUpdateStatus = "Timeout";
                    }
                }
                else
                {
                    // Any progress restarts the stall timer, so a slow but steady download never
                    // times out.
                    t1 = DateTime.Now;
                }
                lastLogCount = logCount;
                // One re-request per pass: the oldest queued id is asked for and then dropped from
                // the queue.
                if(logLoss.Count>0)
                {
                    copter.getLog(logLoss[0]);
                    logLoss.RemoveAt(0);
                }
                logFlusher LFlusher = new logFlusher(logUIUpdate);
                // BeginInvoke throws InvalidOperationException once the form's handle is gone,
                // which ends the worker.
                try { this.BeginInvoke(LFlusher); } catch (InvalidOperationException) { return; }
                Thread.Sleep(2);
            }
            Trace.TraceInformation("Gcs start get log done");
            // The file is offered only after a completed download, never after a timeout.
            if (logDone)
            {
                // The dialog and the writing of the file run on the UI thread; Invoke waits for them.
                this.Invoke((MethodInvoker)delegate
                {
                    uint lc = 0;
                    SaveFileDialog saveFile = new SaveFileDialog();
                    saveFile.FileName = "log.bin";
                    saveFile.Filter = "(log file)|*.bin";
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        // FileMode.Create overwrites an existing file with the same name.
                        FileStream fileStream = new FileStream(saveFile.FileName, FileMode.Create);
                        BinaryWriter bw = new BinaryWriter(fileStream);
                        Trace.TraceInformation("Gcs log save file");
                        // The list is read again here, so the file holds what the Copter has at
                        // save time.
                        logList = copter.getLogList();
                        for (int i = 0; i < logList.Count; i++)
                        {
                            TortalixBase.log_s l = logList[i];
                            // Entries still without init are only reported to the console; their
                            // data is written anyway.
                            if (l.init == false)
                            {
                                Console.WriteLine("Log ID:"+l.id+":" + logNum + " init:" + l.init);
                            }
                            // The file is each entry's data written back to back in list order,
                            // with no header; lc totals the bytes for the trace.
                            lc += (uint)(l.data.Count());
                            bw.Write(l.data);
                        }
                        bw.Close();
                        fileStream.Close();
                    }
                    Trace.TraceInformation("Done:" + logList.Count + "," + lc);
                });
            }
        }

        /// <summary>
        /// Called every 200 ms on the UI thread. Online and Armed are drawn red when true, and
        /// Armed reads true only when the Copter is also online and status.armed is 1.
        /// </summary>
        private void statusUIUpdate()
        {
            bool isOnline = copter.getOnline();

            if (isOnline == true)
            {
                toolStripStatusLabelOnline.ForeColor = Color.Red;
            }
            else
            {
                toolStripStatusLabelOnline.ForeColor = Color.Black;
            }
            toolStripStatusLabelOnline.Text = "Online:" + isOnline.ToString();
            bool isArmed = copter.getDataValue("status.armed") == 1 ? true : false;
            if ((isArmed == true) && (isOnline != false))
            {
                toolStripStatusLabelArmed.ForeColor = Color.Red;
                toolStripStatusLabelArmed.Text = "Armed:" + isArmed.ToString();
            }
            else
            {
                toolStripStatusLabelArmed.ForeColor = Color.Black;
                toolStripStatusLabelArmed.Text = "Armed:" + false.ToString();
            }
            toolStripStatusLabelMode.Text = "Mode:" + copter.getModeString();
            // The "f0" format rounds to a whole number, so 87.6 shows as 88%.
            toolStripStatusLabelCap.Text = "Cap:" + copter.getDataValue("status.cap").ToString("f0") + "%";
            toolStripStatusLabelSignal.Text = "Signal:" + copter.getSignal() + "%";
            // Rewritten on every refresh, so it replaces the title set in the designer.
            this.Text = "Gcs: " + versionBig + "." + versionMiddle + "." + versionSmall + "   pilot: " + copter.getPilotVersion() + "          by BelbeLia";
        }
        private delegate void statusFlusher();
        private void statusUpdate()
        {
            // BeginInvoke needs a window handle, so the loop waits until the form has one.
            while (!this.IsHandleCreated)
            {
                Thread.Sleep(100);
            }
            // Refreshes the status strip every 200 ms until the form is closed. IsBackground
            // lets the process exit without stopping this loop.
            while (true)
            {
                statusFlusher SFlusher = new statusFlusher(statusUIUpdate);
                try { this.BeginInvoke(SFlusher); } catch (InvalidOperationException) { return; }
                Thread.Sleep(200);
            }
        }

        private void buttonConvertMatlab_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            dialog.Filter = "(log file)|*.bin";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The logMatlab object gets the chosen file name and is not kept.
                new logMatlab(dialog.FileName);
            }
        }

        private void toolStripButtonLogRestart_Click(object sender, EventArgs e)
        {
            copter.setLogRestart();
        }

        /// <summary>
        /// When disconnected, validates the four address boxes and both ports, then connects; when
        /// connected, disconnects without any checks.
        /// </summary>
        private void buttonNetConnect_Click(object sender, EventArgs e)
        {
            if (connect == false)
            {
                string ip;
                // Built from the raw box text; it is used only after every box has passed the
                // checks below.
                ip = textBoxIP1.Text + "." + textBoxIP2.Text + "." + textBoxIP3.Text + "." + textBoxIP4.Text;
  
                int udpPort;
                int tcpPort;
                int ipInt1;
                int ipInt2;
                int ipInt3;
                int ipInt4;
                bool isOk = true;
                // A box that fails to parse is marked red; its out value is then 0, which passes
                // the range check below, but isOk is already false.
                if(false == int.TryParse(textBoxIP1.Text,out ipInt1))
                {
                    isOk = false;
                    textBoxIP1.BackColor = Color.Red;
                }
                if (false == int.TryParse(textBoxIP2.Text, out ipInt2))
                {
                    isOk = false;
                    textBoxIP2.BackColor = Color.Red;
                }
                if (false == int.TryParse(textBoxIP3.Text, out ipInt3))
                {
                    isOk = false;
                    textBoxIP3.BackColor = Color.Red;
                }
                if (false == int.TryParse(textBoxIP4.Text, out ipInt4))
                {
                    isOk = false;
                    textBoxIP4.BackColor = Color.Red;
                }
                if(false == int.TryParse(textBoxUdpPort.Text,out udpPort))
                {
                    isOk = false;
                    textBoxUdpPort.BackColor = Color.Red;
                }
                if (false == int.TryParse(textBoxTcpPort.Text, out tcpPort))
                {
                    isOk = false;
                    textBoxTcpPort.BackColor = Color.Red;
                }
                // Each octet has to be 0–255, so "256" turns its box red. Boxes that pass are not
                // reset to white unless every check passes.
                if ((ipInt1 < 0) || (ipInt1 > 255))
                {
                    isOk = false;
                    textBoxIP1.BackColor = Color.Red;
                }
                if ((ipInt2 < 0) || (ipInt2 > 255))
                {
                    isOk = false;
                    textBoxIP2.BackColor = Color.Red;
                }
                if ((ipInt3 < 0) || (ipInt3 > 255))
                {
                    isOk = false;
                    textBoxIP3.BackColor = Color.Red;
                }
                if ((ipInt4 < 0) || (ipInt4 > 255))
                {
                    isOk = false;
                    textBoxIP4.BackColor = Color.Red;
                }
                // Ports are taken in 0–65535 here, wider than the 1–65534 range accepted from
                // config.
                if ((udpPort < 0) || (udpPort > 65535))
                {
                    isOk = false;
                    textBoxUdpPort.BackColor = Color.Red;
                }
                if ((tcpPort < 0) || (tcpPort > 65535))
                {
                    isOk = false;
                    textBoxTcpPort.BackColor = Color.Red;
                }
                // On any failure nothing is sent, connect stays false and the button keeps saying
                // Connect.
                if (isOk)
                {
                    textBoxIP1.BackColor = Color.White;
                    textBoxIP2.BackColor = Color.White;
                    textBoxIP3.BackColor = Color.White;
                    textBoxIP4.BackColor = Color.White;
                    textBoxUdpPort.BackColor = Color.White;
                    textBoxTcpPort.BackColor = Color.White;
                    // The address and ports are set before connect, and the real-time view is
                    // notified after it.
                    copter.setIP(ip);
                    copter.setPort(udpPort, tcpPort);
                    copter.connect();
                    realTimeStatus1.connectAction(false);
                    connect = true;
                    buttonNetConnect.Text = "Disconnect";
                    return;
                }
            }
            else
            {
                copter.disconnect();
                connect = false;
                buttonNetConnect.Text = "Connect";
            }
        }

        /// <summary>
        /// Blocked during an upload because sendFileWorker reads loadFilePath; cancelling the
        /// dialog keeps the previous path.
        /// </summary>
        private void buttonLoadFile_Click(object sender, EventArgs e)
        {
            if ((sendFileThread == null) || (sendFileThread.IsAlive == false))
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Multiselect = false;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    loadFilePath = dialog.FileName;
                    toolStripStatusFile.Text = "File:" + loadFilePath;
                }
            }
        }
        private delegate void fileFlusher();
        /// <summary>
        /// Runs on the UI thread through BeginInvoke and shows the latest fileUpdateStatus.
        /// </summary>
        private void fileUIUpdate()
        {
            labelFileStatus.Text = "Status:" + fileUpdateStatus;
        }
        /// <summary>
        /// Reads the whole file and announces it as 200-byte chunks. It then waits up to 500 ms for
        /// the Copter to report that the transfer is running. After that it sends the chunks over
        /// and over in a cycle until the Copter reports OK or fail, or its received count stops
        /// changing for over 500 ms.
        /// </summary>
        private void sendFileWorker()
        {
            int fileSize=0;
            short fileRound=0;
            short fileCount=0;
            short lastFileCount=0;
            float fileTimeout=500;
            byte[] buffer;
            byte[] fileBuffer = new byte[200];
            // Any open or read failure is logged and shown in the label, and the send ends.
            try
            {
                FileStream fileStream = new FileStream(loadFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                fileSize=(int)fileStream.Length;
                buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, buffer.Length);
                fileStream.Close();
                // Chunk count rounds up; a 450-byte file gives ceil(2.25) = 3 chunks of 200, 200
                // and 50 bytes.
                fileRound = (short)Math.Ceiling((float)buffer.Length / 200);
                copter.setFileControl(sendFilePath, fileRound);
                Trace.TraceInformation(
                    "Send File:" + 
                    loadFilePath + 
                    "to:" + 
                    sendFilePath + 
                    ",total:" + 
                    fileRound);
            }
            catch
            {
                Trace.TraceInformation("Load File:"+loadFilePath+",failed");
                fileUpdateStatus = "Load failed";
                fileFlusher FFlusher = new fileFlusher(fileUIUpdate);
                try { this.BeginInvoke(FFlusher); } catch (InvalidOperationException) { }
                return;
            }
            fileUpdateStatus = "Start";
            // The first wait is measured from here; the sending loop restarts the timer at 1165.
            DateTime timeout=DateTime.Now;
            while(true)
            {
                Thread.Sleep(20);
                if(copter.getFileRun()==true)
                {
                    Trace.TraceInformation("Send File Start");
                    break;
                }
                if((DateTime.Now-timeout).TotalMilliseconds>fileTimeout)
                {
                    fileUpdateStatus = "timeout";
                    fileFlusher FFlusher = new fileFlusher(fileUIUpdate);
                    try { this.BeginInvoke(FFlusher); } catch (InvalidOperationException) { }
                    return;
                }
            }
            timeout = DateTime.Now;
            while(true)
            {
                // Zeroing first means the short last chunk is padded with zeros up to 200 bytes.
                Array.Clear(fileBuffer, 0, fileBuffer.Length);
                // Bytes left from the current offset; for the 450-byte example the third pass has
                // 450 - 400 = 50.
                int tmpSize = fileSize - fileCount * 200;
                if (tmpSize < 200)
                {
                    Array.Copy(buffer, fileCount * 200, fileBuffer, 0, tmpSize);
                }
                else
                {
                    Array.Copy(buffer, fileCount * 200, fileBuffer, 0, 200);
                }
                // Chunks are numbered from 1, so the chunk at offset (n-1)*200 is sent as number
                // n.
                fileCount++;
                copter.setFileItem(fileBuffer, fileCount);
                // After the last chunk the count wraps to 0, so the whole file is sent again until
                // the Copter answers.
                if (fileCount >= fileRound)
                {
                    fileCount = 0;
                }
                if (copter.getFileOK()==true)
                {
                    Trace.TraceInformation("Send File OK");
                    fileUpdateStatus = "OK";
                    fileFlusher FFlusher = new fileFlusher(fileUIUpdate);
                    try { this.BeginInvoke(FFlusher); } catch (InvalidOperationException) { }
                    // The link is reconnected only after a successful transfer.
                    copter.reconnect();
                    return;
                }
                if(copter.getFileFail()==true)
                {
                    Trace.TraceInformation("Send File Fail");
                    fileUpdateStatus = "Fail";
                    fileFlusher FFlusher = new fileFlusher(fileUIUpdate);
                    try { this.BeginInvoke(FFlusher); } catch (InvalidOperationException) { }
                    return;
                }
                // This timeout is measured from the last time the Copter's received count changed,
                // not from the start of the send.
                if ((DateTime.Now - timeout).TotalMilliseconds > fileTimeout)
                {
                    fileUpdateStatus = "timeout";
                    fileFlusher FFlusher = new fileFlusher(fileUIUpdate);
                    try { this.BeginInvoke(FFlusher); } catch (InvalidOperationException) { }
                    return;
                }
                if (lastFileCount != copter.getFileCount())
                {
                    timeout = DateTime.Now;
                }
                lastFileCount = copter.getFileCount();
                // Shows the Copter's received count against the total, for example "2/3".
                fileUpdateStatus = lastFileCount.ToString()+"/" + fileRound.ToString();
                fileFlusher LFlusher = new fileFlusher(fileUIUpdate);
                try { this.BeginInvoke(LFlusher); } catch (InvalidOperationException) { return; }
                Thread.Sleep(2);
            }
        }

        /// <summary>
        /// Starts an upload only when no upload is running, a local file is chosen, a target path
        /// came from config and the Copter is online; otherwise the click does nothing.
        /// </summary>
        private void buttonSendFile_Click(object sender, EventArgs e)
        {
            if ((sendFileThread == null) || (sendFileThread.IsAlive == false))
            {
                if ((loadFilePath != null) &&
                    (loadFilePath != string.Empty) &&
                    (sendFilePath != null) && 
                    (copter.getOnline()==true)
                    )
                {
                    sendFileThread = new Thread(sendFileWorker);
                    sendFileThread.IsBackground = true;
                    sendFileThread.Start();
                }
            }
        }
    }
}
