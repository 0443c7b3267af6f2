/*
 * Edits a task reward's item list in a dialog. The constructor fills a four-column list (name,
 * type, count, probability) from the RewardItem's parallel id, count and probability lists,
 * looking each id up in the item, equip, fragment and pet-fragment config tables. The add, delete
 * and two edit buttons change rows through EditNumDlg prompts and keep totalProb and the total
 * label in step. They refuse any probability that would push the sum to 1.01 or more. OnClosing
 * then rebuilds the same RewardItem's lists from the rows, so the object passed in is also the
 * output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cfg;

namespace MMOTaskEditor
{    
    public partial class SelecCompleteRewardItemDlg : Form
    {
        /// <summary>
        /// Holds the reward passed to the constructor; OnClosing clears and refills its lists in
        /// place rather than returning a new object.
        /// </summary>
        public xml.cfg.task.RewardItem rewardItem = null;//非空
        /// <summary>
        /// Running sum of the probability column. It grows as rows load or are added, and is
        /// adjusted on edit and delete; both limit checks compare against it.
        /// </summary>
        public float totalProb = 0;

        public SelecCompleteRewardItemDlg(xml.cfg.task.RewardItem items)
        {
            InitializeComponent();
            rewardItem = items;
            // With no ids or no counts the list stays empty, and the checkbox and total label keep
            // their designer defaults, which OnClosing then writes back.
            if (items.itemid.Count <= 0 || items.itemcount.Count <= 0)
                return;
            checkBox_Random.Checked = items.randomselectoneitem;
            
            // The label starts from the stored total; totalProb is instead summed from the rows
            // loaded below.
            label_ProbTotal.Text = Convert.ToString(items.totalprob);

            // itemcount and itemprob are read at the same index as itemid, so both need at least
            // as many entries as itemid. Each id is looked up in the item, equip, fragment and
            // pet-fragment tables in that order, and the first hit wins. An id found in none gets
            // no row, so it is left out when OnClosing rewrites the lists.
            for (int i = 0; i < items.itemid.Count; i++)
            {
                if (CfgMgrTask.itembasic.ContainsKey(items.itemid[i]))
                {
                    cfg.item.ItemBasic itembasic = CfgMgrTask.itembasic[items.itemid[i]];
                    // The row key is the id as text; Add's duplicate check and OnClosing's id
                    // parsing both rely on it. The sub-item order (name, type, count, probability)
                    // fixes the indices 2 and 3 used throughout.
                    ListViewItem showItem = listView.Items.Add(Convert.ToString(itembasic.id), itembasic.name, 0);
                    string strType = "其他";
                    // Known itemtype codes get a fixed label; any other code keeps the default.
                    if (itembasic.itemtype == 1) strType = "普通";
                    else if (itembasic.itemtype == 2) strType = "消耗类药品";
                    else if (itembasic.itemtype == 3) strType = "元宝";
                    else if (itembasic.itemtype == 4) strType = "礼包";
                    else if (itembasic.itemtype == 5) strType = "强化道具";
                    showItem.SubItems.Add(strType);
                    showItem.SubItems.Add(Convert.ToString(items.itemcount[i]));
                    showItem.SubItems.Add(Convert.ToString(items.itemprob[i]));

                    totalProb += items.itemprob[i];
                }
                else if (CfgMgrTask.equip.ContainsKey(items.itemid[i]))
                {
                    cfg.equip.Equip equip = CfgMgrTask.equip[items.itemid[i]];
                    ListViewItem showItem = listView.Items.Add(Convert.ToString(equip.id), equip.name, 0);
                    string strType = "装备";
                    // Equip type codes 18 to 24 each get a fixed label; other codes keep the
                    // generic one.
                    if (equip.type == 18) strType = "手镯";
                    else if (equip.type == 19) strType = "项链";
                    else if (equip.type == 20) strType = "戒指";
                    else if (equip.type == 21) strType = "武器";
                    else if (equip.type == 22) strType = "衣服";
                    else if (equip.type == 23) strType = "帽子";
                    else if (equip.type == 24) strType = "鞋子";
                    showItem.SubItems.Add(strType);
                    showItem.SubItems.Add(Convert.ToString(items.itemcount[i]));
                    showItem.SubItems.Add(Convert.ToString(items.itemprob[i]));

                    totalProb += items.itemprob[i];
                }
                else if (CfgMgrTask.fragment.ContainsKey(items.itemid[i]))
                {
                    cfg.equip.Fragment fragment = CfgMgrTask.fragment[items.itemid[i]];
                    ListViewItem showItem = listView.Items.Add(Convert.ToString(fragment.id), fragment.name, 0);
                    string strType = "碎片";
                    showItem.SubItems.Add(strType);
                    showItem.SubItems.Add(Convert.ToString(items.itemcount[i]));
                    showItem.SubItems.Add(Convert.ToString(items.itemprob[i]));

                    totalProb += items.itemprob[i];
                }
                else if (CfgMgrTask.petfragment.ContainsKey(items.itemid[i]))
                {
                    cfg.pet.PetFragment petFragment = CfgMgrTask.petfragment[items.itemid[i]];
                    ListViewItem showItem = listView.Items.Add(Convert.ToString(petFragment.id), petFragment.name, 0);
                    string strType = "伙伴碎片";
                    showItem.SubItems.Add(strType);
                    showItem.SubItems.Add(Convert.ToString(items.itemcount[i]));
                    showItem.SubItems.Add(Convert.ToString(items.itemprob[i]));

                    totalProb += items.itemprob[i];
                }
            }
        }

        //添加
        private void button_Add_Click(object sender, EventArgs e)
        {
            // Lets the user pick one item id. An id already in the list is refused with a warning
            // instead of being added twice.
            SelectSingleItemDlg newItemDlg = new SelectSingleItemDlg(SelectSingleItemDlg.enumItemType.ItemTypeNormal,0,false);
            DialogResult result = newItemDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                int id = newItemDlg.curSelectedItemId;
                if (!listView.Items.ContainsKey(id.ToString()))
                {
                    //添加列表项
                    ListViewItem showItem = null;
                    // Each new row starts with count 1 and probability 0, using the same table
                    // order and type labels as the constructor.
                    if (CfgMgrTask.itembasic.ContainsKey(id))
                    {
                        cfg.item.ItemBasic itembasic = CfgMgrTask.itembasic[id];
                        showItem = listView.Items.Add(Convert.ToString(id), itembasic.name, 0);
                        string strType = "其他";
                        if (itembasic.itemtype == 1) strType = "普通";
                        else if (itembasic.itemtype == 2) strType = "消耗类药品";
                        else if (itembasic.itemtype == 3) strType = "元宝";
                        else if (itembasic.itemtype == 4) strType = "礼包";
                        else if (itembasic.itemtype == 5) strType = "强化道具";
                        showItem.SubItems.Add(strType);
                        showItem.SubItems.Add(Convert.ToString(1));
                        showItem.SubItems.Add(Convert.ToString(0));
                    }
                    else if (CfgMgrTask.equip.ContainsKey(id))
                    {
                        cfg.equip.Equip equip = CfgMgrTask.equip[id];
                        showItem = listView.Items.Add(Convert.ToString(id), equip.name, 0);
                        string strType = "装备";
                        if (equip.type == 18) strType = "手镯";
                        else if (equip.type == 19) strType = "项链";
                        else if (equip.type == 20) strType = "戒指";
                        else if (equip.type == 21) strType = "武器";
                        else if (equip.type == 22) strType = "衣服";
                        else if (equip.type == 23) strType = "帽子";
                        else if (equip.type == 24) strType = "鞋子";
                        showItem.SubItems.Add(strType);
                        showItem.SubItems.Add(Convert.ToString(1));
                        showItem.SubItems.Add(Convert.ToString(0));
                    }
                    else if (CfgMgrTask.fragment.ContainsKey(id))
                    {
                        cfg.equip.Fragment fragment = CfgMgrTask.fragment[id];
                        showItem = listView.Items.Add(Convert.ToString(id), fragment.name, 0);
                        string strType = "碎片";
                        showItem.SubItems.Add(strType);
                        showItem.SubItems.Add(Convert.ToString(1));
                        showItem.SubItems.Add(Convert.ToString(0));
                    }
                    else if (CfgMgrTask.petfragment.ContainsKey(id))
                    {
                        cfg.pet.PetFragment petFragment = CfgMgrTask.petfragment[id];
                        showItem = listView.Items.Add(Convert.ToString(id), petFragment.name, 0);
                        string strType = "伙伴碎片";
                        showItem.SubItems.Add(strType);
                        showItem.SubItems.Add(Convert.ToString(1));
                        showItem.SubItems.Add(Convert.ToString(0));
                    }
                    // showItem stays null when the picked id is in none of the four tables, and
                    // then no prompts follow.
                    if (showItem != null)
                    {
                        // Cancelling the count prompt keeps the default count of 1; a negative
                        // entry is stored as 0.
                        EditNumDlg editDlg = new EditNumDlg(true, "物品数量", showItem.SubItems[2].Text);
                        DialogResult rst = editDlg.ShowDialog();
                        if (rst == DialogResult.OK)
                        {
                            int count = Convert.ToInt32(editDlg.editText);
                            if (count < 0) count = 0;
                            showItem.SubItems[2].Text = Convert.ToString(count);
                        }

                        editDlg = new EditNumDlg(false, "出现概率", showItem.SubItems[3].Text);
                        result = editDlg.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            float probNum = Convert.ToSingle(editDlg.editText);
                            if (probNum < 0) probNum = 0;

                            // Example: with totalProb at 0.6, entering 0.45 gives 1.05 and is
                            // refused, leaving the row in the list at probability 0. Entering 0.4
                            // gives 1.0, which passes because only sums of 1.01 or more are
                            // refused.
                            if (totalProb + probNum >= 1.01f)
                            {
                                showItem.SubItems[3].Text = "0";
                                MessageBox.Show("概率填写错误！总概率不能超过1！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                showItem.SubItems[3].Text = Convert.ToString(probNum);

                                totalProb += probNum;
                                label_ProbTotal.Text = Convert.ToString(totalProb);
                            }
                        }
                    }
                }
                else
                    MessageBox.Show("该物品已经添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                
            }
        }

        //删除
        private void button_Del_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed. Its probability is read from the row itself
            // and taken off the running total before the row goes.
            if (listView.SelectedItems == null || listView.SelectedItems.Count < 1)
                return;

            DialogResult rst = MessageBox.Show("确定删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (rst == DialogResult.Yes)
            {
                totalProb -= Convert.ToSingle(listView.SelectedItems[0].SubItems[3].Text);
                label_ProbTotal.Text = Convert.ToString(totalProb);

                listView.Items.Remove(listView.SelectedItems[0]);
            }
        }
        //编辑数量
        private void button_EditNum_Click(object sender, EventArgs e)
        {
            // Changes only the count column; a negative entry becomes 0 and Cancel leaves the
            // value unchanged.
            if (listView.SelectedItems == null || listView.SelectedItems.Count < 1)
                return;

            ListViewItem showItem = listView.SelectedItems[0];

            EditNumDlg editDlg = new EditNumDlg(true,"物品数量", showItem.SubItems[2].Text);
            DialogResult rst = editDlg.ShowDialog();
            if (rst == DialogResult.OK)
            {
                int count = Convert.ToInt32(editDlg.editText);
                if (count < 0) count = 0;
                showItem.SubItems[2].Text = Convert.ToString(count);
            }
        }

        //编辑概率
        private void button_EditProb_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems == null || listView.SelectedItems.Count < 1)
                return;

            ListViewItem showItem = listView.SelectedItems[0];

            // The old value is read before the prompt so that both the check and the running total
            // can swap it out rather than add on top of it.
            float oldProbNum = Convert.ToSingle(showItem.SubItems[3].Text);

            EditNumDlg editDlg = new EditNumDlg(false, "出现概率", showItem.SubItems[3].Text);
            DialogResult rst = editDlg.ShowDialog();
            if (rst == DialogResult.OK)
            {
                float probNum = Convert.ToSingle(editDlg.editText);
                if (probNum < 0) probNum = 0;

                // Example: the total is 0.9 with this row at 0.3. Entering 0.4 gives 0.9 + 0.4 -
                // 0.3 = 1.0, which is accepted, while 0.45 gives 1.05 and is refused with the row
                // unchanged.
                if (totalProb + probNum - oldProbNum >= 1.01f)
                {
                    MessageBox.Show("概率填写错误！总概率不能超过1！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    showItem.SubItems[3].Text = Convert.ToString(probNum);

                    totalProb -= oldProbNum;
                    totalProb += probNum;
                    label_ProbTotal.Text = Convert.ToString(totalProb);
                }
            }
        }

        /// <summary>
        /// Runs on every close, whatever the DialogResult, so the rows are always written back to
        /// rewardItem.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (rewardItem == null) return;
            // Clearing all three lists and refilling them from the same rows keeps them aligned
            // index by index.
            rewardItem.itemid.Clear();
            rewardItem.itemcount.Clear();
            rewardItem.itemprob.Clear();

            // The saved total is parsed from the label, not taken from totalProb.
            rewardItem.totalprob = Convert.ToSingle(label_ProbTotal.Text);

            rewardItem.randomselectoneitem = checkBox_Random.Checked;

            foreach (ListViewItem showItem in listView.Items)
            {
                int itemId = Convert.ToInt32(showItem.Name);
                int count = Convert.ToInt32(showItem.SubItems[2].Text);
                float prob = Convert.ToSingle(showItem.SubItems[3].Text);

                // Rows whose id parses to zero or less are skipped.
                if (itemId > 0)
                {
                    rewardItem.itemid.Add(itemId);
                    rewardItem.itemcount.Add(count);
                    rewardItem.itemprob.Add(prob);
                }
            }
        }
    }
}
