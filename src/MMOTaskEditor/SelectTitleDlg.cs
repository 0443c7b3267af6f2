/*
 * Lets the user build a list of title ids. All titles from cfg.CfgMgrTask.title are shown on the
 * left, and the chosen ones appear in a two-column list on the right. Add copies the left
 * selection across, Del removes a right-hand row, and OnClosing writes the right-hand rows back
 * into the list the caller passed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    public partial class SelectTitleDlg : Form
    {
        /// <summary>
        /// Shares the caller's List. It stays null when null was passed, and then closing writes
        /// nothing back.
        /// </summary>
        public List<int> selectTitleId = null;
        public SelectTitleDlg(List<int> TitleId)
        {
            InitializeComponent();


            DataTable content = new DataTable();
            DataColumn ID = new DataColumn("ID", typeof(int));
            DataColumn Name = new DataColumn("Name", typeof(string));
            content.Columns.Add(ID);
            content.Columns.Add(Name);
            foreach (cfg.role.Title title in cfg.CfgMgrTask.title.Values)
            {
                DataRow dr = content.NewRow();
                dr[0] = title.id;
                // Each row shows the id in brackets before the name, so id 12 named "Hero" shows
                // as "[12]Hero".
                dr[1] = "[" + title.id + "]" + title.name;
                content.Rows.Add(dr);
            }

            listBox_AllTitle.DisplayMember = "Name";
            listBox_AllTitle.ValueMember = "ID";
            // With ValueMember set to ID, SelectedValue is the boxed int from the ID column, which
            // button_Add_Click casts back to int.
            listBox_AllTitle.DataSource = content;

            if (TitleId != null)
            {
                selectTitleId = TitleId;
                foreach (int titleID in TitleId)
                {
                    if (cfg.CfgMgrTask.title.ContainsKey(titleID))
                    {
                        cfg.role.Title title = cfg.CfgMgrTask.title[titleID];
                        // Rows are keyed by the id string, so repeated ids in the input collapse
                        // to one row. Ids absent from the config are dropped.
                        if (!listView_Title.Items.ContainsKey(title.id.ToString()))
                        {
                            ListViewItem item = listView_Title.Items.Add(title.id.ToString(), title.id.ToString(), 0);
                            item.SubItems.Add(title.name);
                        }
                    }
                }
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            if (listBox_AllTitle.SelectedValue == null)
                return;

            if (cfg.CfgMgrTask.title.ContainsKey((int)listBox_AllTitle.SelectedValue ))
            {
                cfg.role.Title title = cfg.CfgMgrTask.title[(int)listBox_AllTitle.SelectedValue];
                // Uses the same key check as the constructor, so each title can be added only
                // once.
                if (!listView_Title.Items.ContainsKey(title.id.ToString()))
                {
                    ListViewItem item = listView_Title.Items.Add(title.id.ToString(), title.id.ToString(), 0);
                    item.SubItems.Add(title.name);
                }
                else
                    MessageBox.Show("该称号已经添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button_Del_Click(object sender, EventArgs e)
        {
            if (listView_Title.SelectedItems == null || listView_Title.SelectedItems.Count < 1)
                return;

            DialogResult dr = MessageBox.Show("确定删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dr == DialogResult.Yes)
                listView_Title.Items.Remove(listView_Title.SelectedItems[0]);
        }

        /// <summary>
        /// Runs on any close, and the dialog offers no cancel path. The rows always replace the
        /// contents of the caller's list, in display order, with non-positive ids skipped.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (selectTitleId == null)
                return;

            selectTitleId.Clear();
            foreach (ListViewItem item in listView_Title.Items)
            {
                int tempId = Convert.ToInt32(item.Name);
                if (tempId > 0)
                    selectTitleId.Add(tempId);
            }
        }
    }
}
