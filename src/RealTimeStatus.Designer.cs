namespace GarsaNex
{
    partial class RealTimeStatus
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStripMsg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewMsg = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.zgcL = new ZedGraph.ZedGraphControl();
            this.zgcR = new ZedGraph.ZedGraphControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.buttonClearData = new System.Windows.Forms.Button();
            this.buttonResetRange = new System.Windows.Forms.Button();
            this.textBoxZgcRange = new System.Windows.Forms.TextBox();
            this.labelZgcRange = new System.Windows.Forms.Label();
            this.groupBoxFreq = new System.Windows.Forms.GroupBox();
            this.labelBasicFreq = new System.Windows.Forms.Label();
            this.textBoxUser3Freq = new System.Windows.Forms.TextBox();
            this.textBoxUser1Freq = new System.Windows.Forms.TextBox();
            this.labelUser4Freq = new System.Windows.Forms.Label();
            this.labelUser3Freq = new System.Windows.Forms.Label();
            this.labelUser2Freq = new System.Windows.Forms.Label();
            this.textBoxUser4Freq = new System.Windows.Forms.TextBox();
            this.labelUser1Freq = new System.Windows.Forms.Label();
            this.textBoxGpsFreq = new System.Windows.Forms.TextBox();
            this.textBoxBasicFreq = new System.Windows.Forms.TextBox();
            this.textBoxUser2Freq = new System.Windows.Forms.TextBox();
            this.labelGpsFreq = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.labelRobotArmed = new System.Windows.Forms.Label();
            this.labelPositionZ = new System.Windows.Forms.Label();
            this.labelRobotCap = new System.Windows.Forms.Label();
            this.labelRobotMode = new System.Windows.Forms.Label();
            this.labelRobotStatus = new System.Windows.Forms.Label();
            this.labelPositionY = new System.Windows.Forms.Label();
            this.labelPositionX = new System.Windows.Forms.Label();
            this.labelVelocityZ = new System.Windows.Forms.Label();
            this.labelVelocityY = new System.Windows.Forms.Label();
            this.labelVelocityX = new System.Windows.Forms.Label();
            this.labelAttitudeYaw = new System.Windows.Forms.Label();
            this.labelAttitudePitch = new System.Windows.Forms.Label();
            this.labelAttitudeRoll = new System.Windows.Forms.Label();
            this.tabPageUser4 = new System.Windows.Forms.TabPage();
            this.tabPageGps = new System.Windows.Forms.TabPage();
            this.labelGpsNum = new System.Windows.Forms.Label();
            this.labelGpsFix = new System.Windows.Forms.Label();
            this.labelGpsLat = new System.Windows.Forms.Label();
            this.labelGpsEph = new System.Windows.Forms.Label();
            this.labelGpsLon = new System.Windows.Forms.Label();
            this.tabPageSensorStatus = new System.Windows.Forms.TabPage();
            this.labelSensorFlow = new System.Windows.Forms.Label();
            this.labelSensorGps = new System.Windows.Forms.Label();
            this.labelSensorMag = new System.Windows.Forms.Label();
            this.labelSensorBaro = new System.Windows.Forms.Label();
            this.labelSensorGyro = new System.Windows.Forms.Label();
            this.labelSensorAcc = new System.Windows.Forms.Label();
            this.tabPageUser1 = new System.Windows.Forms.TabPage();
            this.labelUser1Data9 = new System.Windows.Forms.Label();
            this.labelUser1Data8 = new System.Windows.Forms.Label();
            this.labelUser1Data7 = new System.Windows.Forms.Label();
            this.labelUser1Data6 = new System.Windows.Forms.Label();
            this.labelUser1Data5 = new System.Windows.Forms.Label();
            this.labelUser1Data4 = new System.Windows.Forms.Label();
            this.labelUser1Data3 = new System.Windows.Forms.Label();
            this.labelUser1Data2 = new System.Windows.Forms.Label();
            this.labelUser1Data1 = new System.Windows.Forms.Label();
            this.tabPageUser2 = new System.Windows.Forms.TabPage();
            this.labelUser2Data9 = new System.Windows.Forms.Label();
            this.labelUser2Data8 = new System.Windows.Forms.Label();
            this.labelUser2Data7 = new System.Windows.Forms.Label();
            this.labelUser2Data6 = new System.Windows.Forms.Label();
            this.labelUser2Data5 = new System.Windows.Forms.Label();
            this.labelUser2Data4 = new System.Windows.Forms.Label();
            this.labelUser2Data3 = new System.Windows.Forms.Label();
            this.labelUser2Data2 = new System.Windows.Forms.Label();
            this.labelUser2Data1 = new System.Windows.Forms.Label();
            this.tabPageUser3 = new System.Windows.Forms.TabPage();
            this.labelUser3Data9 = new System.Windows.Forms.Label();
            this.labelUser3Data8 = new System.Windows.Forms.Label();
            this.labelUser3Data7 = new System.Windows.Forms.Label();
            this.labelUser3Data6 = new System.Windows.Forms.Label();
            this.labelUser3Data5 = new System.Windows.Forms.Label();
            this.labelUser3Data4 = new System.Windows.Forms.Label();
            this.labelUser3Data3 = new System.Windows.Forms.Label();
            this.labelUser3Data2 = new System.Windows.Forms.Label();
            this.labelUser3Data1 = new System.Windows.Forms.Label();
            this.labelRobotVol = new System.Windows.Forms.Label();
            this.labelRobotHeadfree = new System.Windows.Forms.Label();
            this.labelUser4Data9 = new System.Windows.Forms.Label();
            this.labelUser4Data8 = new System.Windows.Forms.Label();
            this.labelUser4Data7 = new System.Windows.Forms.Label();
            this.labelUser4Data6 = new System.Windows.Forms.Label();
            this.labelUser4Data5 = new System.Windows.Forms.Label();
            this.labelUser4Data4 = new System.Windows.Forms.Label();
            this.labelUser4Data3 = new System.Windows.Forms.Label();
            this.labelUser4Data2 = new System.Windows.Forms.Label();
            this.labelUser4Data1 = new System.Windows.Forms.Label();
            this.contextMenuStripMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBoxFreq.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.tabPageUser4.SuspendLayout();
            this.tabPageGps.SuspendLayout();
            this.tabPageSensorStatus.SuspendLayout();
            this.tabPageUser1.SuspendLayout();
            this.tabPageUser2.SuspendLayout();
            this.tabPageUser3.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripMsg
            // 
            this.contextMenuStripMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem});
            this.contextMenuStripMsg.Name = "contextMenuStripMsg";
            this.contextMenuStripMsg.Size = new System.Drawing.Size(107, 26);
            this.contextMenuStripMsg.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripMsg_ItemClicked);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            // 
            // dataGridViewMsg
            // 
            this.dataGridViewMsg.AllowUserToAddRows = false;
            this.dataGridViewMsg.AllowUserToDeleteRows = false;
            this.dataGridViewMsg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMsg.ContextMenuStrip = this.contextMenuStripMsg;
            this.dataGridViewMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMsg.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMsg.Name = "dataGridViewMsg";
            this.dataGridViewMsg.ReadOnly = true;
            this.dataGridViewMsg.RowHeadersVisible = false;
            this.dataGridViewMsg.RowTemplate.Height = 23;
            this.dataGridViewMsg.Size = new System.Drawing.Size(348, 177);
            this.dataGridViewMsg.TabIndex = 16;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1162, 674);
            this.splitContainer1.SplitterDistance = 810;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.zgcL);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.zgcR);
            this.splitContainer4.Size = new System.Drawing.Size(810, 674);
            this.splitContainer4.SplitterDistance = 332;
            this.splitContainer4.TabIndex = 0;
            // 
            // zgcL
            // 
            this.zgcL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcL.Location = new System.Drawing.Point(0, 0);
            this.zgcL.Name = "zgcL";
            this.zgcL.ScrollGrace = 0D;
            this.zgcL.ScrollMaxX = 0D;
            this.zgcL.ScrollMaxY = 0D;
            this.zgcL.ScrollMaxY2 = 0D;
            this.zgcL.ScrollMinX = 0D;
            this.zgcL.ScrollMinY = 0D;
            this.zgcL.ScrollMinY2 = 0D;
            this.zgcL.Size = new System.Drawing.Size(810, 332);
            this.zgcL.TabIndex = 1;
            this.zgcL.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zgcL_ZoomEvent);
            this.zgcL.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.zgcL_MouseDoubleClick);
            // 
            // zgcR
            // 
            this.zgcR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcR.Location = new System.Drawing.Point(0, 0);
            this.zgcR.Name = "zgcR";
            this.zgcR.ScrollGrace = 0D;
            this.zgcR.ScrollMaxX = 0D;
            this.zgcR.ScrollMaxY = 0D;
            this.zgcR.ScrollMaxY2 = 0D;
            this.zgcR.ScrollMinX = 0D;
            this.zgcR.ScrollMinY = 0D;
            this.zgcR.ScrollMinY2 = 0D;
            this.zgcR.Size = new System.Drawing.Size(810, 338);
            this.zgcR.TabIndex = 2;
            this.zgcR.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(this.zgcR_ZoomEvent);
            this.zgcR.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.zgcR_MouseDoubleClick);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dataGridViewMsg);
            this.splitContainer2.Size = new System.Drawing.Size(348, 674);
            this.splitContainer2.SplitterDistance = 493;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.buttonClearData);
            this.splitContainer3.Panel1.Controls.Add(this.buttonResetRange);
            this.splitContainer3.Panel1.Controls.Add(this.textBoxZgcRange);
            this.splitContainer3.Panel1.Controls.Add(this.labelZgcRange);
            this.splitContainer3.Panel1.Controls.Add(this.groupBoxFreq);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer3.Size = new System.Drawing.Size(348, 493);
            this.splitContainer3.SplitterDistance = 203;
            this.splitContainer3.TabIndex = 0;
            // 
            // buttonClearData
            // 
            this.buttonClearData.Location = new System.Drawing.Point(158, 79);
            this.buttonClearData.Name = "buttonClearData";
            this.buttonClearData.Size = new System.Drawing.Size(98, 23);
            this.buttonClearData.TabIndex = 13;
            this.buttonClearData.Text = "ClearData";
            this.buttonClearData.UseVisualStyleBackColor = true;
            this.buttonClearData.Click += new System.EventHandler(this.buttonClearData_Click);
            // 
            // buttonResetRange
            // 
            this.buttonResetRange.Location = new System.Drawing.Point(158, 50);
            this.buttonResetRange.Name = "buttonResetRange";
            this.buttonResetRange.Size = new System.Drawing.Size(98, 23);
            this.buttonResetRange.TabIndex = 12;
            this.buttonResetRange.Text = "RestRange";
            this.buttonResetRange.UseVisualStyleBackColor = true;
            this.buttonResetRange.Click += new System.EventHandler(this.buttonResetRange_Click);
            // 
            // textBoxZgcRange
            // 
            this.textBoxZgcRange.Location = new System.Drawing.Point(216, 23);
            this.textBoxZgcRange.Name = "textBoxZgcRange";
            this.textBoxZgcRange.Size = new System.Drawing.Size(40, 21);
            this.textBoxZgcRange.TabIndex = 11;
            this.textBoxZgcRange.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxZgcRange_KeyUp);
            // 
            // labelZgcRange
            // 
            this.labelZgcRange.AutoSize = true;
            this.labelZgcRange.Location = new System.Drawing.Point(156, 28);
            this.labelZgcRange.Name = "labelZgcRange";
            this.labelZgcRange.Size = new System.Drawing.Size(59, 12);
            this.labelZgcRange.TabIndex = 11;
            this.labelZgcRange.Text = "Range(s):";
            // 
            // groupBoxFreq
            // 
            this.groupBoxFreq.Controls.Add(this.labelBasicFreq);
            this.groupBoxFreq.Controls.Add(this.textBoxUser3Freq);
            this.groupBoxFreq.Controls.Add(this.textBoxUser1Freq);
            this.groupBoxFreq.Controls.Add(this.labelUser4Freq);
            this.groupBoxFreq.Controls.Add(this.textBoxUser4Freq);
            this.groupBoxFreq.Controls.Add(this.labelUser3Freq);
            this.groupBoxFreq.Controls.Add(this.labelUser2Freq);
            this.groupBoxFreq.Controls.Add(this.labelUser1Freq);
            this.groupBoxFreq.Controls.Add(this.textBoxGpsFreq);
            this.groupBoxFreq.Controls.Add(this.textBoxBasicFreq);
            this.groupBoxFreq.Controls.Add(this.textBoxUser2Freq);
            this.groupBoxFreq.Controls.Add(this.labelGpsFreq);
            this.groupBoxFreq.Location = new System.Drawing.Point(10, 11);
            this.groupBoxFreq.Name = "groupBoxFreq";
            this.groupBoxFreq.Size = new System.Drawing.Size(125, 182);
            this.groupBoxFreq.TabIndex = 11;
            this.groupBoxFreq.TabStop = false;
            this.groupBoxFreq.Text = "freq";
            // 
            // labelBasicFreq
            // 
            this.labelBasicFreq.AutoSize = true;
            this.labelBasicFreq.Location = new System.Drawing.Point(12, 21);
            this.labelBasicFreq.Name = "labelBasicFreq";
            this.labelBasicFreq.Size = new System.Drawing.Size(41, 12);
            this.labelBasicFreq.TabIndex = 0;
            this.labelBasicFreq.Text = "Basic:";
            // 
            // textBoxUser3Freq
            // 
            this.textBoxUser3Freq.Location = new System.Drawing.Point(57, 125);
            this.textBoxUser3Freq.Name = "textBoxUser3Freq";
            this.textBoxUser3Freq.Size = new System.Drawing.Size(54, 21);
            this.textBoxUser3Freq.TabIndex = 10;
            this.textBoxUser3Freq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxUser3Freq_KeyUp);
            // 
            // textBoxUser1Freq
            // 
            this.textBoxUser1Freq.Location = new System.Drawing.Point(57, 72);
            this.textBoxUser1Freq.Name = "textBoxUser1Freq";
            this.textBoxUser1Freq.Size = new System.Drawing.Size(54, 21);
            this.textBoxUser1Freq.TabIndex = 4;
            this.textBoxUser1Freq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxUser1Freq_KeyUp);
            // 
            // labelUser4Freq
            // 
            this.labelUser4Freq.AutoSize = true;
            this.labelUser4Freq.Location = new System.Drawing.Point(12, 154);
            this.labelUser4Freq.Name = "labelUser4Freq";
            this.labelUser4Freq.Size = new System.Drawing.Size(41, 12);
            this.labelUser4Freq.TabIndex = 1;
            this.labelUser4Freq.Text = "User4:";
            // 
            // labelUser3Freq
            // 
            this.labelUser3Freq.AutoSize = true;
            this.labelUser3Freq.Location = new System.Drawing.Point(12, 128);
            this.labelUser3Freq.Name = "labelUser3Freq";
            this.labelUser3Freq.Size = new System.Drawing.Size(41, 12);
            this.labelUser3Freq.TabIndex = 9;
            this.labelUser3Freq.Text = "User3:";
            // 
            // labelUser2Freq
            // 
            this.labelUser2Freq.AutoSize = true;
            this.labelUser2Freq.Location = new System.Drawing.Point(12, 101);
            this.labelUser2Freq.Name = "labelUser2Freq";
            this.labelUser2Freq.Size = new System.Drawing.Size(41, 12);
            this.labelUser2Freq.TabIndex = 7;
            this.labelUser2Freq.Text = "User2:";
            // 
            // textBoxUser4Freq
            // 
            this.textBoxUser4Freq.Location = new System.Drawing.Point(57, 151);
            this.textBoxUser4Freq.Name = "textBoxUser4Freq";
            this.textBoxUser4Freq.Size = new System.Drawing.Size(54, 21);
            this.textBoxUser4Freq.TabIndex = 4;
            this.textBoxUser4Freq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxUser4Freq_KeyUp);
            // 
            // labelUser1Freq
            // 
            this.labelUser1Freq.AutoSize = true;
            this.labelUser1Freq.Location = new System.Drawing.Point(12, 75);
            this.labelUser1Freq.Name = "labelUser1Freq";
            this.labelUser1Freq.Size = new System.Drawing.Size(41, 12);
            this.labelUser1Freq.TabIndex = 6;
            this.labelUser1Freq.Text = "User1:";
            // 
            // textBoxGpsFreq
            // 
            this.textBoxGpsFreq.Location = new System.Drawing.Point(57, 45);
            this.textBoxGpsFreq.Name = "textBoxGpsFreq";
            this.textBoxGpsFreq.Size = new System.Drawing.Size(54, 21);
            this.textBoxGpsFreq.TabIndex = 5;
            this.textBoxGpsFreq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxGpsFreq_KeyUp);
            // 
            // textBoxBasicFreq
            // 
            this.textBoxBasicFreq.Location = new System.Drawing.Point(57, 18);
            this.textBoxBasicFreq.Name = "textBoxBasicFreq";
            this.textBoxBasicFreq.Size = new System.Drawing.Size(54, 21);
            this.textBoxBasicFreq.TabIndex = 3;
            this.textBoxBasicFreq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxBasicFreq_KeyUp);
            // 
            // textBoxUser2Freq
            // 
            this.textBoxUser2Freq.Location = new System.Drawing.Point(57, 98);
            this.textBoxUser2Freq.Name = "textBoxUser2Freq";
            this.textBoxUser2Freq.Size = new System.Drawing.Size(54, 21);
            this.textBoxUser2Freq.TabIndex = 8;
            this.textBoxUser2Freq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxUser2Freq_KeyUp);
            // 
            // labelGpsFreq
            // 
            this.labelGpsFreq.AutoSize = true;
            this.labelGpsFreq.Location = new System.Drawing.Point(12, 48);
            this.labelGpsFreq.Name = "labelGpsFreq";
            this.labelGpsFreq.Size = new System.Drawing.Size(29, 12);
            this.labelGpsFreq.TabIndex = 2;
            this.labelGpsFreq.Text = "GPS:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageBasic);
            this.tabControl1.Controls.Add(this.tabPageGps);
            this.tabControl1.Controls.Add(this.tabPageSensorStatus);
            this.tabControl1.Controls.Add(this.tabPageUser1);
            this.tabControl1.Controls.Add(this.tabPageUser2);
            this.tabControl1.Controls.Add(this.tabPageUser3);
            this.tabControl1.Controls.Add(this.tabPageUser4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(348, 286);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.labelRobotHeadfree);
            this.tabPageBasic.Controls.Add(this.labelRobotVol);
            this.tabPageBasic.Controls.Add(this.labelRobotArmed);
            this.tabPageBasic.Controls.Add(this.labelPositionZ);
            this.tabPageBasic.Controls.Add(this.labelRobotCap);
            this.tabPageBasic.Controls.Add(this.labelRobotMode);
            this.tabPageBasic.Controls.Add(this.labelRobotStatus);
            this.tabPageBasic.Controls.Add(this.labelPositionY);
            this.tabPageBasic.Controls.Add(this.labelPositionX);
            this.tabPageBasic.Controls.Add(this.labelVelocityZ);
            this.tabPageBasic.Controls.Add(this.labelVelocityY);
            this.tabPageBasic.Controls.Add(this.labelVelocityX);
            this.tabPageBasic.Controls.Add(this.labelAttitudeYaw);
            this.tabPageBasic.Controls.Add(this.labelAttitudePitch);
            this.tabPageBasic.Controls.Add(this.labelAttitudeRoll);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(340, 260);
            this.tabPageBasic.TabIndex = 0;
            this.tabPageBasic.Text = "Baisc";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // labelRobotArmed
            // 
            this.labelRobotArmed.AutoSize = true;
            this.labelRobotArmed.BackColor = System.Drawing.Color.Transparent;
            this.labelRobotArmed.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRobotArmed.Location = new System.Drawing.Point(128, 141);
            this.labelRobotArmed.Name = "labelRobotArmed";
            this.labelRobotArmed.Size = new System.Drawing.Size(49, 14);
            this.labelRobotArmed.TabIndex = 3;
            this.labelRobotArmed.Text = "Armed:";
            // 
            // labelPositionZ
            // 
            this.labelPositionZ.AutoSize = true;
            this.labelPositionZ.BackColor = System.Drawing.Color.Transparent;
            this.labelPositionZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPositionZ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPositionZ.Location = new System.Drawing.Point(234, 94);
            this.labelPositionZ.Name = "labelPositionZ";
            this.labelPositionZ.Size = new System.Drawing.Size(49, 14);
            this.labelPositionZ.TabIndex = 2;
            this.labelPositionZ.Text = "pos.z:";
            // 
            // labelRobotCap
            // 
            this.labelRobotCap.AutoSize = true;
            this.labelRobotCap.BackColor = System.Drawing.Color.Transparent;
            this.labelRobotCap.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRobotCap.Location = new System.Drawing.Point(15, 180);
            this.labelRobotCap.Name = "labelRobotCap";
            this.labelRobotCap.Size = new System.Drawing.Size(35, 14);
            this.labelRobotCap.TabIndex = 2;
            this.labelRobotCap.Text = "Cap:";
            // 
            // labelRobotMode
            // 
            this.labelRobotMode.AutoSize = true;
            this.labelRobotMode.BackColor = System.Drawing.Color.Transparent;
            this.labelRobotMode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRobotMode.Location = new System.Drawing.Point(15, 141);
            this.labelRobotMode.Name = "labelRobotMode";
            this.labelRobotMode.Size = new System.Drawing.Size(42, 14);
            this.labelRobotMode.TabIndex = 1;
            this.labelRobotMode.Text = "Mode:";
            // 
            // labelRobotStatus
            // 
            this.labelRobotStatus.AutoSize = true;
            this.labelRobotStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelRobotStatus.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRobotStatus.Location = new System.Drawing.Point(234, 141);
            this.labelRobotStatus.Name = "labelRobotStatus";
            this.labelRobotStatus.Size = new System.Drawing.Size(56, 14);
            this.labelRobotStatus.TabIndex = 0;
            this.labelRobotStatus.Text = "Status:";
            // 
            // labelPositionY
            // 
            this.labelPositionY.AutoSize = true;
            this.labelPositionY.BackColor = System.Drawing.Color.Transparent;
            this.labelPositionY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPositionY.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPositionY.Location = new System.Drawing.Point(128, 94);
            this.labelPositionY.Name = "labelPositionY";
            this.labelPositionY.Size = new System.Drawing.Size(42, 14);
            this.labelPositionY.TabIndex = 1;
            this.labelPositionY.Text = "pos.y";
            // 
            // labelPositionX
            // 
            this.labelPositionX.AutoSize = true;
            this.labelPositionX.BackColor = System.Drawing.Color.Transparent;
            this.labelPositionX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPositionX.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPositionX.Location = new System.Drawing.Point(15, 94);
            this.labelPositionX.Name = "labelPositionX";
            this.labelPositionX.Size = new System.Drawing.Size(49, 14);
            this.labelPositionX.TabIndex = 0;
            this.labelPositionX.Text = "pos.x:";
            // 
            // labelVelocityZ
            // 
            this.labelVelocityZ.AutoSize = true;
            this.labelVelocityZ.BackColor = System.Drawing.Color.Transparent;
            this.labelVelocityZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVelocityZ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelVelocityZ.Location = new System.Drawing.Point(234, 51);
            this.labelVelocityZ.Name = "labelVelocityZ";
            this.labelVelocityZ.Size = new System.Drawing.Size(49, 14);
            this.labelVelocityZ.TabIndex = 2;
            this.labelVelocityZ.Text = "vel.z:";
            // 
            // labelVelocityY
            // 
            this.labelVelocityY.AutoSize = true;
            this.labelVelocityY.BackColor = System.Drawing.Color.Transparent;
            this.labelVelocityY.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVelocityY.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelVelocityY.Location = new System.Drawing.Point(128, 51);
            this.labelVelocityY.Name = "labelVelocityY";
            this.labelVelocityY.Size = new System.Drawing.Size(42, 14);
            this.labelVelocityY.TabIndex = 1;
            this.labelVelocityY.Text = "vel.y";
            // 
            // labelVelocityX
            // 
            this.labelVelocityX.AutoSize = true;
            this.labelVelocityX.BackColor = System.Drawing.Color.Transparent;
            this.labelVelocityX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVelocityX.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelVelocityX.Location = new System.Drawing.Point(14, 51);
            this.labelVelocityX.Name = "labelVelocityX";
            this.labelVelocityX.Size = new System.Drawing.Size(49, 14);
            this.labelVelocityX.TabIndex = 0;
            this.labelVelocityX.Text = "vel.x:";
            // 
            // labelAttitudeYaw
            // 
            this.labelAttitudeYaw.AutoSize = true;
            this.labelAttitudeYaw.BackColor = System.Drawing.Color.Transparent;
            this.labelAttitudeYaw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAttitudeYaw.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAttitudeYaw.Location = new System.Drawing.Point(234, 14);
            this.labelAttitudeYaw.Name = "labelAttitudeYaw";
            this.labelAttitudeYaw.Size = new System.Drawing.Size(42, 14);
            this.labelAttitudeYaw.TabIndex = 2;
            this.labelAttitudeYaw.Text = "att.y";
            // 
            // labelAttitudePitch
            // 
            this.labelAttitudePitch.AutoSize = true;
            this.labelAttitudePitch.BackColor = System.Drawing.Color.Transparent;
            this.labelAttitudePitch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAttitudePitch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAttitudePitch.Location = new System.Drawing.Point(128, 14);
            this.labelAttitudePitch.Name = "labelAttitudePitch";
            this.labelAttitudePitch.Size = new System.Drawing.Size(49, 14);
            this.labelAttitudePitch.TabIndex = 1;
            this.labelAttitudePitch.Text = "att.p:";
            // 
            // labelAttitudeRoll
            // 
            this.labelAttitudeRoll.AutoSize = true;
            this.labelAttitudeRoll.BackColor = System.Drawing.Color.Transparent;
            this.labelAttitudeRoll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAttitudeRoll.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAttitudeRoll.Location = new System.Drawing.Point(13, 14);
            this.labelAttitudeRoll.Name = "labelAttitudeRoll";
            this.labelAttitudeRoll.Size = new System.Drawing.Size(49, 14);
            this.labelAttitudeRoll.TabIndex = 0;
            this.labelAttitudeRoll.Text = "att.r:";
            // 
            // tabPageUser4
            // 
            this.tabPageUser4.Controls.Add(this.labelUser4Data9);
            this.tabPageUser4.Controls.Add(this.labelUser4Data8);
            this.tabPageUser4.Controls.Add(this.labelUser4Data7);
            this.tabPageUser4.Controls.Add(this.labelUser4Data6);
            this.tabPageUser4.Controls.Add(this.labelUser4Data5);
            this.tabPageUser4.Controls.Add(this.labelUser4Data4);
            this.tabPageUser4.Controls.Add(this.labelUser4Data3);
            this.tabPageUser4.Controls.Add(this.labelUser4Data2);
            this.tabPageUser4.Controls.Add(this.labelUser4Data1);
            this.tabPageUser4.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser4.Name = "tabPageUser4";
            this.tabPageUser4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUser4.Size = new System.Drawing.Size(340, 260);
            this.tabPageUser4.TabIndex = 1;
            this.tabPageUser4.Text = "User4";
            this.tabPageUser4.UseVisualStyleBackColor = true;
            // 
            // tabPageGps
            // 
            this.tabPageGps.Controls.Add(this.labelGpsNum);
            this.tabPageGps.Controls.Add(this.labelGpsFix);
            this.tabPageGps.Controls.Add(this.labelGpsLat);
            this.tabPageGps.Controls.Add(this.labelGpsEph);
            this.tabPageGps.Controls.Add(this.labelGpsLon);
            this.tabPageGps.Location = new System.Drawing.Point(4, 22);
            this.tabPageGps.Name = "tabPageGps";
            this.tabPageGps.Size = new System.Drawing.Size(340, 260);
            this.tabPageGps.TabIndex = 2;
            this.tabPageGps.Text = "GPS";
            this.tabPageGps.UseVisualStyleBackColor = true;
            // 
            // labelGpsNum
            // 
            this.labelGpsNum.AutoSize = true;
            this.labelGpsNum.BackColor = System.Drawing.Color.Transparent;
            this.labelGpsNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGpsNum.Location = new System.Drawing.Point(13, 180);
            this.labelGpsNum.Name = "labelGpsNum";
            this.labelGpsNum.Size = new System.Drawing.Size(35, 14);
            this.labelGpsNum.TabIndex = 2;
            this.labelGpsNum.Text = "Num:";
            // 
            // labelGpsFix
            // 
            this.labelGpsFix.AutoSize = true;
            this.labelGpsFix.BackColor = System.Drawing.Color.Transparent;
            this.labelGpsFix.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGpsFix.Location = new System.Drawing.Point(13, 139);
            this.labelGpsFix.Name = "labelGpsFix";
            this.labelGpsFix.Size = new System.Drawing.Size(35, 14);
            this.labelGpsFix.TabIndex = 4;
            this.labelGpsFix.Text = "Fix:";
            // 
            // labelGpsLat
            // 
            this.labelGpsLat.AutoSize = true;
            this.labelGpsLat.BackColor = System.Drawing.Color.Transparent;
            this.labelGpsLat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGpsLat.Location = new System.Drawing.Point(13, 14);
            this.labelGpsLat.Name = "labelGpsLat";
            this.labelGpsLat.Size = new System.Drawing.Size(35, 14);
            this.labelGpsLat.TabIndex = 0;
            this.labelGpsLat.Text = "Lat:";
            // 
            // labelGpsEph
            // 
            this.labelGpsEph.AutoSize = true;
            this.labelGpsEph.BackColor = System.Drawing.Color.Transparent;
            this.labelGpsEph.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGpsEph.Location = new System.Drawing.Point(13, 98);
            this.labelGpsEph.Name = "labelGpsEph";
            this.labelGpsEph.Size = new System.Drawing.Size(35, 14);
            this.labelGpsEph.TabIndex = 3;
            this.labelGpsEph.Text = "Eph:";
            // 
            // labelGpsLon
            // 
            this.labelGpsLon.AutoSize = true;
            this.labelGpsLon.BackColor = System.Drawing.Color.Transparent;
            this.labelGpsLon.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGpsLon.Location = new System.Drawing.Point(13, 54);
            this.labelGpsLon.Name = "labelGpsLon";
            this.labelGpsLon.Size = new System.Drawing.Size(35, 14);
            this.labelGpsLon.TabIndex = 1;
            this.labelGpsLon.Text = "Lon:";
            // 
            // tabPageSensorStatus
            // 
            this.tabPageSensorStatus.Controls.Add(this.labelSensorFlow);
            this.tabPageSensorStatus.Controls.Add(this.labelSensorGps);
            this.tabPageSensorStatus.Controls.Add(this.labelSensorMag);
            this.tabPageSensorStatus.Controls.Add(this.labelSensorBaro);
            this.tabPageSensorStatus.Controls.Add(this.labelSensorGyro);
            this.tabPageSensorStatus.Controls.Add(this.labelSensorAcc);
            this.tabPageSensorStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageSensorStatus.Name = "tabPageSensorStatus";
            this.tabPageSensorStatus.Size = new System.Drawing.Size(340, 260);
            this.tabPageSensorStatus.TabIndex = 3;
            this.tabPageSensorStatus.Text = "Sensor";
            this.tabPageSensorStatus.UseVisualStyleBackColor = true;
            // 
            // labelSensorFlow
            // 
            this.labelSensorFlow.AutoSize = true;
            this.labelSensorFlow.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSensorFlow.Location = new System.Drawing.Point(144, 92);
            this.labelSensorFlow.Name = "labelSensorFlow";
            this.labelSensorFlow.Size = new System.Drawing.Size(42, 14);
            this.labelSensorFlow.TabIndex = 5;
            this.labelSensorFlow.Text = "Flow:";
            // 
            // labelSensorGps
            // 
            this.labelSensorGps.AutoSize = true;
            this.labelSensorGps.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSensorGps.Location = new System.Drawing.Point(13, 52);
            this.labelSensorGps.Name = "labelSensorGps";
            this.labelSensorGps.Size = new System.Drawing.Size(35, 14);
            this.labelSensorGps.TabIndex = 4;
            this.labelSensorGps.Text = "GPS:";
            // 
            // labelSensorMag
            // 
            this.labelSensorMag.AutoSize = true;
            this.labelSensorMag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSensorMag.Location = new System.Drawing.Point(13, 92);
            this.labelSensorMag.Name = "labelSensorMag";
            this.labelSensorMag.Size = new System.Drawing.Size(35, 14);
            this.labelSensorMag.TabIndex = 3;
            this.labelSensorMag.Text = "Mag:";
            // 
            // labelSensorBaro
            // 
            this.labelSensorBaro.AutoSize = true;
            this.labelSensorBaro.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSensorBaro.Location = new System.Drawing.Point(144, 52);
            this.labelSensorBaro.Name = "labelSensorBaro";
            this.labelSensorBaro.Size = new System.Drawing.Size(42, 14);
            this.labelSensorBaro.TabIndex = 2;
            this.labelSensorBaro.Text = "Baro:";
            // 
            // labelSensorGyro
            // 
            this.labelSensorGyro.AutoSize = true;
            this.labelSensorGyro.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSensorGyro.Location = new System.Drawing.Point(144, 14);
            this.labelSensorGyro.Name = "labelSensorGyro";
            this.labelSensorGyro.Size = new System.Drawing.Size(42, 14);
            this.labelSensorGyro.TabIndex = 1;
            this.labelSensorGyro.Text = "Gyro:";
            // 
            // labelSensorAcc
            // 
            this.labelSensorAcc.AutoSize = true;
            this.labelSensorAcc.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSensorAcc.Location = new System.Drawing.Point(13, 14);
            this.labelSensorAcc.Name = "labelSensorAcc";
            this.labelSensorAcc.Size = new System.Drawing.Size(35, 14);
            this.labelSensorAcc.TabIndex = 0;
            this.labelSensorAcc.Text = "Acc:";
            // 
            // tabPageUser1
            // 
            this.tabPageUser1.Controls.Add(this.labelUser1Data9);
            this.tabPageUser1.Controls.Add(this.labelUser1Data8);
            this.tabPageUser1.Controls.Add(this.labelUser1Data7);
            this.tabPageUser1.Controls.Add(this.labelUser1Data6);
            this.tabPageUser1.Controls.Add(this.labelUser1Data5);
            this.tabPageUser1.Controls.Add(this.labelUser1Data4);
            this.tabPageUser1.Controls.Add(this.labelUser1Data3);
            this.tabPageUser1.Controls.Add(this.labelUser1Data2);
            this.tabPageUser1.Controls.Add(this.labelUser1Data1);
            this.tabPageUser1.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser1.Name = "tabPageUser1";
            this.tabPageUser1.Size = new System.Drawing.Size(340, 260);
            this.tabPageUser1.TabIndex = 4;
            this.tabPageUser1.Text = "User1";
            this.tabPageUser1.UseVisualStyleBackColor = true;
            // 
            // labelUser1Data9
            // 
            this.labelUser1Data9.AutoSize = true;
            this.labelUser1Data9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser1Data9.Location = new System.Drawing.Point(13, 213);
            this.labelUser1Data9.Name = "labelUser1Data9";
            this.labelUser1Data9.Size = new System.Drawing.Size(49, 14);
            this.labelUser1Data9.TabIndex = 10;
            this.labelUser1Data9.Text = "Data9:";
            // 
            // labelUser1Data8
            // 
            this.labelUser1Data8.AutoSize = true;
            this.labelUser1Data8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser1Data8.Location = new System.Drawing.Point(144, 164);
            this.labelUser1Data8.Name = "labelUser1Data8";
            this.labelUser1Data8.Size = new System.Drawing.Size(49, 14);
            this.labelUser1Data8.TabIndex = 9;
            this.labelUser1Data8.Text = "Data8:";
            // 
            // labelUser1Data7
            // 
            this.labelUser1Data7.AutoSize = true;
            this.labelUser1Data7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser1Data7.Location = new System.Drawing.Point(13, 164);
            this.labelUser1Data7.Name = "labelUser1Data7";
            this.labelUser1Data7.Size = new System.Drawing.Size(49, 14);
            this.labelUser1Data7.TabIndex = 8;
            this.labelUser1Data7.Text = "Data7:";
            // 
            // labelUser1Data6
            // 
            this.labelUser1Data6.AutoSize = true;
            this.labelUser1Data6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser1Data6.Location = new System.Drawing.Point(144, 111);
            this.labelUser1Data6.Name = "labelUser1Data6";
            this.labelUser1Data6.Size = new System.Drawing.Size(49, 14);
            this.labelUser1Data6.TabIndex = 7;
            this.labelUser1Data6.Text = "Data6:";
            // 
            // labelUser1Data5
            // 
            this.labelUser1Data5.AutoSize = true;
            this.labelUser1Data5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser1Data5.Location = new System.Drawing.Point(13, 111);
            this.labelUser1Data5.Name = "labelUser1Data5";
            this.labelUser1Data5.Size = new System.Drawing.Size(49, 14);
            this.labelUser1Data5.TabIndex = 6;
            this.labelUser1Data5.Text = "Data5:";
            // 
            // labelUser1Data4
            // 
            this.labelUser1Data4.AutoSize = true;
            this.labelUser1Data4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser1Data4.Location = new System.Drawing.Point(144, 62);
            this.labelUser1Data4.Name = "labelUser1Data4";
            this.labelUser1Data4.Size = new System.Drawing.Size(49, 14);
            this.labelUser1Data4.TabIndex = 5;
            this.labelUser1Data4.Text = "Data4:";
            // 
            // labelUser1Data3
            // 
            this.labelUser1Data3.AutoSize = true;
            this.labelUser1Data3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser1Data3.Location = new System.Drawing.Point(13, 62);
            this.labelUser1Data3.Name = "labelUser1Data3";
            this.labelUser1Data3.Size = new System.Drawing.Size(49, 14);
            this.labelUser1Data3.TabIndex = 4;
            this.labelUser1Data3.Text = "Data3:";
            // 
            // labelUser1Data2
            // 
            this.labelUser1Data2.AutoSize = true;
            this.labelUser1Data2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser1Data2.Location = new System.Drawing.Point(144, 14);
            this.labelUser1Data2.Name = "labelUser1Data2";
            this.labelUser1Data2.Size = new System.Drawing.Size(49, 14);
            this.labelUser1Data2.TabIndex = 3;
            this.labelUser1Data2.Text = "Data2:";
            // 
            // labelUser1Data1
            // 
            this.labelUser1Data1.AutoSize = true;
            this.labelUser1Data1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser1Data1.Location = new System.Drawing.Point(13, 14);
            this.labelUser1Data1.Name = "labelUser1Data1";
            this.labelUser1Data1.Size = new System.Drawing.Size(49, 14);
            this.labelUser1Data1.TabIndex = 2;
            this.labelUser1Data1.Text = "Data1:";
            // 
            // tabPageUser2
            // 
            this.tabPageUser2.Controls.Add(this.labelUser2Data9);
            this.tabPageUser2.Controls.Add(this.labelUser2Data8);
            this.tabPageUser2.Controls.Add(this.labelUser2Data7);
            this.tabPageUser2.Controls.Add(this.labelUser2Data6);
            this.tabPageUser2.Controls.Add(this.labelUser2Data5);
            this.tabPageUser2.Controls.Add(this.labelUser2Data4);
            this.tabPageUser2.Controls.Add(this.labelUser2Data3);
            this.tabPageUser2.Controls.Add(this.labelUser2Data2);
            this.tabPageUser2.Controls.Add(this.labelUser2Data1);
            this.tabPageUser2.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser2.Name = "tabPageUser2";
            this.tabPageUser2.Size = new System.Drawing.Size(340, 260);
            this.tabPageUser2.TabIndex = 5;
            this.tabPageUser2.Text = "User2";
            this.tabPageUser2.UseVisualStyleBackColor = true;
            // 
            // labelUser2Data9
            // 
            this.labelUser2Data9.AutoSize = true;
            this.labelUser2Data9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser2Data9.Location = new System.Drawing.Point(13, 213);
            this.labelUser2Data9.Name = "labelUser2Data9";
            this.labelUser2Data9.Size = new System.Drawing.Size(49, 14);
            this.labelUser2Data9.TabIndex = 18;
            this.labelUser2Data9.Text = "Data9:";
            // 
            // labelUser2Data8
            // 
            this.labelUser2Data8.AutoSize = true;
            this.labelUser2Data8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser2Data8.Location = new System.Drawing.Point(144, 164);
            this.labelUser2Data8.Name = "labelUser2Data8";
            this.labelUser2Data8.Size = new System.Drawing.Size(49, 14);
            this.labelUser2Data8.TabIndex = 17;
            this.labelUser2Data8.Text = "Data8:";
            // 
            // labelUser2Data7
            // 
            this.labelUser2Data7.AutoSize = true;
            this.labelUser2Data7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser2Data7.Location = new System.Drawing.Point(13, 164);
            this.labelUser2Data7.Name = "labelUser2Data7";
            this.labelUser2Data7.Size = new System.Drawing.Size(49, 14);
            this.labelUser2Data7.TabIndex = 16;
            this.labelUser2Data7.Text = "Data7:";
            // 
            // labelUser2Data6
            // 
            this.labelUser2Data6.AutoSize = true;
            this.labelUser2Data6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser2Data6.Location = new System.Drawing.Point(144, 111);
            this.labelUser2Data6.Name = "labelUser2Data6";
            this.labelUser2Data6.Size = new System.Drawing.Size(49, 14);
            this.labelUser2Data6.TabIndex = 15;
            this.labelUser2Data6.Text = "Data6:";
            // 
            // labelUser2Data5
            // 
            this.labelUser2Data5.AutoSize = true;
            this.labelUser2Data5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser2Data5.Location = new System.Drawing.Point(13, 111);
            this.labelUser2Data5.Name = "labelUser2Data5";
            this.labelUser2Data5.Size = new System.Drawing.Size(49, 14);
            this.labelUser2Data5.TabIndex = 14;
            this.labelUser2Data5.Text = "Data5:";
            // 
            // labelUser2Data4
            // 
            this.labelUser2Data4.AutoSize = true;
            this.labelUser2Data4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser2Data4.Location = new System.Drawing.Point(144, 62);
            this.labelUser2Data4.Name = "labelUser2Data4";
            this.labelUser2Data4.Size = new System.Drawing.Size(49, 14);
            this.labelUser2Data4.TabIndex = 13;
            this.labelUser2Data4.Text = "Data4:";
            // 
            // labelUser2Data3
            // 
            this.labelUser2Data3.AutoSize = true;
            this.labelUser2Data3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser2Data3.Location = new System.Drawing.Point(13, 62);
            this.labelUser2Data3.Name = "labelUser2Data3";
            this.labelUser2Data3.Size = new System.Drawing.Size(49, 14);
            this.labelUser2Data3.TabIndex = 12;
            this.labelUser2Data3.Text = "Data3:";
            // 
            // labelUser2Data2
            // 
            this.labelUser2Data2.AutoSize = true;
            this.labelUser2Data2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser2Data2.Location = new System.Drawing.Point(144, 14);
            this.labelUser2Data2.Name = "labelUser2Data2";
            this.labelUser2Data2.Size = new System.Drawing.Size(49, 14);
            this.labelUser2Data2.TabIndex = 11;
            this.labelUser2Data2.Text = "Data2:";
            // 
            // labelUser2Data1
            // 
            this.labelUser2Data1.AutoSize = true;
            this.labelUser2Data1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser2Data1.Location = new System.Drawing.Point(13, 14);
            this.labelUser2Data1.Name = "labelUser2Data1";
            this.labelUser2Data1.Size = new System.Drawing.Size(49, 14);
            this.labelUser2Data1.TabIndex = 10;
            this.labelUser2Data1.Text = "Data1:";
            // 
            // tabPageUser3
            // 
            this.tabPageUser3.Controls.Add(this.labelUser3Data9);
            this.tabPageUser3.Controls.Add(this.labelUser3Data8);
            this.tabPageUser3.Controls.Add(this.labelUser3Data7);
            this.tabPageUser3.Controls.Add(this.labelUser3Data6);
            this.tabPageUser3.Controls.Add(this.labelUser3Data5);
            this.tabPageUser3.Controls.Add(this.labelUser3Data4);
            this.tabPageUser3.Controls.Add(this.labelUser3Data3);
            this.tabPageUser3.Controls.Add(this.labelUser3Data2);
            this.tabPageUser3.Controls.Add(this.labelUser3Data1);
            this.tabPageUser3.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser3.Name = "tabPageUser3";
            this.tabPageUser3.Size = new System.Drawing.Size(340, 260);
            this.tabPageUser3.TabIndex = 6;
            this.tabPageUser3.Text = "User3";
            this.tabPageUser3.UseVisualStyleBackColor = true;
            // 
            // labelUser3Data9
            // 
            this.labelUser3Data9.AutoSize = true;
            this.labelUser3Data9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser3Data9.Location = new System.Drawing.Point(13, 213);
            this.labelUser3Data9.Name = "labelUser3Data9";
            this.labelUser3Data9.Size = new System.Drawing.Size(49, 14);
            this.labelUser3Data9.TabIndex = 27;
            this.labelUser3Data9.Text = "Data9:";
            // 
            // labelUser3Data8
            // 
            this.labelUser3Data8.AutoSize = true;
            this.labelUser3Data8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser3Data8.Location = new System.Drawing.Point(144, 164);
            this.labelUser3Data8.Name = "labelUser3Data8";
            this.labelUser3Data8.Size = new System.Drawing.Size(49, 14);
            this.labelUser3Data8.TabIndex = 26;
            this.labelUser3Data8.Text = "Data8:";
            // 
            // labelUser3Data7
            // 
            this.labelUser3Data7.AutoSize = true;
            this.labelUser3Data7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser3Data7.Location = new System.Drawing.Point(13, 164);
            this.labelUser3Data7.Name = "labelUser3Data7";
            this.labelUser3Data7.Size = new System.Drawing.Size(49, 14);
            this.labelUser3Data7.TabIndex = 25;
            this.labelUser3Data7.Text = "Data7:";
            // 
            // labelUser3Data6
            // 
            this.labelUser3Data6.AutoSize = true;
            this.labelUser3Data6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser3Data6.Location = new System.Drawing.Point(144, 111);
            this.labelUser3Data6.Name = "labelUser3Data6";
            this.labelUser3Data6.Size = new System.Drawing.Size(49, 14);
            this.labelUser3Data6.TabIndex = 24;
            this.labelUser3Data6.Text = "Data6:";
            // 
            // labelUser3Data5
            // 
            this.labelUser3Data5.AutoSize = true;
            this.labelUser3Data5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser3Data5.Location = new System.Drawing.Point(13, 111);
            this.labelUser3Data5.Name = "labelUser3Data5";
            this.labelUser3Data5.Size = new System.Drawing.Size(49, 14);
            this.labelUser3Data5.TabIndex = 23;
            this.labelUser3Data5.Text = "Data5:";
            // 
            // labelUser3Data4
            // 
            this.labelUser3Data4.AutoSize = true;
            this.labelUser3Data4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser3Data4.Location = new System.Drawing.Point(144, 62);
            this.labelUser3Data4.Name = "labelUser3Data4";
            this.labelUser3Data4.Size = new System.Drawing.Size(49, 14);
            this.labelUser3Data4.TabIndex = 22;
            this.labelUser3Data4.Text = "Data4:";
            // 
            // labelUser3Data3
            // 
            this.labelUser3Data3.AutoSize = true;
            this.labelUser3Data3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser3Data3.Location = new System.Drawing.Point(13, 62);
            this.labelUser3Data3.Name = "labelUser3Data3";
            this.labelUser3Data3.Size = new System.Drawing.Size(49, 14);
            this.labelUser3Data3.TabIndex = 21;
            this.labelUser3Data3.Text = "Data3:";
            // 
            // labelUser3Data2
            // 
            this.labelUser3Data2.AutoSize = true;
            this.labelUser3Data2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser3Data2.Location = new System.Drawing.Point(144, 14);
            this.labelUser3Data2.Name = "labelUser3Data2";
            this.labelUser3Data2.Size = new System.Drawing.Size(49, 14);
            this.labelUser3Data2.TabIndex = 20;
            this.labelUser3Data2.Text = "Data2:";
            // 
            // labelUser3Data1
            // 
            this.labelUser3Data1.AutoSize = true;
            this.labelUser3Data1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser3Data1.Location = new System.Drawing.Point(13, 14);
            this.labelUser3Data1.Name = "labelUser3Data1";
            this.labelUser3Data1.Size = new System.Drawing.Size(49, 14);
            this.labelUser3Data1.TabIndex = 19;
            this.labelUser3Data1.Text = "Data1:";
            // 
            // labelRobotVol
            // 
            this.labelRobotVol.AutoSize = true;
            this.labelRobotVol.BackColor = System.Drawing.Color.Transparent;
            this.labelRobotVol.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRobotVol.Location = new System.Drawing.Point(128, 180);
            this.labelRobotVol.Name = "labelRobotVol";
            this.labelRobotVol.Size = new System.Drawing.Size(35, 14);
            this.labelRobotVol.TabIndex = 4;
            this.labelRobotVol.Text = "Vol:";
            // 
            // labelRobotHeadfree
            // 
            this.labelRobotHeadfree.AutoSize = true;
            this.labelRobotHeadfree.BackColor = System.Drawing.Color.Transparent;
            this.labelRobotHeadfree.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRobotHeadfree.Location = new System.Drawing.Point(234, 180);
            this.labelRobotHeadfree.Name = "labelRobotHeadfree";
            this.labelRobotHeadfree.Size = new System.Drawing.Size(70, 14);
            this.labelRobotHeadfree.TabIndex = 5;
            this.labelRobotHeadfree.Text = "Headfree:";
            // 
            // labelUser4Data9
            // 
            this.labelUser4Data9.AutoSize = true;
            this.labelUser4Data9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser4Data9.Location = new System.Drawing.Point(13, 213);
            this.labelUser4Data9.Name = "labelUser4Data9";
            this.labelUser4Data9.Size = new System.Drawing.Size(49, 14);
            this.labelUser4Data9.TabIndex = 19;
            this.labelUser4Data9.Text = "Data9:";
            // 
            // labelUser4Data8
            // 
            this.labelUser4Data8.AutoSize = true;
            this.labelUser4Data8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser4Data8.Location = new System.Drawing.Point(144, 164);
            this.labelUser4Data8.Name = "labelUser4Data8";
            this.labelUser4Data8.Size = new System.Drawing.Size(49, 14);
            this.labelUser4Data8.TabIndex = 18;
            this.labelUser4Data8.Text = "Data8:";
            // 
            // labelUser4Data7
            // 
            this.labelUser4Data7.AutoSize = true;
            this.labelUser4Data7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser4Data7.Location = new System.Drawing.Point(13, 164);
            this.labelUser4Data7.Name = "labelUser4Data7";
            this.labelUser4Data7.Size = new System.Drawing.Size(49, 14);
            this.labelUser4Data7.TabIndex = 17;
            this.labelUser4Data7.Text = "Data7:";
            // 
            // labelUser4Data6
            // 
            this.labelUser4Data6.AutoSize = true;
            this.labelUser4Data6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser4Data6.Location = new System.Drawing.Point(144, 111);
            this.labelUser4Data6.Name = "labelUser4Data6";
            this.labelUser4Data6.Size = new System.Drawing.Size(49, 14);
            this.labelUser4Data6.TabIndex = 16;
            this.labelUser4Data6.Text = "Data6:";
            // 
            // labelUser4Data5
            // 
            this.labelUser4Data5.AutoSize = true;
            this.labelUser4Data5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser4Data5.Location = new System.Drawing.Point(13, 111);
            this.labelUser4Data5.Name = "labelUser4Data5";
            this.labelUser4Data5.Size = new System.Drawing.Size(49, 14);
            this.labelUser4Data5.TabIndex = 15;
            this.labelUser4Data5.Text = "Data5:";
            // 
            // labelUser4Data4
            // 
            this.labelUser4Data4.AutoSize = true;
            this.labelUser4Data4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser4Data4.Location = new System.Drawing.Point(144, 62);
            this.labelUser4Data4.Name = "labelUser4Data4";
            this.labelUser4Data4.Size = new System.Drawing.Size(49, 14);
            this.labelUser4Data4.TabIndex = 14;
            this.labelUser4Data4.Text = "Data4:";
            // 
            // labelUser4Data3
            // 
            this.labelUser4Data3.AutoSize = true;
            this.labelUser4Data3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser4Data3.Location = new System.Drawing.Point(13, 62);
            this.labelUser4Data3.Name = "labelUser4Data3";
            this.labelUser4Data3.Size = new System.Drawing.Size(49, 14);
            this.labelUser4Data3.TabIndex = 13;
            this.labelUser4Data3.Text = "Data3:";
            // 
            // labelUser4Data2
            // 
            this.labelUser4Data2.AutoSize = true;
            this.labelUser4Data2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser4Data2.Location = new System.Drawing.Point(144, 14);
            this.labelUser4Data2.Name = "labelUser4Data2";
            this.labelUser4Data2.Size = new System.Drawing.Size(49, 14);
            this.labelUser4Data2.TabIndex = 12;
            this.labelUser4Data2.Text = "Data2:";
            // 
            // labelUser4Data1
            // 
            this.labelUser4Data1.AutoSize = true;
            this.labelUser4Data1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUser4Data1.Location = new System.Drawing.Point(13, 14);
            this.labelUser4Data1.Name = "labelUser4Data1";
            this.labelUser4Data1.Size = new System.Drawing.Size(49, 14);
            this.labelUser4Data1.TabIndex = 11;
            this.labelUser4Data1.Text = "Data1:";
            // 
            // RealTimeStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "RealTimeStatus";
            this.Size = new System.Drawing.Size(1162, 674);
            this.contextMenuStripMsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMsg)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBoxFreq.ResumeLayout(false);
            this.groupBoxFreq.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageBasic.PerformLayout();
            this.tabPageUser4.ResumeLayout(false);
            this.tabPageUser4.PerformLayout();
            this.tabPageGps.ResumeLayout(false);
            this.tabPageGps.PerformLayout();
            this.tabPageSensorStatus.ResumeLayout(false);
            this.tabPageSensorStatus.PerformLayout();
            this.tabPageUser1.ResumeLayout(false);
            this.tabPageUser1.PerformLayout();
            this.tabPageUser2.ResumeLayout(false);
            this.tabPageUser2.PerformLayout();
            this.tabPageUser3.ResumeLayout(false);
            this.tabPageUser3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStripMsg;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridViewMsg;
        private ZedGraph.ZedGraphControl zgcL;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TextBox textBoxUser3Freq;
        private System.Windows.Forms.Label labelBasicFreq;
        private System.Windows.Forms.Label labelUser3Freq;
        private System.Windows.Forms.TextBox textBoxUser4Freq;
        private System.Windows.Forms.TextBox textBoxGpsFreq;
        private System.Windows.Forms.TextBox textBoxUser2Freq;
        private System.Windows.Forms.Label labelGpsFreq;
        private System.Windows.Forms.TextBox textBoxBasicFreq;
        private System.Windows.Forms.Label labelUser1Freq;
        private System.Windows.Forms.Label labelUser2Freq;
        private System.Windows.Forms.Label labelUser4Freq;
        private System.Windows.Forms.TextBox textBoxUser1Freq;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageBasic;
        private System.Windows.Forms.Label labelRobotArmed;
        private System.Windows.Forms.Label labelPositionZ;
        private System.Windows.Forms.Label labelRobotCap;
        private System.Windows.Forms.Label labelRobotMode;
        private System.Windows.Forms.Label labelRobotStatus;
        private System.Windows.Forms.Label labelPositionY;
        private System.Windows.Forms.Label labelPositionX;
        private System.Windows.Forms.Label labelVelocityZ;
        private System.Windows.Forms.Label labelVelocityY;
        private System.Windows.Forms.Label labelVelocityX;
        private System.Windows.Forms.Label labelAttitudeYaw;
        private System.Windows.Forms.Label labelAttitudePitch;
        private System.Windows.Forms.Label labelAttitudeRoll;
        private System.Windows.Forms.TabPage tabPageUser4;
        private System.Windows.Forms.TabPage tabPageGps;
        private System.Windows.Forms.Label labelGpsNum;
        private System.Windows.Forms.Label labelGpsFix;
        private System.Windows.Forms.Label labelGpsLat;
        private System.Windows.Forms.Label labelGpsEph;
        private System.Windows.Forms.Label labelGpsLon;
        private System.Windows.Forms.TabPage tabPageSensorStatus;
        private System.Windows.Forms.Label labelSensorFlow;
        private System.Windows.Forms.Label labelSensorGps;
        private System.Windows.Forms.Label labelSensorMag;
        private System.Windows.Forms.Label labelSensorBaro;
        private System.Windows.Forms.Label labelSensorGyro;
        private System.Windows.Forms.Label labelSensorAcc;
        private System.Windows.Forms.TabPage tabPageUser1;
        private System.Windows.Forms.Label labelUser1Data9;
        private System.Windows.Forms.Label labelUser1Data8;
        private System.Windows.Forms.Label labelUser1Data7;
        private System.Windows.Forms.Label labelUser1Data6;
        private System.Windows.Forms.Label labelUser1Data5;
        private System.Windows.Forms.Label labelUser1Data4;
        private System.Windows.Forms.Label labelUser1Data3;
        private System.Windows.Forms.Label labelUser1Data2;
        private System.Windows.Forms.Label labelUser1Data1;
        private System.Windows.Forms.TabPage tabPageUser2;
        private System.Windows.Forms.Label labelUser2Data9;
        private System.Windows.Forms.Label labelUser2Data8;
        private System.Windows.Forms.Label labelUser2Data7;
        private System.Windows.Forms.Label labelUser2Data6;
        private System.Windows.Forms.Label labelUser2Data5;
        private System.Windows.Forms.Label labelUser2Data4;
        private System.Windows.Forms.Label labelUser2Data3;
        private System.Windows.Forms.Label labelUser2Data2;
        private System.Windows.Forms.Label labelUser2Data1;
        private System.Windows.Forms.TabPage tabPageUser3;
        private System.Windows.Forms.Label labelUser3Data9;
        private System.Windows.Forms.Label labelUser3Data8;
        private System.Windows.Forms.Label labelUser3Data7;
        private System.Windows.Forms.Label labelUser3Data6;
        private System.Windows.Forms.Label labelUser3Data5;
        private System.Windows.Forms.Label labelUser3Data4;
        private System.Windows.Forms.Label labelUser3Data3;
        private System.Windows.Forms.Label labelUser3Data2;
        private System.Windows.Forms.Label labelUser3Data1;
        private ZedGraph.ZedGraphControl zgcR;
        private System.Windows.Forms.GroupBox groupBoxFreq;
        private System.Windows.Forms.TextBox textBoxZgcRange;
        private System.Windows.Forms.Label labelZgcRange;
        private System.Windows.Forms.Button buttonResetRange;
        private System.Windows.Forms.Button buttonClearData;
        private System.Windows.Forms.Label labelRobotHeadfree;
        private System.Windows.Forms.Label labelRobotVol;
        private System.Windows.Forms.Label labelUser4Data9;
        private System.Windows.Forms.Label labelUser4Data8;
        private System.Windows.Forms.Label labelUser4Data7;
        private System.Windows.Forms.Label labelUser4Data6;
        private System.Windows.Forms.Label labelUser4Data5;
        private System.Windows.Forms.Label labelUser4Data4;
        private System.Windows.Forms.Label labelUser4Data3;
        private System.Windows.Forms.Label labelUser4Data2;
        private System.Windows.Forms.Label labelUser4Data1;
    }
}
