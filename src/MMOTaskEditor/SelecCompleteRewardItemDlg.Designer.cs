namespace MMOTaskEditor
{
    partial class SelecCompleteRewardItemDlg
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
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.button_EditNum = new System.Windows.Forms.Button();
            this.button_Del = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.button_EditProb = new System.Windows.Forms.Button();
            this.checkBox_Random = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_ProbTotal = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.BackColor = System.Drawing.SystemColors.Window;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(8, 9);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(453, 235);
            this.listView.TabIndex = 4;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "物品名称";
            this.columnHeader1.Width = 179;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "物品类型";
            this.columnHeader2.Width = 98;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "物品数量";
            this.columnHeader3.Width = 88;
            // 
            // button_EditNum
            // 
            this.button_EditNum.Location = new System.Drawing.Point(250, 288);
            this.button_EditNum.Name = "button_EditNum";
            this.button_EditNum.Size = new System.Drawing.Size(75, 23);
            this.button_EditNum.TabIndex = 7;
            this.button_EditNum.Text = "编辑数量";
            this.button_EditNum.UseVisualStyleBackColor = true;
            this.button_EditNum.Click += new System.EventHandler(this.button_EditNum_Click);
            // 
            // button_Del
            // 
            this.button_Del.Location = new System.Drawing.Point(140, 288);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(75, 23);
            this.button_Del.TabIndex = 6;
            this.button_Del.Text = "删除";
            this.button_Del.UseVisualStyleBackColor = true;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(30, 288);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(75, 23);
            this.button_Add.TabIndex = 5;
            this.button_Add.Text = "添加";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "出现概率";
            this.columnHeader4.Width = 76;
            // 
            // button_EditProb
            // 
            this.button_EditProb.Location = new System.Drawing.Point(358, 288);
            this.button_EditProb.Name = "button_EditProb";
            this.button_EditProb.Size = new System.Drawing.Size(75, 23);
            this.button_EditProb.TabIndex = 8;
            this.button_EditProb.Text = "编辑概率";
            this.button_EditProb.UseVisualStyleBackColor = true;
            this.button_EditProb.Click += new System.EventHandler(this.button_EditProb_Click);
            // 
            // checkBox_Random
            // 
            this.checkBox_Random.AutoSize = true;
            this.checkBox_Random.Location = new System.Drawing.Point(31, 261);
            this.checkBox_Random.Name = "checkBox_Random";
            this.checkBox_Random.Size = new System.Drawing.Size(144, 16);
            this.checkBox_Random.TabIndex = 9;
            this.checkBox_Random.Text = "随机选择单个物品发放";
            this.checkBox_Random.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(262, 262);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "概率总计：";
            // 
            // label_ProbTotal
            // 
            this.label_ProbTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ProbTotal.Location = new System.Drawing.Point(332, 258);
            this.label_ProbTotal.Name = "label_ProbTotal";
            this.label_ProbTotal.Size = new System.Drawing.Size(100, 23);
            this.label_ProbTotal.TabIndex = 11;
            this.label_ProbTotal.Text = "0";
            this.label_ProbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelecCompleteRewardItemDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 322);
            this.Controls.Add(this.label_ProbTotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox_Random);
            this.Controls.Add(this.button_EditProb);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.button_EditNum);
            this.Controls.Add(this.button_Del);
            this.Controls.Add(this.button_Add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelecCompleteRewardItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择物品";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button button_EditNum;
        private System.Windows.Forms.Button button_Del;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_EditProb;
        private System.Windows.Forms.CheckBox checkBox_Random;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_ProbTotal;
    }
}
