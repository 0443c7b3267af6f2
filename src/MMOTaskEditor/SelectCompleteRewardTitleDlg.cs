/*
 * Lists every title from cfg.CfgMgrTask.title as an ID/name row and preselects the row whose id
 * equals the constructor argument. OK parses the selected row's key into titleID and returns
 * DialogResult.OK; with no row selected, it shows a prompt and the dialog stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    public partial class SelectCompleteRewardTitleDlg : Form
    {
        public int titleID = 0;

        public SelectCompleteRewardTitleDlg(int id)
        {
            this.InitializeComponent();
            foreach (cfg.role.Title title in cfg.CfgMgrTask.title.Values)
            {
                // Rows are keyed by the id string, so a repeated id is shown once, and OK can
                // parse Name straight back to the int.
                if (!this.listView.Items.ContainsKey(title.id.ToString()))
                {
                    ListViewItem item = this.listView.Items.Add(title.id.ToString(), title.id.ToString(), 0);
                    item.SubItems.Add(title.name);
                    if (id == title.id)
                        item.Selected = true;
                }
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (this.listView.SelectedItems == null || this.listView.SelectedItems.Count < 1)
            {
                MessageBox.Show("请选择一个称号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.titleID = System.Convert.ToInt32(this.listView.SelectedItems[0].Name);
            base.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
    }
}
