/*
 * Lets the user pick professions by id, from 1 to 4, and writes the picks back into the caller's
 * list when the form closes. Each row's Name holds the id, and listBox index i maps to id i+1 and
 * to profession[i+1].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    public partial class SelectProfessionDlg : Form
    {
        /// <summary>
        /// Index 0 is a placeholder so that ids 1 to 4 index the array directly; the order must
        /// match the listBox items in the designer.
        /// </summary>
        string[] profession = { "无", "青云门", "天音寺", "鬼王宗", "合欢派" };
        string[] sex = { "男", "女" };
        public List<int> selectProfId = null;
        private bool isSelectOnlyOneProf = false;

        public SelectProfessionDlg(List<int> profId, bool selectOne = false)
        {
            InitializeComponent();
            this.isSelectOnlyOneProf = selectOne;
            // With null, rows can still be edited, but selectProfId stays null and OnClosing
            // passes nothing back.
            if (profId != null)
            {
                this.selectProfId = profId;
                foreach (int id in profId)
                {
                    // Ids outside 1 to 4 get no row; because OnClosing rebuilds the list from the
                    // rows, those ids are dropped from the caller's list on close.
                    if (id > 0 && id < 5)
                    {
                        ListViewItem listItem;
                        listItem = listView.Items.Add(id.ToString(), id.ToString(), 0);
                        listItem.SubItems.Add(profession[id]);
                    }
                }
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (listBox.SelectedIndex < 0)
                return;
            int proId = listBox.SelectedIndex + 1;
            if (!listView.Items.ContainsKey(proId.ToString()))
            {
                // In single-selection mode, rows are cleared only when the chosen profession is
                // new; picking the one already shown gives the duplicate warning instead.
                if (this.isSelectOnlyOneProf)
                {
                    listView.Items.Clear();
                }
                ListViewItem itemView = listView.Items.Add(proId.ToString(), proId.ToString(), 0);
                itemView.SubItems.Add(profession[proId]);
            }
            else
            {
                MessageBox.Show("该职业已经添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems == null || listView.SelectedItems.Count < 1)
                return;
            DialogResult ret = MessageBox.Show("确定删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (ret == DialogResult.Yes)
                listView.Items.Remove(listView.SelectedItems[0]);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (this.selectProfId == null)
                return;
            // The caller's list is cleared and refilled in row order, so it ends up matching the
            // view.
            this.selectProfId.Clear();
            foreach (ListViewItem listItem in listView.Items)
            {
                int itemProfId = Convert.ToInt32(listItem.Name);
                if (itemProfId > 0)
                    this.selectProfId.Add(itemProfId);
            }
        }
    }
}
