namespace MMOTaskEditor
{
    partial class SearchTaskDlg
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
            this.button_ItemName = new System.Windows.Forms.Button();
            this.button_ID = new System.Windows.Forms.Button();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_ItemName
            // 
            this.button_ItemName.Location = new System.Drawing.Point(300, 16);
            this.button_ItemName.Name = "button_ItemName";
            this.button_ItemName.Size = new System.Drawing.Size(41, 23);
            this.button_ItemName.TabIndex = 23;
            this.button_ItemName.Text = "名称";
            this.button_ItemName.UseVisualStyleBackColor = true;
            this.button_ItemName.Click += new System.EventHandler(this.button_ItemName_Click);
            // 
            // button_ID
            // 
            this.button_ID.Location = new System.Drawing.Point(253, 16);
            this.button_ID.Name = "button_ID";
            this.button_ID.Size = new System.Drawing.Size(41, 23);
            this.button_ID.TabIndex = 22;
            this.button_ID.Text = "ID";
            this.button_ID.UseVisualStyleBackColor = true;
            this.button_ID.Click += new System.EventHandler(this.button_ID_Click);
            // 
            // textBox_Search
            // 
            this.textBox_Search.Location = new System.Drawing.Point(45, 17);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Size = new System.Drawing.Size(200, 21);
            this.textBox_Search.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "搜索";
            // 
            // SearchTaskDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 53);
            this.Controls.Add(this.button_ItemName);
            this.Controls.Add(this.button_ID);
            this.Controls.Add(this.textBox_Search);
            this.Controls.Add(this.label3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchTaskDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "搜索任务";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_ItemName;
        private System.Windows.Forms.Button button_ID;
        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.Label label3;
    }
}
