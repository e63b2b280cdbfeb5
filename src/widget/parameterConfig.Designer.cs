namespace GarsaNex.widget
{
    partial class parameterConfig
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
            this.buttonClearEdit = new System.Windows.Forms.Button();
            this.buttonFlush = new System.Windows.Forms.Button();
            this.labelLoadParam = new System.Windows.Forms.Label();
            this.progressBarLoadParam = new System.Windows.Forms.ProgressBar();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.labelSearch = new System.Windows.Forms.Label();
            this.buttonLoadFile = new System.Windows.Forms.Button();
            this.buttonSaveFile = new System.Windows.Forms.Button();
            this.buttonSend = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonClearTreeCheck = new System.Windows.Forms.Button();
            this.treeViewLabel = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.buttonClearEdit);
            this.splitContainer1.Panel1.Controls.Add(this.buttonFlush);
            this.splitContainer1.Panel1.Controls.Add(this.labelLoadParam);
            this.splitContainer1.Panel1.Controls.Add(this.progressBarLoadParam);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxSearch);
            this.splitContainer1.Panel1.Controls.Add(this.labelSearch);
            this.splitContainer1.Panel1.Controls.Add(this.buttonLoadFile);
            this.splitContainer1.Panel1.Controls.Add(this.buttonSaveFile);
            this.splitContainer1.Panel1.Controls.Add(this.buttonSend);
            this.splitContainer1.Panel1.Controls.Add(this.buttonLoad);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1272, 735);
            this.splitContainer1.SplitterDistance = 64;
            this.splitContainer1.TabIndex = 0;
            // 
            // buttonClearEdit
            // 
            this.buttonClearEdit.Location = new System.Drawing.Point(285, 23);
            this.buttonClearEdit.Name = "buttonClearEdit";
            this.buttonClearEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonClearEdit.TabIndex = 9;
            this.buttonClearEdit.Text = "ClearEdit";
            this.buttonClearEdit.UseVisualStyleBackColor = true;
            this.buttonClearEdit.Click += new System.EventHandler(this.buttonClearEdit_Click);
            // 
            // buttonFlush
            // 
            this.buttonFlush.Location = new System.Drawing.Point(172, 23);
            this.buttonFlush.Name = "buttonFlush";
            this.buttonFlush.Size = new System.Drawing.Size(75, 23);
            this.buttonFlush.TabIndex = 8;
            this.buttonFlush.Text = "Flush";
            this.buttonFlush.UseVisualStyleBackColor = true;
            this.buttonFlush.Click += new System.EventHandler(this.buttonFlush_Click);
            // 
            // labelLoadParam
            // 
            this.labelLoadParam.AutoSize = true;
            this.labelLoadParam.Location = new System.Drawing.Point(1189, 28);
            this.labelLoadParam.Name = "labelLoadParam";
            this.labelLoadParam.Size = new System.Drawing.Size(41, 12);
            this.labelLoadParam.TabIndex = 7;
            this.labelLoadParam.Text = "status";
            // 
            // progressBarLoadParam
            // 
            this.progressBarLoadParam.Location = new System.Drawing.Point(1032, 23);
            this.progressBarLoadParam.Name = "progressBarLoadParam";
            this.progressBarLoadParam.Size = new System.Drawing.Size(150, 23);
            this.progressBarLoadParam.TabIndex = 6;
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(857, 24);
            this.textBoxSearch.MaxLength = 30;
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(131, 21);
            this.textBoxSearch.TabIndex = 5;
            this.textBoxSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSearch_KeyUp);
            // 
            // labelSearch
            // 
            this.labelSearch.AutoSize = true;
            this.labelSearch.Location = new System.Drawing.Point(809, 28);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(41, 12);
            this.labelSearch.TabIndex = 4;
            this.labelSearch.Text = "Search";
            // 
            // buttonLoadFile
            // 
            this.buttonLoadFile.Location = new System.Drawing.Point(560, 23);
            this.buttonLoadFile.Name = "buttonLoadFile";
            this.buttonLoadFile.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadFile.TabIndex = 3;
            this.buttonLoadFile.Text = "LoadFile";
            this.buttonLoadFile.UseVisualStyleBackColor = true;
            this.buttonLoadFile.Click += new System.EventHandler(this.buttonLoadFile_Click);
            // 
            // buttonSaveFile
            // 
            this.buttonSaveFile.Location = new System.Drawing.Point(479, 23);
            this.buttonSaveFile.Name = "buttonSaveFile";
            this.buttonSaveFile.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveFile.TabIndex = 2;
            this.buttonSaveFile.Text = "SaveFile";
            this.buttonSaveFile.UseVisualStyleBackColor = true;
            this.buttonSaveFile.Click += new System.EventHandler(this.buttonSaveFile_Click);
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(91, 23);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 1;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(10, 23);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(75, 23);
            this.buttonLoad.TabIndex = 0;
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer2.Panel2.Controls.Add(this.buttonClearTreeCheck);
            this.splitContainer2.Panel2.Controls.Add(this.treeViewLabel);
            this.splitContainer2.Size = new System.Drawing.Size(1272, 667);
            this.splitContainer2.SplitterDistance = 1136;
            this.splitContainer2.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1136, 667);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // buttonClearTreeCheck
            // 
            this.buttonClearTreeCheck.Location = new System.Drawing.Point(29, 3);
            this.buttonClearTreeCheck.Name = "buttonClearTreeCheck";
            this.buttonClearTreeCheck.Size = new System.Drawing.Size(75, 23);
            this.buttonClearTreeCheck.TabIndex = 3;
            this.buttonClearTreeCheck.Text = "Clear";
            this.buttonClearTreeCheck.UseVisualStyleBackColor = true;
            this.buttonClearTreeCheck.Click += new System.EventHandler(this.buttonClearTreeCheck_Click);
            // 
            // treeViewLabel
            // 
            this.treeViewLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewLabel.BackColor = System.Drawing.SystemColors.Control;
            this.treeViewLabel.CheckBoxes = true;
            this.treeViewLabel.Location = new System.Drawing.Point(2, 32);
            this.treeViewLabel.Name = "treeViewLabel";
            this.treeViewLabel.Size = new System.Drawing.Size(127, 635);
            this.treeViewLabel.TabIndex = 2;
            this.treeViewLabel.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewLabel_AfterCheck);
            // 
            // parameterConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "parameterConfig";
            this.Size = new System.Drawing.Size(1272, 735);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonSaveFile;
        private System.Windows.Forms.Label labelSearch;
        private System.Windows.Forms.Button buttonLoadFile;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Label labelLoadParam;
        private System.Windows.Forms.ProgressBar progressBarLoadParam;
        private System.Windows.Forms.Button buttonFlush;
        private System.Windows.Forms.Button buttonClearEdit;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView treeViewLabel;
        private System.Windows.Forms.Button buttonClearTreeCheck;
    }
}
