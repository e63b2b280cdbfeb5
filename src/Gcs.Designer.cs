namespace GarsaNex
{
    partial class Gcs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageRTStatus = new System.Windows.Forms.TabPage();
            this.realTimeStatus1 = new GarsaNex.RealTimeStatus();
            this.tabPageJoyStick = new System.Windows.Forms.TabPage();
            this.joyStickConfig1 = new GarsaNex.joyStickConfig();
            this.tabPageParameter = new System.Windows.Forms.TabPage();
            this.parameter1 = new GarsaNex.widget.parameterConfig();
            this.tabPageCalib = new System.Windows.Forms.TabPage();
            this.calibConfig1 = new GarsaNex.widget.calibConfig();
            this.tabPageMotor = new System.Windows.Forms.TabPage();
            this.motorConfig1 = new GarsaNex.widget.motorConfig();
            this.tabPageMission = new System.Windows.Forms.TabPage();
            this.missionConfig1 = new GarsaNex.widget.missionConfig();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelOnline = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelArmed = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCap = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelSignal = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusFile = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelFileStatus = new System.Windows.Forms.Label();
            this.buttonSendFile = new System.Windows.Forms.Button();
            this.buttonLoadFile = new System.Windows.Forms.Button();
            this.buttonNetConnect = new System.Windows.Forms.Button();
            this.textBoxTcpPort = new System.Windows.Forms.TextBox();
            this.labelTcpPort = new System.Windows.Forms.Label();
            this.textBoxUdpPort = new System.Windows.Forms.TextBox();
            this.labelUdpPort = new System.Windows.Forms.Label();
            this.textBoxIP4 = new System.Windows.Forms.TextBox();
            this.textBoxIP3 = new System.Windows.Forms.TextBox();
            this.textBoxIP2 = new System.Windows.Forms.TextBox();
            this.textBoxIP1 = new System.Windows.Forms.TextBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.buttonLogRestart = new System.Windows.Forms.Button();
            this.labelLogStatus = new System.Windows.Forms.Label();
            this.progressBarLog = new System.Windows.Forms.ProgressBar();
            this.buttonGetLog = new System.Windows.Forms.Button();
            this.buttonOpenLog = new System.Windows.Forms.Button();
            this.buttonConvertMatlab = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPageRTStatus.SuspendLayout();
            this.tabPageJoyStick.SuspendLayout();
            this.tabPageParameter.SuspendLayout();
            this.tabPageCalib.SuspendLayout();
            this.tabPageMotor.SuspendLayout();
            this.tabPageMission.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageRTStatus);
            this.tabControl1.Controls.Add(this.tabPageJoyStick);
            this.tabControl1.Controls.Add(this.tabPageParameter);
            this.tabControl1.Controls.Add(this.tabPageCalib);
            this.tabControl1.Controls.Add(this.tabPageMotor);
            this.tabControl1.Controls.Add(this.tabPageMission);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1366, 661);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageRTStatus
            // 
            this.tabPageRTStatus.Controls.Add(this.realTimeStatus1);
            this.tabPageRTStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageRTStatus.Name = "tabPageRTStatus";
            this.tabPageRTStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRTStatus.Size = new System.Drawing.Size(1358, 635);
            this.tabPageRTStatus.TabIndex = 0;
            this.tabPageRTStatus.Text = "RealTimeStatus";
            this.tabPageRTStatus.UseVisualStyleBackColor = true;
            // 
            // realTimeStatus1
            // 
            this.realTimeStatus1.BackColor = System.Drawing.SystemColors.Control;
            this.realTimeStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.realTimeStatus1.Location = new System.Drawing.Point(3, 3);
            this.realTimeStatus1.Name = "realTimeStatus1";
            this.realTimeStatus1.Size = new System.Drawing.Size(1352, 629);
            this.realTimeStatus1.TabIndex = 0;
            // 
            // tabPageJoyStick
            // 
            this.tabPageJoyStick.Controls.Add(this.joyStickConfig1);
            this.tabPageJoyStick.Location = new System.Drawing.Point(4, 22);
            this.tabPageJoyStick.Name = "tabPageJoyStick";
            this.tabPageJoyStick.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageJoyStick.Size = new System.Drawing.Size(1358, 635);
            this.tabPageJoyStick.TabIndex = 1;
            this.tabPageJoyStick.Text = "JoyStick";
            this.tabPageJoyStick.UseVisualStyleBackColor = true;
            // 
            // joyStickConfig1
            // 
            this.joyStickConfig1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.joyStickConfig1.Location = new System.Drawing.Point(3, 3);
            this.joyStickConfig1.Name = "joyStickConfig1";
            this.joyStickConfig1.Size = new System.Drawing.Size(1352, 629);
            this.joyStickConfig1.TabIndex = 0;
            // 
            // tabPageParameter
            // 
            this.tabPageParameter.Controls.Add(this.parameter1);
            this.tabPageParameter.Location = new System.Drawing.Point(4, 22);
            this.tabPageParameter.Name = "tabPageParameter";
            this.tabPageParameter.Size = new System.Drawing.Size(1358, 635);
            this.tabPageParameter.TabIndex = 2;
            this.tabPageParameter.Text = "Parameter";
            this.tabPageParameter.UseVisualStyleBackColor = true;
            // 
            // parameter1
            // 
            this.parameter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameter1.Location = new System.Drawing.Point(0, 0);
            this.parameter1.Name = "parameter1";
            this.parameter1.Size = new System.Drawing.Size(1358, 635);
            this.parameter1.TabIndex = 0;
            // 
            // tabPageCalib
            // 
            this.tabPageCalib.Controls.Add(this.calibConfig1);
            this.tabPageCalib.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalib.Name = "tabPageCalib";
            this.tabPageCalib.Size = new System.Drawing.Size(1358, 635);
            this.tabPageCalib.TabIndex = 3;
            this.tabPageCalib.Text = "Calib";
            this.tabPageCalib.UseVisualStyleBackColor = true;
            // 
            // calibConfig1
            // 
            this.calibConfig1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calibConfig1.Location = new System.Drawing.Point(0, 0);
            this.calibConfig1.Name = "calibConfig1";
            this.calibConfig1.Size = new System.Drawing.Size(1358, 635);
            this.calibConfig1.TabIndex = 0;
            // 
            // tabPageMotor
            // 
            this.tabPageMotor.Controls.Add(this.motorConfig1);
            this.tabPageMotor.Location = new System.Drawing.Point(4, 22);
            this.tabPageMotor.Name = "tabPageMotor";
            this.tabPageMotor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMotor.Size = new System.Drawing.Size(1358, 635);
            this.tabPageMotor.TabIndex = 4;
            this.tabPageMotor.Text = "Motor";
            this.tabPageMotor.UseVisualStyleBackColor = true;
            // 
            // motorConfig1
            // 
            this.motorConfig1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.motorConfig1.Location = new System.Drawing.Point(3, 3);
            this.motorConfig1.Name = "motorConfig1";
            this.motorConfig1.Size = new System.Drawing.Size(1352, 629);
            this.motorConfig1.TabIndex = 0;
            // 
            // tabPageMission
            // 
            this.tabPageMission.Controls.Add(this.missionConfig1);
            this.tabPageMission.Location = new System.Drawing.Point(4, 22);
            this.tabPageMission.Name = "tabPageMission";
            this.tabPageMission.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMission.Size = new System.Drawing.Size(1358, 635);
            this.tabPageMission.TabIndex = 5;
            this.tabPageMission.Text = "Mission";
            this.tabPageMission.UseVisualStyleBackColor = true;
            // 
            // missionConfig1
            // 
            this.missionConfig1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.missionConfig1.Location = new System.Drawing.Point(3, 3);
            this.missionConfig1.Name = "missionConfig1";
            this.missionConfig1.Size = new System.Drawing.Size(1352, 629);
            this.missionConfig1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelOnline,
            this.toolStripStatusLabelArmed,
            this.toolStripStatusLabelMode,
            this.toolStripStatusLabelCap,
            this.toolStripStatusLabelSignal,
            this.toolStripStatusFile});
            this.statusStrip1.Location = new System.Drawing.Point(0, 697);
            this.statusStrip1.MinimumSize = new System.Drawing.Size(0, 25);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1366, 25);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelOnline
            // 
            this.toolStripStatusLabelOnline.AutoSize = false;
            this.toolStripStatusLabelOnline.Name = "toolStripStatusLabelOnline";
            this.toolStripStatusLabelOnline.Size = new System.Drawing.Size(100, 20);
            this.toolStripStatusLabelOnline.Text = "Online:";
            this.toolStripStatusLabelOnline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelArmed
            // 
            this.toolStripStatusLabelArmed.AutoSize = false;
            this.toolStripStatusLabelArmed.Name = "toolStripStatusLabelArmed";
            this.toolStripStatusLabelArmed.Size = new System.Drawing.Size(100, 20);
            this.toolStripStatusLabelArmed.Text = "Armed:";
            this.toolStripStatusLabelArmed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelMode
            // 
            this.toolStripStatusLabelMode.AutoSize = false;
            this.toolStripStatusLabelMode.Name = "toolStripStatusLabelMode";
            this.toolStripStatusLabelMode.Size = new System.Drawing.Size(120, 20);
            this.toolStripStatusLabelMode.Text = "Mode:";
            this.toolStripStatusLabelMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelCap
            // 
            this.toolStripStatusLabelCap.AutoSize = false;
            this.toolStripStatusLabelCap.Name = "toolStripStatusLabelCap";
            this.toolStripStatusLabelCap.Size = new System.Drawing.Size(100, 20);
            this.toolStripStatusLabelCap.Text = "Cap:";
            this.toolStripStatusLabelCap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelSignal
            // 
            this.toolStripStatusLabelSignal.AutoSize = false;
            this.toolStripStatusLabelSignal.Name = "toolStripStatusLabelSignal";
            this.toolStripStatusLabelSignal.Size = new System.Drawing.Size(100, 20);
            this.toolStripStatusLabelSignal.Text = "Signal:";
            this.toolStripStatusLabelSignal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusFile
            // 
            this.toolStripStatusFile.Name = "toolStripStatusFile";
            this.toolStripStatusFile.Size = new System.Drawing.Size(30, 20);
            this.toolStripStatusFile.Text = "File:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.labelFileStatus);
            this.splitContainer1.Panel1.Controls.Add(this.buttonSendFile);
            this.splitContainer1.Panel1.Controls.Add(this.buttonLoadFile);
            this.splitContainer1.Panel1.Controls.Add(this.buttonNetConnect);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxTcpPort);
            this.splitContainer1.Panel1.Controls.Add(this.labelTcpPort);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxUdpPort);
            this.splitContainer1.Panel1.Controls.Add(this.labelUdpPort);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxIP4);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxIP3);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxIP2);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxIP1);
            this.splitContainer1.Panel1.Controls.Add(this.labelIP);
            this.splitContainer1.Panel1.Controls.Add(this.buttonLogRestart);
            this.splitContainer1.Panel1.Controls.Add(this.labelLogStatus);
            this.splitContainer1.Panel1.Controls.Add(this.progressBarLog);
            this.splitContainer1.Panel1.Controls.Add(this.buttonGetLog);
            this.splitContainer1.Panel1.Controls.Add(this.buttonOpenLog);
            this.splitContainer1.Panel1.Controls.Add(this.buttonConvertMatlab);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1366, 697);
            this.splitContainer1.SplitterDistance = 32;
            this.splitContainer1.TabIndex = 3;
            // 
            // labelFileStatus
            // 
            this.labelFileStatus.AutoSize = true;
            this.labelFileStatus.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelFileStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFileStatus.Location = new System.Drawing.Point(758, 5);
            this.labelFileStatus.MinimumSize = new System.Drawing.Size(0, 23);
            this.labelFileStatus.Name = "labelFileStatus";
            this.labelFileStatus.Size = new System.Drawing.Size(56, 23);
            this.labelFileStatus.TabIndex = 18;
            this.labelFileStatus.Text = "status:";
            this.labelFileStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSendFile
            // 
            this.buttonSendFile.Location = new System.Drawing.Point(680, 6);
            this.buttonSendFile.Name = "buttonSendFile";
            this.buttonSendFile.Size = new System.Drawing.Size(75, 23);
            this.buttonSendFile.TabIndex = 17;
            this.buttonSendFile.Text = "SendFile";
            this.buttonSendFile.UseVisualStyleBackColor = true;
            this.buttonSendFile.Click += new System.EventHandler(this.buttonSendFile_Click);
            // 
            // buttonLoadFile
            // 
            this.buttonLoadFile.Location = new System.Drawing.Point(603, 6);
            this.buttonLoadFile.Name = "buttonLoadFile";
            this.buttonLoadFile.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadFile.TabIndex = 16;
            this.buttonLoadFile.Text = "LoadFile";
            this.buttonLoadFile.UseVisualStyleBackColor = true;
            this.buttonLoadFile.Click += new System.EventHandler(this.buttonLoadFile_Click);
            // 
            // buttonNetConnect
            // 
            this.buttonNetConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNetConnect.Location = new System.Drawing.Point(1257, 6);
            this.buttonNetConnect.Name = "buttonNetConnect";
            this.buttonNetConnect.Size = new System.Drawing.Size(104, 23);
            this.buttonNetConnect.TabIndex = 15;
            this.buttonNetConnect.Text = "Connect";
            this.buttonNetConnect.UseVisualStyleBackColor = true;
            this.buttonNetConnect.Click += new System.EventHandler(this.buttonNetConnect_Click);
            // 
            // textBoxTcpPort
            // 
            this.textBoxTcpPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTcpPort.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxTcpPort.Location = new System.Drawing.Point(1199, 6);
            this.textBoxTcpPort.Name = "textBoxTcpPort";
            this.textBoxTcpPort.Size = new System.Drawing.Size(46, 23);
            this.textBoxTcpPort.TabIndex = 14;
            this.textBoxTcpPort.Text = "9697";
            this.textBoxTcpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelTcpPort
            // 
            this.labelTcpPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTcpPort.AutoSize = true;
            this.labelTcpPort.Location = new System.Drawing.Point(1170, 6);
            this.labelTcpPort.MinimumSize = new System.Drawing.Size(0, 23);
            this.labelTcpPort.Name = "labelTcpPort";
            this.labelTcpPort.Size = new System.Drawing.Size(29, 23);
            this.labelTcpPort.TabIndex = 13;
            this.labelTcpPort.Text = "Tcp:";
            this.labelTcpPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxUdpPort
            // 
            this.textBoxUdpPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUdpPort.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxUdpPort.Location = new System.Drawing.Point(1121, 6);
            this.textBoxUdpPort.Name = "textBoxUdpPort";
            this.textBoxUdpPort.Size = new System.Drawing.Size(46, 23);
            this.textBoxUdpPort.TabIndex = 12;
            this.textBoxUdpPort.Text = "9696";
            this.textBoxUdpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelUdpPort
            // 
            this.labelUdpPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUdpPort.AutoSize = true;
            this.labelUdpPort.Location = new System.Drawing.Point(1093, 6);
            this.labelUdpPort.MinimumSize = new System.Drawing.Size(0, 23);
            this.labelUdpPort.Name = "labelUdpPort";
            this.labelUdpPort.Size = new System.Drawing.Size(29, 23);
            this.labelUdpPort.TabIndex = 11;
            this.labelUdpPort.Text = "UDP:";
            this.labelUdpPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxIP4
            // 
            this.textBoxIP4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIP4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIP4.Location = new System.Drawing.Point(1054, 6);
            this.textBoxIP4.MinimumSize = new System.Drawing.Size(4, 23);
            this.textBoxIP4.Name = "textBoxIP4";
            this.textBoxIP4.Size = new System.Drawing.Size(29, 23);
            this.textBoxIP4.TabIndex = 10;
            this.textBoxIP4.Text = "1";
            this.textBoxIP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxIP3
            // 
            this.textBoxIP3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIP3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIP3.Location = new System.Drawing.Point(1020, 6);
            this.textBoxIP3.MinimumSize = new System.Drawing.Size(4, 23);
            this.textBoxIP3.Name = "textBoxIP3";
            this.textBoxIP3.Size = new System.Drawing.Size(29, 23);
            this.textBoxIP3.TabIndex = 9;
            this.textBoxIP3.Text = "100";
            this.textBoxIP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxIP2
            // 
            this.textBoxIP2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIP2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIP2.Location = new System.Drawing.Point(986, 6);
            this.textBoxIP2.MinimumSize = new System.Drawing.Size(4, 23);
            this.textBoxIP2.Name = "textBoxIP2";
            this.textBoxIP2.Size = new System.Drawing.Size(29, 23);
            this.textBoxIP2.TabIndex = 8;
            this.textBoxIP2.Text = "168";
            this.textBoxIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxIP1
            // 
            this.textBoxIP1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIP1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxIP1.Location = new System.Drawing.Point(953, 6);
            this.textBoxIP1.MinimumSize = new System.Drawing.Size(4, 23);
            this.textBoxIP1.Name = "textBoxIP1";
            this.textBoxIP1.Size = new System.Drawing.Size(29, 23);
            this.textBoxIP1.TabIndex = 7;
            this.textBoxIP1.Text = "192";
            this.textBoxIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelIP
            // 
            this.labelIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelIP.AutoSize = true;
            this.labelIP.Location = new System.Drawing.Point(929, 6);
            this.labelIP.MinimumSize = new System.Drawing.Size(0, 23);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(23, 23);
            this.labelIP.TabIndex = 6;
            this.labelIP.Text = "IP:";
            this.labelIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonLogRestart
            // 
            this.buttonLogRestart.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonLogRestart.Location = new System.Drawing.Point(112, 6);
            this.buttonLogRestart.Name = "buttonLogRestart";
            this.buttonLogRestart.Size = new System.Drawing.Size(88, 23);
            this.buttonLogRestart.TabIndex = 5;
            this.buttonLogRestart.Text = "logRestart";
            this.buttonLogRestart.UseVisualStyleBackColor = true;
            this.buttonLogRestart.Click += new System.EventHandler(this.toolStripButtonLogRestart_Click);
            // 
            // labelLogStatus
            // 
            this.labelLogStatus.AutoSize = true;
            this.labelLogStatus.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelLogStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLogStatus.Location = new System.Drawing.Point(482, 6);
            this.labelLogStatus.MinimumSize = new System.Drawing.Size(0, 23);
            this.labelLogStatus.Name = "labelLogStatus";
            this.labelLogStatus.Size = new System.Drawing.Size(56, 23);
            this.labelLogStatus.TabIndex = 4;
            this.labelLogStatus.Text = "status:";
            this.labelLogStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarLog
            // 
            this.progressBarLog.Location = new System.Drawing.Point(358, 6);
            this.progressBarLog.Name = "progressBarLog";
            this.progressBarLog.Size = new System.Drawing.Size(120, 23);
            this.progressBarLog.TabIndex = 3;
            // 
            // buttonGetLog
            // 
            this.buttonGetLog.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonGetLog.Location = new System.Drawing.Point(279, 6);
            this.buttonGetLog.Name = "buttonGetLog";
            this.buttonGetLog.Size = new System.Drawing.Size(75, 23);
            this.buttonGetLog.TabIndex = 2;
            this.buttonGetLog.Text = "getLog";
            this.buttonGetLog.UseVisualStyleBackColor = true;
            this.buttonGetLog.Click += new System.EventHandler(this.buttonGetLog_Click);
            // 
            // buttonOpenLog
            // 
            this.buttonOpenLog.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonOpenLog.Location = new System.Drawing.Point(202, 6);
            this.buttonOpenLog.Name = "buttonOpenLog";
            this.buttonOpenLog.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenLog.TabIndex = 1;
            this.buttonOpenLog.Text = "openLog";
            this.buttonOpenLog.UseVisualStyleBackColor = true;
            this.buttonOpenLog.Click += new System.EventHandler(this.buttonOpenLog_Click);
            // 
            // buttonConvertMatlab
            // 
            this.buttonConvertMatlab.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonConvertMatlab.Location = new System.Drawing.Point(13, 6);
            this.buttonConvertMatlab.Name = "buttonConvertMatlab";
            this.buttonConvertMatlab.Size = new System.Drawing.Size(97, 23);
            this.buttonConvertMatlab.TabIndex = 0;
            this.buttonConvertMatlab.Text = "convert.mat";
            this.buttonConvertMatlab.UseVisualStyleBackColor = true;
            this.buttonConvertMatlab.Click += new System.EventHandler(this.buttonConvertMatlab_Click);
            // 
            // Gcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1366, 722);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Gcs";
            this.ShowIcon = false;
            this.Text = "GarsaNex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gcs_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPageRTStatus.ResumeLayout(false);
            this.tabPageJoyStick.ResumeLayout(false);
            this.tabPageParameter.ResumeLayout(false);
            this.tabPageCalib.ResumeLayout(false);
            this.tabPageMotor.ResumeLayout(false);
            this.tabPageMission.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageRTStatus;
        private RealTimeStatus realTimeStatus1;
        private System.Windows.Forms.TabPage tabPageJoyStick;
        private joyStickConfig joyStickConfig1;
        private System.Windows.Forms.TabPage tabPageParameter;
        private GarsaNex.widget.parameterConfig parameter1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelOnline;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelArmed;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMode;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCap;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSignal;
        private System.Windows.Forms.TabPage tabPageCalib;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonOpenLog;
        private System.Windows.Forms.Button buttonConvertMatlab;
        private System.Windows.Forms.Button buttonGetLog;
        private System.Windows.Forms.ProgressBar progressBarLog;
        private System.Windows.Forms.Label labelLogStatus;
        private System.Windows.Forms.Button buttonLogRestart;
        private GarsaNex.widget.calibConfig calibConfig1;
        private System.Windows.Forms.TabPage tabPageMotor;
        private GarsaNex.widget.motorConfig motorConfig1;
        private System.Windows.Forms.TabPage tabPageMission;
        private GarsaNex.widget.missionConfig missionConfig1;
        private System.Windows.Forms.TextBox textBoxIP1;
        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.Label labelUdpPort;
        private System.Windows.Forms.TextBox textBoxIP4;
        private System.Windows.Forms.TextBox textBoxIP3;
        private System.Windows.Forms.TextBox textBoxIP2;
        private System.Windows.Forms.Label labelTcpPort;
        private System.Windows.Forms.TextBox textBoxUdpPort;
        private System.Windows.Forms.TextBox textBoxTcpPort;
        private System.Windows.Forms.Button buttonNetConnect;
        private System.Windows.Forms.Button buttonSendFile;
        private System.Windows.Forms.Button buttonLoadFile;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusFile;
        private System.Windows.Forms.Label labelFileStatus;
    }
}
