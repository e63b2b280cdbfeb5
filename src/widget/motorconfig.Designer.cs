using System.Timers;

namespace GarsaNex.widget
{
    partial class motorConfig
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureMotor = new System.Windows.Forms.PictureBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.textBoxTime = new System.Windows.Forms.TextBox();
            this.labelMotor0 = new System.Windows.Forms.Label();
            this.labelMotor1 = new System.Windows.Forms.Label();
            this.labelMotor2 = new System.Windows.Forms.Label();
            this.labelMotor3 = new System.Windows.Forms.Label();
            this.textBoxMotor0 = new System.Windows.Forms.TextBox();
            this.textBoxMotor1 = new System.Windows.Forms.TextBox();
            this.textBoxMotor2 = new System.Windows.Forms.TextBox();
            this.textBoxMotor3 = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.textBoxMotorOut0 = new System.Windows.Forms.TextBox();
            this.textBoxMotorOut1 = new System.Windows.Forms.TextBox();
            this.textBoxMotorOut2 = new System.Windows.Forms.TextBox();
            this.textBoxMotorOut3 = new System.Windows.Forms.TextBox();
            this.labelMap = new System.Windows.Forms.Label();
            this.labelOutputVal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMotor)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureMotor
            // 
            this.pictureMotor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureMotor.Location = new System.Drawing.Point(3, 3);
            this.pictureMotor.Name = "pictureMotor";
            this.pictureMotor.Size = new System.Drawing.Size(337, 328);
            this.pictureMotor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureMotor.TabIndex = 0;
            this.pictureMotor.TabStop = false;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(399, 29);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(35, 12);
            this.labelTime.TabIndex = 1;
            this.labelTime.Text = "Time:";
            // 
            // textBoxTime
            // 
            this.textBoxTime.Location = new System.Drawing.Point(440, 26);
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.Size = new System.Drawing.Size(64, 21);
            this.textBoxTime.TabIndex = 2;
            this.textBoxTime.Text = "1.0";
            this.textBoxTime.Leave += new System.EventHandler(this.textBoxTime_Leave);
            this.textBoxTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxTime_KeyUp);
            // 
            // labelMotor0
            // 
            this.labelMotor0.AutoSize = true;
            this.labelMotor0.Location = new System.Drawing.Point(381, 87);
            this.labelMotor0.Name = "labelMotor0";
            this.labelMotor0.Size = new System.Drawing.Size(53, 12);
            this.labelMotor0.TabIndex = 3;
            this.labelMotor0.Text = "Motor 0:";
            // 
            // labelMotor1
            // 
            this.labelMotor1.AutoSize = true;
            this.labelMotor1.Location = new System.Drawing.Point(381, 114);
            this.labelMotor1.Name = "labelMotor1";
            this.labelMotor1.Size = new System.Drawing.Size(53, 12);
            this.labelMotor1.TabIndex = 4;
            this.labelMotor1.Text = "Motor 1:";
            // 
            // labelMotor2
            // 
            this.labelMotor2.AutoSize = true;
            this.labelMotor2.Location = new System.Drawing.Point(381, 141);
            this.labelMotor2.Name = "labelMotor2";
            this.labelMotor2.Size = new System.Drawing.Size(53, 12);
            this.labelMotor2.TabIndex = 5;
            this.labelMotor2.Text = "Motor 2:";
            // 
            // labelMotor3
            // 
            this.labelMotor3.AutoSize = true;
            this.labelMotor3.Location = new System.Drawing.Point(381, 168);
            this.labelMotor3.Name = "labelMotor3";
            this.labelMotor3.Size = new System.Drawing.Size(53, 12);
            this.labelMotor3.TabIndex = 6;
            this.labelMotor3.Text = "Motor 3:";
            // 
            // textBoxMotor0
            // 
            this.textBoxMotor0.Location = new System.Drawing.Point(440, 84);
            this.textBoxMotor0.Name = "textBoxMotor0";
            this.textBoxMotor0.ReadOnly = true;
            this.textBoxMotor0.Size = new System.Drawing.Size(42, 21);
            this.textBoxMotor0.TabIndex = 7;
            this.textBoxMotor0.Text = "0";
            // 
            // textBoxMotor1
            // 
            this.textBoxMotor1.Location = new System.Drawing.Point(440, 111);
            this.textBoxMotor1.Name = "textBoxMotor1";
            this.textBoxMotor1.ReadOnly = true;
            this.textBoxMotor1.Size = new System.Drawing.Size(42, 21);
            this.textBoxMotor1.TabIndex = 8;
            this.textBoxMotor1.Text = "0";
            // 
            // textBoxMotor2
            // 
            this.textBoxMotor2.Location = new System.Drawing.Point(440, 138);
            this.textBoxMotor2.Name = "textBoxMotor2";
            this.textBoxMotor2.ReadOnly = true;
            this.textBoxMotor2.Size = new System.Drawing.Size(42, 21);
            this.textBoxMotor2.TabIndex = 9;
            this.textBoxMotor2.Text = "0";
            // 
            // textBoxMotor3
            // 
            this.textBoxMotor3.Location = new System.Drawing.Point(440, 165);
            this.textBoxMotor3.Name = "textBoxMotor3";
            this.textBoxMotor3.ReadOnly = true;
            this.textBoxMotor3.Size = new System.Drawing.Size(42, 21);
            this.textBoxMotor3.TabIndex = 10;
            this.textBoxMotor3.Text = "0";
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(380, 210);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(75, 23);
            this.buttonStart.TabIndex = 11;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(461, 210);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 12;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // textBoxMotorOut0
            // 
            this.textBoxMotorOut0.Location = new System.Drawing.Point(488, 84);
            this.textBoxMotorOut0.Name = "textBoxMotorOut0";
            this.textBoxMotorOut0.Size = new System.Drawing.Size(42, 21);
            this.textBoxMotorOut0.TabIndex = 13;
            this.textBoxMotorOut0.Text = "0";
            this.textBoxMotorOut0.Leave += new System.EventHandler(this.textBoxMotorOut0_Leave);
            this.textBoxMotorOut0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMotorOut0_KeyUp);
            // 
            // textBoxMotorOut1
            // 
            this.textBoxMotorOut1.Location = new System.Drawing.Point(488, 111);
            this.textBoxMotorOut1.Name = "textBoxMotorOut1";
            this.textBoxMotorOut1.Size = new System.Drawing.Size(42, 21);
            this.textBoxMotorOut1.TabIndex = 14;
            this.textBoxMotorOut1.Text = "0";
            this.textBoxMotorOut1.Leave += new System.EventHandler(this.textBoxMotorOut1_Leave);
            this.textBoxMotorOut1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMotorOut1_KeyUp);
            // 
            // textBoxMotorOut2
            // 
            this.textBoxMotorOut2.Location = new System.Drawing.Point(488, 138);
            this.textBoxMotorOut2.Name = "textBoxMotorOut2";
            this.textBoxMotorOut2.Size = new System.Drawing.Size(42, 21);
            this.textBoxMotorOut2.TabIndex = 15;
            this.textBoxMotorOut2.Text = "0";
            this.textBoxMotorOut2.Leave += new System.EventHandler(this.textBoxMotorOut2_Leave);
            this.textBoxMotorOut2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMotorOut2_KeyUp);
            // 
            // textBoxMotorOut3
            // 
            this.textBoxMotorOut3.Location = new System.Drawing.Point(488, 165);
            this.textBoxMotorOut3.Name = "textBoxMotorOut3";
            this.textBoxMotorOut3.Size = new System.Drawing.Size(42, 21);
            this.textBoxMotorOut3.TabIndex = 16;
            this.textBoxMotorOut3.Text = "0";
            this.textBoxMotorOut3.Leave += new System.EventHandler(this.textBoxMotorOut3_Leave);
            this.textBoxMotorOut3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMotorOut3_KeyUp);
            // 
            // labelMap
            // 
            this.labelMap.AutoSize = true;
            this.labelMap.Location = new System.Drawing.Point(440, 66);
            this.labelMap.Name = "labelMap";
            this.labelMap.Size = new System.Drawing.Size(23, 12);
            this.labelMap.TabIndex = 17;
            this.labelMap.Text = "Map";
            // 
            // labelOutputVal
            // 
            this.labelOutputVal.AutoSize = true;
            this.labelOutputVal.Location = new System.Drawing.Point(486, 66);
            this.labelOutputVal.Name = "labelOutputVal";
            this.labelOutputVal.Size = new System.Drawing.Size(23, 12);
            this.labelOutputVal.TabIndex = 18;
            this.labelOutputVal.Text = "Val";
            // 
            // motorConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelOutputVal);
            this.Controls.Add(this.labelMap);
            this.Controls.Add(this.textBoxMotorOut3);
            this.Controls.Add(this.textBoxMotorOut2);
            this.Controls.Add(this.textBoxMotorOut1);
            this.Controls.Add(this.textBoxMotorOut0);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.textBoxMotor3);
            this.Controls.Add(this.textBoxMotor2);
            this.Controls.Add(this.textBoxMotor1);
            this.Controls.Add(this.textBoxMotor0);
            this.Controls.Add(this.labelMotor3);
            this.Controls.Add(this.labelMotor2);
            this.Controls.Add(this.labelMotor1);
            this.Controls.Add(this.labelMotor0);
            this.Controls.Add(this.textBoxTime);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.pictureMotor);
            this.Name = "motorConfig";
            this.Size = new System.Drawing.Size(554, 355);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMotor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureMotor;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.TextBox textBoxTime;
        private System.Windows.Forms.Label labelMotor0;
        private System.Windows.Forms.Label labelMotor1;
        private System.Windows.Forms.Label labelMotor2;
        private System.Windows.Forms.Label labelMotor3;
        private System.Windows.Forms.TextBox textBoxMotor0;
        private System.Windows.Forms.TextBox textBoxMotor1;
        private System.Windows.Forms.TextBox textBoxMotor2;
        private System.Windows.Forms.TextBox textBoxMotor3;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.TextBox textBoxMotorOut0;
        private System.Windows.Forms.TextBox textBoxMotorOut1;
        private System.Windows.Forms.TextBox textBoxMotorOut2;
        private System.Windows.Forms.TextBox textBoxMotorOut3;
        private System.Windows.Forms.Label labelMap;
        private System.Windows.Forms.Label labelOutputVal;
    }
}
