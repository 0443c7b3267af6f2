namespace MMOTaskEditor
{
    partial class SelectTitleDlg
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
            this.listBox_AllTitle = new System.Windows.Forms.ListBox();
            this.listView_Title = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Del = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_AllTitle
            // 
            this.listBox_AllTitle.FormattingEnabled = true;
            this.listBox_AllTitle.ItemHeight = 12;
            this.listBox_AllTitle.Location = new System.Drawing.Point(4, 6);
            this.listBox_AllTitle.Name = "listBox_AllTitle";
            this.listBox_AllTitle.Size = new System.Drawing.Size(196, 376);
            this.listBox_AllTitle.TabIndex = 0;
            // 
            // listView_Title
            // 
            this.listView_Title.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_Title.FullRowSelect = true;
            this.listView_Title.GridLines = true;
            this.listView_Title.HideSelection = false;
            this.listView_Title.Location = new System.Drawing.Point(253, 8);
            this.listView_Title.Name = "listView_Title";
            this.listView_Title.Size = new System.Drawing.Size(305, 374);
            this.listView_Title.TabIndex = 1;
            this.listView_Title.UseCompatibleStateImageBehavior = false;
            this.listView_Title.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "称号";
            this.columnHeader2.Width = 225;
            // 
            // button_Add
            // 
            this.button_Add.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Add.Location = new System.Drawing.Point(206, 147);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(41, 23);
            this.button_Add.TabIndex = 2;
            this.button_Add.Text = "增加";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Del
            // 
            this.button_Del.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Del.Location = new System.Drawing.Point(206, 191);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(41, 23);
            this.button_Del.TabIndex = 3;
            this.button_Del.Text = "删除";
            this.button_Del.UseVisualStyleBackColor = true;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // SelectTitleDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 385);
            this.Controls.Add(this.button_Del);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.listView_Title);
            this.Controls.Add(this.listBox_AllTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectTitleDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "称号列表";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBox_AllTitle;
        private System.Windows.Forms.ListView listView_Title;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Del;
    }
}
