/*
 * Shows a read-only reference of the wildcard codes. The constructor fills the list view once,
 * first with one row for each sex table entry and then one for each profession table entry. OK
 * only closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    /// <summary>
    /// Lists the wildcards that MMOTaskEditor.CheckWildcard accepts: $S&lt;id&gt;$ from the sex
    /// table and $P&lt;id&gt;$ from the profession table, with the text each one stands for.
    /// </summary>
    public class WildcardInfoDlg : Form
    {
        private ListView listView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button buttonOK;

        private System.ComponentModel.IContainer components = null;

        public WildcardInfoDlg()
        {
            InitializeComponent();
            // Each code is the prefix, the entry id and a closing dollar sign, so entry 3 of the
            // sex table appears as $S3$. The second column lists that entry's male and female
            // texts.
            foreach (cfg.common.WildcardSex info in cfg.CfgMgrTask.wildcardsex.Values)
            {
                ListViewItem item = listView.Items.Add("$S" + info.id + "$");
                item.SubItems.Add("男：" + info.male + "  女：" + info.female);
            }
            // Profession rows list their four faction texts in a fixed order.
            foreach (cfg.common.WildcardProfession info in cfg.CfgMgrTask.wildcardprofession.Values)
            {
                ListViewItem item = listView.Items.Add("$P" + info.id + "$");
                item.SubItems.Add("青云门：" + info.qingyun + "  天音寺：" + info.tianyin + "  鬼王宗：" + info.guiwang + "  合欢派：" + info.hehuan);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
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
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(8, 8);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(520, 330);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "通配符";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "替换内容";
            this.columnHeader2.Width = 435;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(230, 348);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // WildcardInfoDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 380);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.listView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WildcardInfoDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通配符说明";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
