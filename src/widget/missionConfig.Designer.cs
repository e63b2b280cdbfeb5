namespace GarsaNex.widget
{
    partial class missionConfig {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改此方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.dataGridViewMission = new System.Windows.Forms.DataGridView();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonAddLast = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonFlush = new System.Windows.Forms.Button();
            this.buttonLoadFile = new System.Windows.Forms.Button();
            this.buttonSaveFile = new System.Windows.Forms.Button();
            this.progressBarLoadMission = new System.Windows.Forms.ProgressBar();
            this.labelLoadMission = new System.Windows.Forms.Label();
            this.labelMissionStatusTotal = new System.Windows.Forms.Label();
            this.labelMissionStatusCount = new System.Windows.Forms.Label();
            this.labelMissionStatus = new System.Windows.Forms.Label();
            this.buttonMissionStart = new System.Windows.Forms.Button();
            this.buttonMissionStop = new System.Windows.Forms.Button();
            this.labelSoundTime = new System.Windows.Forms.Label();
            this.labelMissionStatusTime = new System.Windows.Forms.Label();
            this.buttonModeLand = new System.Windows.Forms.Button();
            this.buttonModeStop = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMission)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMission
            // 
            this.dataGridViewMission.AllowUserToAddRows = false;
            this.dataGridViewMission.AllowUserToResizeColumns = false;
            this.dataGridViewMission.AllowUserToResizeRows = false;
            this.dataGridViewMission.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMission.Location = new System.Drawing.Point(9, 8);
            this.dataGridViewMission.MultiSelect = false;
            this.dataGridViewMission.Name = "dataGridViewMission";
            this.dataGridViewMission.RowHeadersVisible = false;
            this.dataGridViewMission.RowTemplate.Height = 23;
            this.dataGridViewMission.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMission.Size = new System.Drawing.Size(845, 606);
            this.dataGridViewMission.TabIndex = 0;
            this.dataGridViewMission.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMission_CellValueChanged);
            this.dataGridViewMission.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridViewMission_RowsRemoved);
            this.dataGridViewMission.SelectionChanged += new System.EventHandler(this.dataGridViewMission_SelectionChanged);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(883, 21);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonAddLast
            // 
            this.buttonAddLast.Location = new System.Drawing.Point(964, 21);
            this.buttonAddLast.Name = "buttonAddLast";
            this.buttonAddLast.Size = new System.Drawing.Size(75, 23);
            this.buttonAddLast.TabIndex = 6;
            this.buttonAddLast.Text = "AddLast";
            this.buttonAddLast.UseVisualStyleBackColor = true;
            this.buttonAddLast.Click += new System.EventHandler(this.buttonAddLast_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(883, 103);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(75, 23);
            this.buttonLoad.TabIndex = 7;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(964, 103);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 8;
            this.buttonSave.Text = "Send";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonFlush
            // 
            this.buttonFlush.Location = new System.Drawing.Point(1045, 103);
            this.buttonFlush.Name = "buttonFlush";
            this.buttonFlush.Size = new System.Drawing.Size(75, 23);
            this.buttonFlush.TabIndex = 9;
            this.buttonFlush.Text = "Flush";
            this.buttonFlush.UseVisualStyleBackColor = true;
            this.buttonFlush.Click += new System.EventHandler(this.buttonFlush_Click);
            // 
            // buttonLoadFile
            // 
            this.buttonLoadFile.Location = new System.Drawing.Point(883, 132);
            this.buttonLoadFile.Name = "buttonLoadFile";
            this.buttonLoadFile.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadFile.TabIndex = 10;
            this.buttonLoadFile.Text = "LoadFile";
            this.buttonLoadFile.UseVisualStyleBackColor = true;
            this.buttonLoadFile.Click += new System.EventHandler(this.buttonLoadFile_Click);
            // 
            // buttonSaveFile
            // 
            this.buttonSaveFile.Location = new System.Drawing.Point(964, 132);
            this.buttonSaveFile.Name = "buttonSaveFile";
            this.buttonSaveFile.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveFile.TabIndex = 11;
            this.buttonSaveFile.Text = "SaveFile";
            this.buttonSaveFile.UseVisualStyleBackColor = true;
            this.buttonSaveFile.Click += new System.EventHandler(this.buttonSaveFile_Click);
            // 
            // progressBarLoadMission
            // 
            this.progressBarLoadMission.Location = new System.Drawing.Point(884, 74);
            this.progressBarLoadMission.Name = "progressBarLoadMission";
            this.progressBarLoadMission.Size = new System.Drawing.Size(155, 23);
            this.progressBarLoadMission.TabIndex = 12;
            // 
            // labelLoadMission
            // 
            this.labelLoadMission.AutoSize = true;
            this.labelLoadMission.Location = new System.Drawing.Point(1049, 80);
            this.labelLoadMission.Name = "labelLoadMission";
            this.labelLoadMission.Size = new System.Drawing.Size(47, 12);
            this.labelLoadMission.TabIndex = 13;
            this.labelLoadMission.Text = "status:";
            // 
            // labelMissionStatusTotal
            // 
            this.labelMissionStatusTotal.AutoSize = true;
            this.labelMissionStatusTotal.Location = new System.Drawing.Point(887, 254);
            this.labelMissionStatusTotal.Name = "labelMissionStatusTotal";
            this.labelMissionStatusTotal.Size = new System.Drawing.Size(41, 12);
            this.labelMissionStatusTotal.TabIndex = 14;
            this.labelMissionStatusTotal.Text = "Total:";
            // 
            // labelMissionStatusCount
            // 
            this.labelMissionStatusCount.AutoSize = true;
            this.labelMissionStatusCount.Location = new System.Drawing.Point(967, 254);
            this.labelMissionStatusCount.Name = "labelMissionStatusCount";
            this.labelMissionStatusCount.Size = new System.Drawing.Size(41, 12);
            this.labelMissionStatusCount.TabIndex = 15;
            this.labelMissionStatusCount.Text = "Count:";
            // 
            // labelMissionStatus
            // 
            this.labelMissionStatus.AutoSize = true;
            this.labelMissionStatus.Location = new System.Drawing.Point(885, 228);
            this.labelMissionStatus.Name = "labelMissionStatus";
            this.labelMissionStatus.Size = new System.Drawing.Size(47, 12);
            this.labelMissionStatus.TabIndex = 17;
            this.labelMissionStatus.Text = "Status:";
            // 
            // buttonMissionStart
            // 
            this.buttonMissionStart.Location = new System.Drawing.Point(883, 194);
            this.buttonMissionStart.Name = "buttonMissionStart";
            this.buttonMissionStart.Size = new System.Drawing.Size(75, 23);
            this.buttonMissionStart.TabIndex = 18;
            this.buttonMissionStart.Text = "Start";
            this.buttonMissionStart.UseVisualStyleBackColor = true;
            this.buttonMissionStart.Click += new System.EventHandler(this.buttonMissionStart_Click);
            // 
            // buttonMissionStop
            // 
            this.buttonMissionStop.Location = new System.Drawing.Point(964, 194);
            this.buttonMissionStop.Name = "buttonMissionStop";
            this.buttonMissionStop.Size = new System.Drawing.Size(75, 23);
            this.buttonMissionStop.TabIndex = 19;
            this.buttonMissionStop.Text = "Stop";
            this.buttonMissionStop.UseVisualStyleBackColor = true;
            this.buttonMissionStop.Click += new System.EventHandler(this.buttonMissionStop_Click);
            // 
            // labelSoundTime
            // 
            this.labelSoundTime.AutoSize = true;
            this.labelSoundTime.Location = new System.Drawing.Point(883, 176);
            this.labelSoundTime.Name = "labelSoundTime";
            this.labelSoundTime.Size = new System.Drawing.Size(65, 12);
            this.labelSoundTime.TabIndex = 20;
            this.labelSoundTime.Text = "SoundTime:";
            // 
            // labelMissionStatusTime
            // 
            this.labelMissionStatusTime.AutoSize = true;
            this.labelMissionStatusTime.Location = new System.Drawing.Point(967, 228);
            this.labelMissionStatusTime.Name = "labelMissionStatusTime";
            this.labelMissionStatusTime.Size = new System.Drawing.Size(35, 12);
            this.labelMissionStatusTime.TabIndex = 21;
            this.labelMissionStatusTime.Text = "Time:";
            // 
            // buttonModeLand
            // 
            this.buttonModeLand.Location = new System.Drawing.Point(868, 578);
            this.buttonModeLand.Name = "buttonModeLand";
            this.buttonModeLand.Size = new System.Drawing.Size(118, 28);
            this.buttonModeLand.TabIndex = 22;
            this.buttonModeLand.Text = "Land";
            this.buttonModeLand.UseVisualStyleBackColor = true;
            this.buttonModeLand.Click += new System.EventHandler(this.buttonModeLand_Click);
            // 
            // buttonModeStop
            // 
            this.buttonModeStop.Location = new System.Drawing.Point(1018, 578);
            this.buttonModeStop.Name = "buttonModeStop";
            this.buttonModeStop.Size = new System.Drawing.Size(118, 28);
            this.buttonModeStop.TabIndex = 23;
            this.buttonModeStop.Text = "Stop";
            this.buttonModeStop.UseVisualStyleBackColor = true;
            this.buttonModeStop.Click += new System.EventHandler(this.buttonModeStop_Click);
            // 
            // missionConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonModeStop);
            this.Controls.Add(this.buttonModeLand);
            this.Controls.Add(this.labelMissionStatusTime);
            this.Controls.Add(this.labelSoundTime);
            this.Controls.Add(this.buttonMissionStop);
            this.Controls.Add(this.buttonMissionStart);
            this.Controls.Add(this.labelMissionStatus);
            this.Controls.Add(this.labelMissionStatusCount);
            this.Controls.Add(this.labelMissionStatusTotal);
            this.Controls.Add(this.labelLoadMission);
            this.Controls.Add(this.progressBarLoadMission);
            this.Controls.Add(this.buttonSaveFile);
            this.Controls.Add(this.buttonLoadFile);
            this.Controls.Add(this.buttonFlush);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.buttonAddLast);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.dataGridViewMission);
            this.Name = "missionConfig";
            this.Size = new System.Drawing.Size(1161, 622);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMission)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewMission;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonAddLast;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonFlush;
        private System.Windows.Forms.Button buttonLoadFile;
        private System.Windows.Forms.Button buttonSaveFile;
        private System.Windows.Forms.ProgressBar progressBarLoadMission;
        private System.Windows.Forms.Label labelLoadMission;
        private System.Windows.Forms.Label labelMissionStatusTotal;
        private System.Windows.Forms.Label labelMissionStatusCount;
        private System.Windows.Forms.Label labelMissionStatus;
        private System.Windows.Forms.Button buttonMissionStart;
        private System.Windows.Forms.Button buttonMissionStop;
        private System.Windows.Forms.Label labelSoundTime;
        private System.Windows.Forms.Label labelMissionStatusTime;
        private System.Windows.Forms.Button buttonModeLand;
        private System.Windows.Forms.Button buttonModeStop;
    }
}
