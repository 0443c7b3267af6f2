/*
 * A small modal form for entering one number: the constructor flag picks whether the text must
 * parse as an int or as a double. OK stores the text in editText and closes only when the text
 * parses. Cancel closes without touching editText.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MMOTaskEditor
{
	public class EditNumDlg : System.Windows.Forms.Form
	{
        /// <summary>
        /// Assigned only after the OK check passes, so it stays null unless the dialog closed with
        /// DialogResult.OK.
        /// </summary>
        public string editText;

        private bool isEditInteger = false;

        private System.Windows.Forms.Label label;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;

        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public EditNumDlg(bool isInteger, string DlgTitle, string initText)
        {
            InitializeComponent();

            Text = DlgTitle;
            textBox.Text = initText;
            isEditInteger = isInteger;

            if (isInteger)
            {
                // The designer text asks for a float, so only the integer case needs relabelling.
                label.Text = "请输入整数";
            }
        }

        private void button_OK_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (isEditInteger)
                {
                    // The parsed value is thrown away; the conversion runs only so that bad text
                    // lands in the catch. For example, "3.5" or an empty box fails here but "3.5"
                    // passes the double branch.
                    int i = Convert.ToInt32(textBox.Text);
                }
                else
                {
                    double i = Convert.ToDouble(textBox.Text);
                }
            }
            catch
            {
                string strTemp = "请输入浮点数！";
                if (isEditInteger)
                    strTemp = "请输入整数！";
                MessageBox.Show(strTemp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning without setting DialogResult keeps the dialog open with the rejected
                // text for correction.
                return;
            }

            editText = textBox.Text;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.label = new System.Windows.Forms.Label();
            this.textBox = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(23, 22);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(80, 16);
            this.label.TabIndex = 0;
            this.label.Text = "请输入浮点数";
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(108, 17);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(114, 21);
            this.textBox.TabIndex = 1;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(51, 56);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(60, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(140, 56);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(60, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // EditNumDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 94);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditNumDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EditNumDlg";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
