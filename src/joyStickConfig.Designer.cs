namespace GarsaNex
{
    partial class joyStickConfig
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.buttonLoadConfig = new System.Windows.Forms.Button();
            this.buttonSaveConfig = new System.Windows.Forms.Button();
            this.comboBoxMode6 = new System.Windows.Forms.ComboBox();
            this.comboBoxMode6Source = new System.Windows.Forms.ComboBox();
            this.labelMode6 = new System.Windows.Forms.Label();
            this.comboBoxMode5 = new System.Windows.Forms.ComboBox();
            this.comboBoxMode5Source = new System.Windows.Forms.ComboBox();
            this.labelMode5 = new System.Windows.Forms.Label();
            this.comboBoxMode4 = new System.Windows.Forms.ComboBox();
            this.comboBoxMode4Source = new System.Windows.Forms.ComboBox();
            this.labelMode4 = new System.Windows.Forms.Label();
            this.comboBoxMode3 = new System.Windows.Forms.ComboBox();
            this.comboBoxMode3Source = new System.Windows.Forms.ComboBox();
            this.labelMode3 = new System.Windows.Forms.Label();
            this.comboBoxMode2 = new System.Windows.Forms.ComboBox();
            this.comboBoxMode2Source = new System.Windows.Forms.ComboBox();
            this.labelMode2 = new System.Windows.Forms.Label();
            this.comboBoxMode1 = new System.Windows.Forms.ComboBox();
            this.comboBoxMode1Source = new System.Windows.Forms.ComboBox();
            this.labelMode1 = new System.Windows.Forms.Label();
            this.labelThrottle = new System.Windows.Forms.Label();
            this.checkBoxThrottle = new System.Windows.Forms.CheckBox();
            this.comboBoxThrottleSource = new System.Windows.Forms.ComboBox();
            this.labelYaw = new System.Windows.Forms.Label();
            this.checkBoxYaw = new System.Windows.Forms.CheckBox();
            this.comboBoxYawSource = new System.Windows.Forms.ComboBox();
            this.checkBoxPitch = new System.Windows.Forms.CheckBox();
            this.comboBoxPitchSource = new System.Windows.Forms.ComboBox();
            this.labelInputSource = new System.Windows.Forms.Label();
            this.labelFlip = new System.Windows.Forms.Label();
            this.checkBoxRoll = new System.Windows.Forms.CheckBox();
            this.comboBoxRollSource = new System.Windows.Forms.ComboBox();
            this.labelPitch = new System.Windows.Forms.Label();
            this.labelRoll = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.labelJoyStickProductName = new System.Windows.Forms.Label();
            this.labelJoyStickProductNameValue = new System.Windows.Forms.Label();
            this.labelJoyStickTypeName = new System.Windows.Forms.Label();
            this.labelJoyStickTypeNameValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.labelJoyStickTypeNameValue);
            this.splitContainer1.Panel1.Controls.Add(this.labelJoyStickTypeName);
            this.splitContainer1.Panel1.Controls.Add(this.labelJoyStickProductNameValue);
            this.splitContainer1.Panel1.Controls.Add(this.labelJoyStickProductName);
            this.splitContainer1.Panel1.Controls.Add(this.buttonLoadConfig);
            this.splitContainer1.Panel1.Controls.Add(this.buttonSaveConfig);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode6);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode6Source);
            this.splitContainer1.Panel1.Controls.Add(this.labelMode6);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode5);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode5Source);
            this.splitContainer1.Panel1.Controls.Add(this.labelMode5);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode4);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode4Source);
            this.splitContainer1.Panel1.Controls.Add(this.labelMode4);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode3);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode3Source);
            this.splitContainer1.Panel1.Controls.Add(this.labelMode3);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode2);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode2Source);
            this.splitContainer1.Panel1.Controls.Add(this.labelMode2);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode1);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxMode1Source);
            this.splitContainer1.Panel1.Controls.Add(this.labelMode1);
            this.splitContainer1.Panel1.Controls.Add(this.labelThrottle);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxThrottle);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxThrottleSource);
            this.splitContainer1.Panel1.Controls.Add(this.labelYaw);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxYaw);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxYawSource);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxPitch);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxPitchSource);
            this.splitContainer1.Panel1.Controls.Add(this.labelInputSource);
            this.splitContainer1.Panel1.Controls.Add(this.labelFlip);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxRoll);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxRollSource);
            this.splitContainer1.Panel1.Controls.Add(this.labelPitch);
            this.splitContainer1.Panel1.Controls.Add(this.labelRoll);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Size = new System.Drawing.Size(964, 524);
            this.splitContainer1.SplitterDistance = 620;
            this.splitContainer1.TabIndex = 1;
            // 
            // buttonLoadConfig
            // 
            this.buttonLoadConfig.Location = new System.Drawing.Point(284, 37);
            this.buttonLoadConfig.Name = "buttonLoadConfig";
            this.buttonLoadConfig.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadConfig.TabIndex = 33;
            this.buttonLoadConfig.Text = "LoadConfig";
            this.buttonLoadConfig.UseVisualStyleBackColor = true;
            this.buttonLoadConfig.Click += new System.EventHandler(this.buttonLoadConfig_Click);
            // 
            // buttonSaveConfig
            // 
            this.buttonSaveConfig.Location = new System.Drawing.Point(158, 37);
            this.buttonSaveConfig.Name = "buttonSaveConfig";
            this.buttonSaveConfig.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveConfig.TabIndex = 32;
            this.buttonSaveConfig.Text = "SaveConfig";
            this.buttonSaveConfig.UseVisualStyleBackColor = true;
            this.buttonSaveConfig.Click += new System.EventHandler(this.buttonSaveConfig_Click);
            // 
            // comboBoxMode6
            // 
            this.comboBoxMode6.FormattingEnabled = true;
            this.comboBoxMode6.Location = new System.Drawing.Point(344, 408);
            this.comboBoxMode6.Name = "comboBoxMode6";
            this.comboBoxMode6.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode6.TabIndex = 31;
            // 
            // comboBoxMode6Source
            // 
            this.comboBoxMode6Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode6Source.FormattingEnabled = true;
            this.comboBoxMode6Source.Location = new System.Drawing.Point(194, 408);
            this.comboBoxMode6Source.Name = "comboBoxMode6Source";
            this.comboBoxMode6Source.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode6Source.TabIndex = 30;
            // 
            // labelMode6
            // 
            this.labelMode6.AutoSize = true;
            this.labelMode6.Location = new System.Drawing.Point(131, 411);
            this.labelMode6.Name = "labelMode6";
            this.labelMode6.Size = new System.Drawing.Size(35, 12);
            this.labelMode6.TabIndex = 29;
            this.labelMode6.Text = "Mode6";
            // 
            // comboBoxMode5
            // 
            this.comboBoxMode5.FormattingEnabled = true;
            this.comboBoxMode5.Location = new System.Drawing.Point(344, 382);
            this.comboBoxMode5.Name = "comboBoxMode5";
            this.comboBoxMode5.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode5.TabIndex = 28;
            // 
            // comboBoxMode5Source
            // 
            this.comboBoxMode5Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode5Source.FormattingEnabled = true;
            this.comboBoxMode5Source.Location = new System.Drawing.Point(194, 382);
            this.comboBoxMode5Source.Name = "comboBoxMode5Source";
            this.comboBoxMode5Source.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode5Source.TabIndex = 27;
            // 
            // labelMode5
            // 
            this.labelMode5.AutoSize = true;
            this.labelMode5.Location = new System.Drawing.Point(131, 385);
            this.labelMode5.Name = "labelMode5";
            this.labelMode5.Size = new System.Drawing.Size(35, 12);
            this.labelMode5.TabIndex = 26;
            this.labelMode5.Text = "Mode5";
            // 
            // comboBoxMode4
            // 
            this.comboBoxMode4.FormattingEnabled = true;
            this.comboBoxMode4.Location = new System.Drawing.Point(344, 356);
            this.comboBoxMode4.Name = "comboBoxMode4";
            this.comboBoxMode4.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode4.TabIndex = 25;
            // 
            // comboBoxMode4Source
            // 
            this.comboBoxMode4Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode4Source.FormattingEnabled = true;
            this.comboBoxMode4Source.Location = new System.Drawing.Point(194, 356);
            this.comboBoxMode4Source.Name = "comboBoxMode4Source";
            this.comboBoxMode4Source.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode4Source.TabIndex = 24;
            // 
            // labelMode4
            // 
            this.labelMode4.AutoSize = true;
            this.labelMode4.Location = new System.Drawing.Point(131, 359);
            this.labelMode4.Name = "labelMode4";
            this.labelMode4.Size = new System.Drawing.Size(35, 12);
            this.labelMode4.TabIndex = 23;
            this.labelMode4.Text = "Mode4";
            // 
            // comboBoxMode3
            // 
            this.comboBoxMode3.FormattingEnabled = true;
            this.comboBoxMode3.Location = new System.Drawing.Point(344, 330);
            this.comboBoxMode3.Name = "comboBoxMode3";
            this.comboBoxMode3.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode3.TabIndex = 22;
            // 
            // comboBoxMode3Source
            // 
            this.comboBoxMode3Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode3Source.FormattingEnabled = true;
            this.comboBoxMode3Source.Location = new System.Drawing.Point(194, 330);
            this.comboBoxMode3Source.Name = "comboBoxMode3Source";
            this.comboBoxMode3Source.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode3Source.TabIndex = 21;
            // 
            // labelMode3
            // 
            this.labelMode3.AutoSize = true;
            this.labelMode3.Location = new System.Drawing.Point(131, 333);
            this.labelMode3.Name = "labelMode3";
            this.labelMode3.Size = new System.Drawing.Size(35, 12);
            this.labelMode3.TabIndex = 20;
            this.labelMode3.Text = "Mode3";
            // 
            // comboBoxMode2
            // 
            this.comboBoxMode2.FormattingEnabled = true;
            this.comboBoxMode2.Location = new System.Drawing.Point(344, 304);
            this.comboBoxMode2.Name = "comboBoxMode2";
            this.comboBoxMode2.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode2.TabIndex = 19;
            // 
            // comboBoxMode2Source
            // 
            this.comboBoxMode2Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode2Source.FormattingEnabled = true;
            this.comboBoxMode2Source.Location = new System.Drawing.Point(194, 304);
            this.comboBoxMode2Source.Name = "comboBoxMode2Source";
            this.comboBoxMode2Source.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode2Source.TabIndex = 18;
            // 
            // labelMode2
            // 
            this.labelMode2.AutoSize = true;
            this.labelMode2.Location = new System.Drawing.Point(131, 307);
            this.labelMode2.Name = "labelMode2";
            this.labelMode2.Size = new System.Drawing.Size(35, 12);
            this.labelMode2.TabIndex = 17;
            this.labelMode2.Text = "Mode2";
            // 
            // comboBoxMode1
            // 
            this.comboBoxMode1.FormattingEnabled = true;
            this.comboBoxMode1.Location = new System.Drawing.Point(344, 278);
            this.comboBoxMode1.Name = "comboBoxMode1";
            this.comboBoxMode1.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode1.TabIndex = 16;
            // 
            // comboBoxMode1Source
            // 
            this.comboBoxMode1Source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode1Source.FormattingEnabled = true;
            this.comboBoxMode1Source.Location = new System.Drawing.Point(194, 278);
            this.comboBoxMode1Source.Name = "comboBoxMode1Source";
            this.comboBoxMode1Source.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMode1Source.TabIndex = 15;
            // 
            // labelMode1
            // 
            this.labelMode1.AutoSize = true;
            this.labelMode1.Location = new System.Drawing.Point(131, 281);
            this.labelMode1.Name = "labelMode1";
            this.labelMode1.Size = new System.Drawing.Size(35, 12);
            this.labelMode1.TabIndex = 14;
            this.labelMode1.Text = "Mode1";
            // 
            // labelThrottle
            // 
            this.labelThrottle.AutoSize = true;
            this.labelThrottle.Location = new System.Drawing.Point(131, 221);
            this.labelThrottle.Name = "labelThrottle";
            this.labelThrottle.Size = new System.Drawing.Size(53, 12);
            this.labelThrottle.TabIndex = 13;
            this.labelThrottle.Text = "Throttle";
            // 
            // checkBoxThrottle
            // 
            this.checkBoxThrottle.AutoSize = true;
            this.checkBoxThrottle.Location = new System.Drawing.Point(344, 221);
            this.checkBoxThrottle.Name = "checkBoxThrottle";
            this.checkBoxThrottle.Size = new System.Drawing.Size(15, 14);
            this.checkBoxThrottle.TabIndex = 12;
            this.checkBoxThrottle.UseVisualStyleBackColor = true;
            // 
            // comboBoxThrottleSource
            // 
            this.comboBoxThrottleSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxThrottleSource.FormattingEnabled = true;
            this.comboBoxThrottleSource.Location = new System.Drawing.Point(194, 218);
            this.comboBoxThrottleSource.Name = "comboBoxThrottleSource";
            this.comboBoxThrottleSource.Size = new System.Drawing.Size(121, 20);
            this.comboBoxThrottleSource.TabIndex = 11;
            // 
            // labelYaw
            // 
            this.labelYaw.AutoSize = true;
            this.labelYaw.Location = new System.Drawing.Point(131, 195);
            this.labelYaw.Name = "labelYaw";
            this.labelYaw.Size = new System.Drawing.Size(23, 12);
            this.labelYaw.TabIndex = 10;
            this.labelYaw.Text = "Yaw";
            // 
            // checkBoxYaw
            // 
            this.checkBoxYaw.AutoSize = true;
            this.checkBoxYaw.Location = new System.Drawing.Point(344, 195);
            this.checkBoxYaw.Name = "checkBoxYaw";
            this.checkBoxYaw.Size = new System.Drawing.Size(15, 14);
            this.checkBoxYaw.TabIndex = 9;
            this.checkBoxYaw.UseVisualStyleBackColor = true;
            // 
            // comboBoxYawSource
            // 
            this.comboBoxYawSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYawSource.FormattingEnabled = true;
            this.comboBoxYawSource.Location = new System.Drawing.Point(194, 192);
            this.comboBoxYawSource.Name = "comboBoxYawSource";
            this.comboBoxYawSource.Size = new System.Drawing.Size(121, 20);
            this.comboBoxYawSource.TabIndex = 8;
            // 
            // checkBoxPitch
            // 
            this.checkBoxPitch.AutoSize = true;
            this.checkBoxPitch.Location = new System.Drawing.Point(344, 169);
            this.checkBoxPitch.Name = "checkBoxPitch";
            this.checkBoxPitch.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPitch.TabIndex = 7;
            this.checkBoxPitch.UseVisualStyleBackColor = true;
            // 
            // comboBoxPitchSource
            // 
            this.comboBoxPitchSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPitchSource.FormattingEnabled = true;
            this.comboBoxPitchSource.Location = new System.Drawing.Point(194, 166);
            this.comboBoxPitchSource.Name = "comboBoxPitchSource";
            this.comboBoxPitchSource.Size = new System.Drawing.Size(121, 20);
            this.comboBoxPitchSource.TabIndex = 6;
            // 
            // labelInputSource
            // 
            this.labelInputSource.AutoSize = true;
            this.labelInputSource.Location = new System.Drawing.Point(220, 120);
            this.labelInputSource.Name = "labelInputSource";
            this.labelInputSource.Size = new System.Drawing.Size(71, 12);
            this.labelInputSource.TabIndex = 5;
            this.labelInputSource.Text = "InputSource";
            // 
            // labelFlip
            // 
            this.labelFlip.AutoSize = true;
            this.labelFlip.Location = new System.Drawing.Point(338, 120);
            this.labelFlip.Name = "labelFlip";
            this.labelFlip.Size = new System.Drawing.Size(29, 12);
            this.labelFlip.TabIndex = 4;
            this.labelFlip.Text = "Flip";
            // 
            // checkBoxRoll
            // 
            this.checkBoxRoll.AutoSize = true;
            this.checkBoxRoll.Location = new System.Drawing.Point(344, 143);
            this.checkBoxRoll.Name = "checkBoxRoll";
            this.checkBoxRoll.Size = new System.Drawing.Size(15, 14);
            this.checkBoxRoll.TabIndex = 3;
            this.checkBoxRoll.UseVisualStyleBackColor = true;
            // 
            // comboBoxRollSource
            // 
            this.comboBoxRollSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRollSource.FormattingEnabled = true;
            this.comboBoxRollSource.Location = new System.Drawing.Point(194, 140);
            this.comboBoxRollSource.Name = "comboBoxRollSource";
            this.comboBoxRollSource.Size = new System.Drawing.Size(121, 20);
            this.comboBoxRollSource.TabIndex = 2;
            // 
            // labelPitch
            // 
            this.labelPitch.AutoSize = true;
            this.labelPitch.Location = new System.Drawing.Point(131, 169);
            this.labelPitch.Name = "labelPitch";
            this.labelPitch.Size = new System.Drawing.Size(35, 12);
            this.labelPitch.TabIndex = 1;
            this.labelPitch.Text = "Pitch";
            // 
            // labelRoll
            // 
            this.labelRoll.AutoSize = true;
            this.labelRoll.Location = new System.Drawing.Point(131, 143);
            this.labelRoll.Name = "labelRoll";
            this.labelRoll.Size = new System.Drawing.Size(29, 12);
            this.labelRoll.TabIndex = 0;
            this.labelRoll.Text = "Roll";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(340, 524);
            this.dataGridView1.TabIndex = 0;
            // 
            // labelJoyStickProductName
            // 
            this.labelJoyStickProductName.AutoSize = true;
            this.labelJoyStickProductName.Location = new System.Drawing.Point(107, 80);
            this.labelJoyStickProductName.Name = "labelJoyStickProductName";
            this.labelJoyStickProductName.Size = new System.Drawing.Size(77, 12);
            this.labelJoyStickProductName.TabIndex = 34;
            this.labelJoyStickProductName.Text = "ProductName:";
            // 
            // labelJoyStickProductNameValue
            // 
            this.labelJoyStickProductNameValue.AutoSize = true;
            this.labelJoyStickProductNameValue.Location = new System.Drawing.Point(190, 80);
            this.labelJoyStickProductNameValue.Name = "labelJoyStickProductNameValue";
            this.labelJoyStickProductNameValue.Size = new System.Drawing.Size(29, 12);
            this.labelJoyStickProductNameValue.TabIndex = 35;
            this.labelJoyStickProductNameValue.Text = "null";
            // 
            // labelJoyStickTypeName
            // 
            this.labelJoyStickTypeName.AutoSize = true;
            this.labelJoyStickTypeName.Location = new System.Drawing.Point(337, 80);
            this.labelJoyStickTypeName.Name = "labelJoyStickTypeName";
            this.labelJoyStickTypeName.Size = new System.Drawing.Size(59, 12);
            this.labelJoyStickTypeName.TabIndex = 36;
            this.labelJoyStickTypeName.Text = "TypeName:";
            // 
            // labelJoyStickTypeNameValue
            // 
            this.labelJoyStickTypeNameValue.AutoSize = true;
            this.labelJoyStickTypeNameValue.Location = new System.Drawing.Point(402, 80);
            this.labelJoyStickTypeNameValue.Name = "labelJoyStickTypeNameValue";
            this.labelJoyStickTypeNameValue.Size = new System.Drawing.Size(29, 12);
            this.labelJoyStickTypeNameValue.TabIndex = 37;
            this.labelJoyStickTypeNameValue.Text = "null";
            // 
            // joyStickConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "joyStickConfig";
            this.Size = new System.Drawing.Size(964, 524);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label labelPitch;
        private System.Windows.Forms.Label labelRoll;
        private System.Windows.Forms.ComboBox comboBoxRollSource;
        private System.Windows.Forms.CheckBox checkBoxRoll;
        private System.Windows.Forms.Label labelFlip;
        private System.Windows.Forms.Label labelInputSource;
        private System.Windows.Forms.CheckBox checkBoxPitch;
        private System.Windows.Forms.ComboBox comboBoxPitchSource;
        private System.Windows.Forms.CheckBox checkBoxYaw;
        private System.Windows.Forms.ComboBox comboBoxYawSource;
        private System.Windows.Forms.Label labelYaw;
        private System.Windows.Forms.Label labelThrottle;
        private System.Windows.Forms.CheckBox checkBoxThrottle;
        private System.Windows.Forms.ComboBox comboBoxThrottleSource;
        private System.Windows.Forms.Label labelMode1;
        private System.Windows.Forms.ComboBox comboBoxMode1;
        private System.Windows.Forms.ComboBox comboBoxMode1Source;
        private System.Windows.Forms.ComboBox comboBoxMode6;
        private System.Windows.Forms.ComboBox comboBoxMode6Source;
        private System.Windows.Forms.Label labelMode6;
        private System.Windows.Forms.ComboBox comboBoxMode5;
        private System.Windows.Forms.ComboBox comboBoxMode5Source;
        private System.Windows.Forms.Label labelMode5;
        private System.Windows.Forms.ComboBox comboBoxMode4;
        private System.Windows.Forms.ComboBox comboBoxMode4Source;
        private System.Windows.Forms.Label labelMode4;
        private System.Windows.Forms.ComboBox comboBoxMode3;
        private System.Windows.Forms.ComboBox comboBoxMode3Source;
        private System.Windows.Forms.Label labelMode3;
        private System.Windows.Forms.ComboBox comboBoxMode2;
        private System.Windows.Forms.ComboBox comboBoxMode2Source;
        private System.Windows.Forms.Label labelMode2;
        private System.Windows.Forms.Button buttonSaveConfig;
        private System.Windows.Forms.Button buttonLoadConfig;
        private System.Windows.Forms.Label labelJoyStickProductName;
        private System.Windows.Forms.Label labelJoyStickProductNameValue;
        private System.Windows.Forms.Label labelJoyStickTypeName;
        private System.Windows.Forms.Label labelJoyStickTypeNameValue;
    }
}
