namespace GarsaNex.widget
{
    partial class calibConfig
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAcc = new System.Windows.Forms.Label();
            this.buttonAccStart = new System.Windows.Forms.Button();
            this.buttonAccStop = new System.Windows.Forms.Button();
            this.progressBarAcc = new System.Windows.Forms.ProgressBar();
            this.labelAccProgress = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelAcc
            // 
            this.labelAcc.AutoSize = true;
            this.labelAcc.Location = new System.Drawing.Point(20, 29);
            this.labelAcc.Name = "labelAcc";
            this.labelAcc.Size = new System.Drawing.Size(29, 12);
            this.labelAcc.TabIndex = 0;
            this.labelAcc.Text = "Acc:";
            // 
            // buttonAccStart
            // 
            this.buttonAccStart.Location = new System.Drawing.Point(60, 24);
            this.buttonAccStart.Name = "buttonAccStart";
            this.buttonAccStart.Size = new System.Drawing.Size(75, 23);
            this.buttonAccStart.TabIndex = 1;
            this.buttonAccStart.Text = "Start";
            this.buttonAccStart.UseVisualStyleBackColor = true;
            this.buttonAccStart.Click += new System.EventHandler(this.buttonAccStart_Click);
            // 
            // buttonAccStop
            // 
            this.buttonAccStop.Location = new System.Drawing.Point(145, 24);
            this.buttonAccStop.Name = "buttonAccStop";
            this.buttonAccStop.Size = new System.Drawing.Size(75, 23);
            this.buttonAccStop.TabIndex = 2;
            this.buttonAccStop.Text = "Stop";
            this.buttonAccStop.UseVisualStyleBackColor = true;
            this.buttonAccStop.Click += new System.EventHandler(this.buttonAccStop_Click);
            // 
            // progressBarAcc
            // 
            this.progressBarAcc.Location = new System.Drawing.Point(230, 24);
            this.progressBarAcc.Name = "progressBarAcc";
            this.progressBarAcc.Size = new System.Drawing.Size(300, 23);
            this.progressBarAcc.TabIndex = 3;
            // 
            // labelAccProgress
            // 
            this.labelAccProgress.AutoSize = true;
            this.labelAccProgress.Location = new System.Drawing.Point(540, 29);
            this.labelAccProgress.Name = "labelAccProgress";
            this.labelAccProgress.Size = new System.Drawing.Size(17, 12);
            this.labelAccProgress.TabIndex = 4;
            this.labelAccProgress.Text = "0%";
            // 
            // calibConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelAccProgress);
            this.Controls.Add(this.progressBarAcc);
            this.Controls.Add(this.buttonAccStop);
            this.Controls.Add(this.buttonAccStart);
            this.Controls.Add(this.labelAcc);
            this.Name = "calibConfig";
            this.Size = new System.Drawing.Size(600, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAcc;
        private System.Windows.Forms.Button buttonAccStart;
        private System.Windows.Forms.Button buttonAccStop;
        private System.Windows.Forms.ProgressBar progressBarAcc;
        private System.Windows.Forms.Label labelAccProgress;
    }
}
