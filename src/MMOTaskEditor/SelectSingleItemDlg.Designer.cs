namespace MMOTaskEditor
{
    partial class SelectSingleItemDlg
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
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.treeView = new System.Windows.Forms.TreeView();
            this.label_Name = new System.Windows.Forms.Label();
            this.label_ID = new System.Windows.Forms.Label();
            this.button_ItemName = new System.Windows.Forms.Button();
            this.button_ID = new System.Windows.Forms.Button();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(200, 520);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(68, 23);
            this.button_Cancel.TabIndex = 24;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(87, 520);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(66, 23);
            this.button_OK.TabIndex = 23;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // treeView
            // 
            this.treeView.HideSelection = false;
            this.treeView.ItemHeight = 16;
            this.treeView.Location = new System.Drawing.Point(6, 70);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(341, 437);
            this.treeView.TabIndex = 22;
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseDoubleClick);
            // 
            // label_Name
            // 
            this.label_Name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Name.Location = new System.Drawing.Point(180, 5);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(165, 23);
            this.label_Name.TabIndex = 21;
            this.label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ID
            // 
            this.label_ID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ID.Location = new System.Drawing.Point(38, 6);
            this.label_ID.Name = "label_ID";
            this.label_ID.Size = new System.Drawing.Size(100, 22);
            this.label_ID.TabIndex = 20;
            this.label_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_ItemName
            // 
            this.button_ItemName.Location = new System.Drawing.Point(281, 37);
            this.button_ItemName.Name = "button_ItemName";
            this.button_ItemName.Size = new System.Drawing.Size(65, 23);
            this.button_ItemName.TabIndex = 19;
            this.button_ItemName.Text = "名称";
            this.button_ItemName.UseVisualStyleBackColor = true;
            this.button_ItemName.Click += new System.EventHandler(this.button_ItemName_Click);
            // 
            // button_ID
            // 
            this.button_ID.Location = new System.Drawing.Point(245, 37);
            this.button_ID.Name = "button_ID";
            this.button_ID.Size = new System.Drawing.Size(30, 23);
            this.button_ID.TabIndex = 18;
            this.button_ID.Text = "ID";
            this.button_ID.UseVisualStyleBackColor = true;
            this.button_ID.Click += new System.EventHandler(this.button_ID_Click);
            // 
            // textBox_Search
            // 
            this.textBox_Search.Location = new System.Drawing.Point(37, 38);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Size = new System.Drawing.Size(200, 21);
            this.textBox_Search.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "搜索";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(144, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "ID";
            // 
            // SelectSingleItemDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 553);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.label_ID);
            this.Controls.Add(this.button_ItemName);
            this.Controls.Add(this.button_ID);
            this.Controls.Add(this.textBox_Search);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectItemDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择物品";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label_ID;
        private System.Windows.Forms.Button button_ItemName;
        private System.Windows.Forms.Button button_ID;
        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
