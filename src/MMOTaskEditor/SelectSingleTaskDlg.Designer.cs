namespace MMOTaskEditor
{
    partial class SelectSingleTaskDlg
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.button_ID = new System.Windows.Forms.Button();
            this.button_FileName = new System.Windows.Forms.Button();
            this.label_TaskID = new System.Windows.Forms.Label();
            this.label_TaskName = new System.Windows.Forms.Label();
            this.treeView_Task = new System.Windows.Forms.TreeView();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "名称";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "搜索";
            // 
            // textBox_Search
            // 
            this.textBox_Search.Location = new System.Drawing.Point(42, 45);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Size = new System.Drawing.Size(200, 21);
            this.textBox_Search.TabIndex = 5;
            // 
            // button_ID
            // 
            this.button_ID.Location = new System.Drawing.Point(250, 44);
            this.button_ID.Name = "button_ID";
            this.button_ID.Size = new System.Drawing.Size(30, 23);
            this.button_ID.TabIndex = 6;
            this.button_ID.Text = "ID";
            this.button_ID.UseVisualStyleBackColor = true;
            this.button_ID.Click += new System.EventHandler(this.button_ID_Click);
            // 
            // button_FileName
            // 
            this.button_FileName.Location = new System.Drawing.Point(286, 44);
            this.button_FileName.Name = "button_FileName";
            this.button_FileName.Size = new System.Drawing.Size(65, 23);
            this.button_FileName.TabIndex = 7;
            this.button_FileName.Text = "文件名";
            this.button_FileName.UseVisualStyleBackColor = true;
            this.button_FileName.Click += new System.EventHandler(this.button_FileName_Click);
            // 
            // label_TaskID
            // 
            this.label_TaskID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_TaskID.Location = new System.Drawing.Point(43, 13);
            this.label_TaskID.Name = "label_TaskID";
            this.label_TaskID.Size = new System.Drawing.Size(100, 22);
            this.label_TaskID.TabIndex = 8;
            this.label_TaskID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TaskName
            // 
            this.label_TaskName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_TaskName.Location = new System.Drawing.Point(185, 12);
            this.label_TaskName.Name = "label_TaskName";
            this.label_TaskName.Size = new System.Drawing.Size(165, 23);
            this.label_TaskName.TabIndex = 9;
            this.label_TaskName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // treeView_Task
            // 
            this.treeView_Task.HideSelection = false;
            this.treeView_Task.ItemHeight = 16;
            this.treeView_Task.Location = new System.Drawing.Point(11, 77);
            this.treeView_Task.Name = "treeView_Task";
            this.treeView_Task.Size = new System.Drawing.Size(341, 437);
            this.treeView_Task.TabIndex = 10;
            this.treeView_Task.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_Task_NodeMouseClick);
            this.treeView_Task.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_Task_NodeMouseDoubleClick);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(99, 527);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(66, 23);
            this.button_OK.TabIndex = 12;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(212, 527);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(68, 23);
            this.button_Cancel.TabIndex = 13;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // SelectSingleTaskDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 562);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.treeView_Task);
            this.Controls.Add(this.label_TaskName);
            this.Controls.Add(this.label_TaskID);
            this.Controls.Add(this.button_FileName);
            this.Controls.Add(this.button_ID);
            this.Controls.Add(this.textBox_Search);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectSingleTaskDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择任务";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.Button button_ID;
        private System.Windows.Forms.Button button_FileName;
        private System.Windows.Forms.Label label_TaskID;
        private System.Windows.Forms.Label label_TaskName;
        private System.Windows.Forms.TreeView treeView_Task;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
