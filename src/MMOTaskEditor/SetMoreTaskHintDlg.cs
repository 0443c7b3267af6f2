using System;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    /// <summary>
    /// Edits the unaccepted hint (hint1) and the done hint (hint2). Both keep the passed-in text
    /// unless OK is pressed with wildcards that the editor accepts.
    /// </summary>
    public class SetMoreTaskHintDlg : Form
    {
        public string hint1 = "";
        public string hint2 = "";

        private MMOTaskEditor parent = null;

        private Label label1;
        private Label label2;
        private TextBox textBoxHint1;
        private TextBox textBoxHint2;
        private Button buttonOK;
        private Button buttonCancel;

        private System.ComponentModel.IContainer components = null;

        public SetMoreTaskHintDlg(MMOTaskEditor editor, string hint1, string hint2)
        {
            InitializeComponent();
            parent = editor;
            this.hint1 = hint1;
            this.hint2 = hint2;
            textBoxHint1.Text = hint1;
            textBoxHint2.Text = hint2;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            foreach (TextBox textBox in new TextBox[] { textBoxHint1, textBoxHint2 })
            {
                if (!parent.CheckWildcard(textBox.Text))
                {
                    MessageBox.Show("通配符填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox.SelectAll();
                    textBox.Focus();
                    return;
                }
            }
            hint1 = textBoxHint1.Text;
            hint2 = textBoxHint2.Text;
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxHint1 = new System.Windows.Forms.TextBox();
            this.textBoxHint2 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "未接取提示";
            // 
            // textBoxHint1
            // 
            this.textBoxHint1.Location = new System.Drawing.Point(14, 30);
            this.textBoxHint1.Multiline = true;
            this.textBoxHint1.Name = "textBoxHint1";
            this.textBoxHint1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHint1.Size = new System.Drawing.Size(330, 60);
            this.textBoxHint1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "完成提示";
            // 
            // textBoxHint2
            // 
            this.textBoxHint2.Location = new System.Drawing.Point(14, 118);
            this.textBoxHint2.Multiline = true;
            this.textBoxHint2.Name = "textBoxHint2";
            this.textBoxHint2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHint2.Size = new System.Drawing.Size(330, 60);
            this.textBoxHint2.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(90, 192);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(195, 192);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // SetMoreTaskHintDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 230);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxHint2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxHint1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetMoreTaskHintDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "更多任务提示";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
