namespace GarsaNex
{
    partial class LogExploer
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeViewLog = new System.Windows.Forms.TreeView();
            this.panelTop = new System.Windows.Forms.Panel();
            this.checkBoxFFT = new System.Windows.Forms.CheckBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.zgcLog = new ZedGraph.ZedGraphControl();
            this.dataGridViewMsg = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeViewLog);
            this.splitContainer1.Panel1.Controls.Add(this.panelTop);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 640);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.TabIndex = 0;
            // 
            // treeViewLog
            // 
            this.treeViewLog.CheckBoxes = true;
            this.treeViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewLog.Location = new System.Drawing.Point(0, 32);
            this.treeViewLog.Name = "treeViewLog";
            this.treeViewLog.Size = new System.Drawing.Size(220, 608);
            this.treeViewLog.TabIndex = 1;
            this.treeViewLog.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewLog_AfterCheck);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.checkBoxFFT);
            this.panelTop.Controls.Add(this.buttonOpen);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(220, 32);
            this.panelTop.TabIndex = 0;
            // 
            // checkBoxFFT
            // 
            this.checkBoxFFT.AutoSize = true;
            this.checkBoxFFT.Location = new System.Drawing.Point(90, 8);
            this.checkBoxFFT.Name = "checkBoxFFT";
            this.checkBoxFFT.Size = new System.Drawing.Size(42, 16);
            this.checkBoxFFT.TabIndex = 1;
            this.checkBoxFFT.Text = "FFT";
            this.checkBoxFFT.UseVisualStyleBackColor = true;
            this.checkBoxFFT.CheckedChanged += new System.EventHandler(this.checkBoxFFT_CheckedChanged);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(4, 4);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(75, 23);
            this.buttonOpen.TabIndex = 0;
            this.buttonOpen.Text = "Open";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.zgcLog);
            this.splitContainer2.Panel2.Controls.Add(this.dataGridViewMsg);
            this.splitContainer2.Size = new System.Drawing.Size(776, 640);
            this.splitContainer2.SplitterDistance = 450;
            this.splitContainer2.TabIndex = 0;
            // 
            // zgcLog
            // 
            this.zgcLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgcLog.Location = new System.Drawing.Point(0, 0);
            this.zgcLog.Name = "zgcLog";
            this.zgcLog.ScrollGrace = 0D;
            this.zgcLog.ScrollMaxX = 0D;
            this.zgcLog.ScrollMaxY = 0D;
            this.zgcLog.ScrollMaxY2 = 0D;
            this.zgcLog.ScrollMinX = 0D;
            this.zgcLog.ScrollMinY = 0D;
            this.zgcLog.ScrollMinY2 = 0D;
            this.zgcLog.Size = new System.Drawing.Size(776, 450);
            this.zgcLog.TabIndex = 0;
            // 
            // dataGridViewMsg
            // 
            this.dataGridViewMsg.AllowUserToAddRows = false;
            this.dataGridViewMsg.AllowUserToDeleteRows = false;
            this.dataGridViewMsg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMsg.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMsg.Name = "dataGridViewMsg";
            this.dataGridViewMsg.ReadOnly = true;
            this.dataGridViewMsg.RowHeadersVisible = false;
            this.dataGridViewMsg.Size = new System.Drawing.Size(776, 186);
            this.dataGridViewMsg.TabIndex = 0;
            // 
            // LogExploer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.splitContainer1);
            this.Name = "LogExploer";
            this.Text = "LogExploer";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMsg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeViewLog;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.CheckBox checkBoxFFT;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ZedGraph.ZedGraphControl zgcLog;
        private System.Windows.Forms.DataGridView dataGridViewMsg;
    }
}
