/*
 * Edits a task's list of kill-monster entries in place, showing one row per monster. The
 * constructor keeps a reference to the caller's list rather than a copy, so Add, Delete and Modify
 * change that list directly. Each row's Name holds the monster id as a string; rows are matched to
 * entries by that key, and a monster that is already shown is refused. Display names come from the
 * cfg.CfgMgrTask tables. The random-kill flag sits in a public field that mirrors the checkbox.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using xml.cfg.task;
using cfg.item;
using cfg.monster;
using cfg.equip;
using cfg.pet;

namespace MMOTaskEditor
{
    public partial class SelectKillMonsterDlg : Form
    {
        /// <summary>
        /// This is the same list object the caller passed in, so entries added, removed or mutated
        /// here are visible to the caller without copying anything back.
        /// </summary>
        public List<KillMonsterData> killMonsterData = null;
        /// <summary>
        /// Set in the constructor and updated on every toggle of checkBox_Random, so it always
        /// matches the box.
        /// </summary>
        public bool randomKillMonster = false;

        public SelectKillMonsterDlg(List<KillMonsterData> listMonsterData, bool randomKill)
        {
            InitializeComponent();
            randomKillMonster = randomKill;
            // Setting Checked may raise CheckedChanged, but that handler writes the same value
            // into randomKillMonster, so the result is unchanged.
            checkBox_Random.Checked = randomKill;
            this.killMonsterData = listMonsterData;
            foreach (KillMonsterData itemData in listMonsterData)
            { 
                ListViewItem itemView;
                // Rows are keyed by the monster id string, so when the list holds the same monster
                // twice only the first entry gets a row; the later entry stays in the list but is
                // not shown.
                if(!listView.Items.ContainsKey(itemData.monsterid.ToString()))
                {
                    Monster monster = null;
                    if(cfg.CfgMgrTask.monster.ContainsKey(itemData.monsterid))
                        monster = cfg.CfgMgrTask.monster[itemData.monsterid];
                    // An entry whose monster id is missing from the config gets no row, yet it
                    // stays in killMonsterData; because Delete and Modify work only on selected
                    // rows, such an entry cannot be removed or edited here.
                    if (monster != null)
                    {
                        // The designer fixes the column order as monster name, count, drop name,
                        // drop count, probability, level limit and drop-one. button_Modify_Click
                        // writes SubItems[1] to SubItems[6] by position, so every path must add
                        // exactly six sub-items after the name.
                        itemView = listView.Items.Add(itemData.monsterid.ToString(), monster.name, 0);
                        itemView.SubItems.Add(itemData.monstercount.ToString());
                        // The drop id is looked up in itembasic, equip, fragment and petfragment,
                        // in that order, and the first table holding it supplies the name; an id
                        // that appears in two tables shows the earlier table's name.
                        if (cfg.CfgMgrTask.itembasic.ContainsKey(itemData.dropitemid))
                        {
                            ItemBasic item = cfg.CfgMgrTask.itembasic[itemData.dropitemid];
                            itemView.SubItems.Add(item.name);
                            itemView.SubItems.Add(itemData.dropitemcount.ToString());
                            itemView.SubItems.Add(itemData.probability.ToString());
                        }
                        else if (cfg.CfgMgrTask.equip.ContainsKey(itemData.dropitemid))
                        {
                            Equip equip = cfg.CfgMgrTask.equip[itemData.dropitemid];
                            itemView.SubItems.Add(equip.name);
                            itemView.SubItems.Add(itemData.dropitemcount.ToString());
                            itemView.SubItems.Add(itemData.probability.ToString());
                        }
                        else if (cfg.CfgMgrTask.fragment.ContainsKey(itemData.dropitemid))
                        {
                            Fragment frag = cfg.CfgMgrTask.fragment[itemData.dropitemid];
                            itemView.SubItems.Add(frag.name);
                            itemView.SubItems.Add(itemData.dropitemcount.ToString());
                            itemView.SubItems.Add(itemData.probability.ToString());
                        }
                        else if (cfg.CfgMgrTask.petfragment.ContainsKey(itemData.dropitemid))
                        {
                            PetFragment petfra = cfg.CfgMgrTask.petfragment[itemData.dropitemid];
                            itemView.SubItems.Add(petfra.name);
                            itemView.SubItems.Add(itemData.dropitemcount.ToString());
                            itemView.SubItems.Add(itemData.probability.ToString());
                        }
                        else
                        {
                            // For a drop id found in no table, the row shows a blank name and
                            // zeros, while the stored count and probability in the entry stay as
                            // they are.
                            itemView.SubItems.Add(" ");
                            itemView.SubItems.Add("0");
                            itemView.SubItems.Add("0");
                        }
                        // Both booleans are shown as 是 or 否 text.
                        if (itemData.rolelevellimit)
                            itemView.SubItems.Add("是");
                        else
                            itemView.SubItems.Add("否");
                        if(itemData.droponeinteam)
                            itemView.SubItems.Add("是");
                        else
                            itemView.SubItems.Add("否");
                    }
                }
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            if (killMonsterData == null)
                return;
            // Passing null opens the property dialog empty, for a new entry; its public fields are
            // read back only when it returns OK.
            SelectKilledMonsterPropertyDlg dlg = new SelectKilledMonsterPropertyDlg(null);
            DialogResult ret = dlg.ShowDialog();
            if (ret == DialogResult.OK)
            {
                KillMonsterData killMonster = new KillMonsterData();
                killMonster.monsterid = dlg.monsterId;
                killMonster.monstercount = dlg.monsterCount;
                killMonster.dropitemid = dlg.dropItemId;
                killMonster.dropitemcount = dlg.dropItemCount;
                killMonster.probability = dlg.dropItemProbability;
                killMonster.rolelevellimit = dlg.roleLevelLimit;
                killMonster.droponeinteam = dlg.dropOneInTeam;
                // Ids below 1 become -1, so every "none" value has one form; a drop id of -1 then
                // falls through to the placeholder branch unless some table holds that key.
                if (killMonster.monsterid < 1)
                    killMonster.monsterid = -1;
                if (killMonster.dropitemid < 1)
                    killMonster.dropitemid = -1;
                // The duplicate test runs before the size limit, so re-adding a monster that is
                // already shown reports the duplicate even when three rows are present.
                if (!listView.Items.ContainsKey(killMonster.monsterid.ToString()))
                {
                    // The limit counts shown rows, not list entries. With three rows, any new
                    // monster is refused; entries without a row (unknown monster ids) do not count
                    // toward the three.
                    if (listView.Items.Count == 3)
                    {
                        MessageBox.Show("最多只能添加" + 3 + "种物品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Monster monster = null;
                    if (cfg.CfgMgrTask.monster.ContainsKey(killMonster.monsterid))
                        monster = cfg.CfgMgrTask.monster[killMonster.monsterid];
                    // When the chosen monster is not in the config, nothing is added and no
                    // message is shown.
                    if (monster != null)
                    {
                        ListViewItem itemView = listView.Items.Add(killMonster.monsterid.ToString(), monster.name, 0);
                        itemView.SubItems.Add(killMonster.monstercount.ToString());
                        if (cfg.CfgMgrTask.itembasic.ContainsKey(killMonster.dropitemid))
                        {
                            ItemBasic item = cfg.CfgMgrTask.itembasic[killMonster.dropitemid];
                            itemView.SubItems.Add(item.name);
                            itemView.SubItems.Add(killMonster.dropitemcount.ToString());
                            itemView.SubItems.Add(killMonster.probability.ToString());
                        }
                        else if (cfg.CfgMgrTask.equip.ContainsKey(killMonster.dropitemid))
                        {
                            Equip equip = cfg.CfgMgrTask.equip[killMonster.dropitemid];
                            itemView.SubItems.Add(equip.name);
                            itemView.SubItems.Add(killMonster.dropitemcount.ToString());
                            itemView.SubItems.Add(killMonster.probability.ToString());
                        }
                        else if (cfg.CfgMgrTask.fragment.ContainsKey(killMonster.dropitemid))
                        {
                            Fragment frag = cfg.CfgMgrTask.fragment[killMonster.dropitemid];
                            itemView.SubItems.Add(frag.name);
                            itemView.SubItems.Add(killMonster.dropitemcount.ToString());
                            itemView.SubItems.Add(killMonster.probability.ToString());
                        }
                        else if (cfg.CfgMgrTask.petfragment.ContainsKey(killMonster.dropitemid))
                        {
                            PetFragment petfra = cfg.CfgMgrTask.petfragment[killMonster.dropitemid];
                            itemView.SubItems.Add(petfra.name);
                            itemView.SubItems.Add(killMonster.dropitemcount.ToString());
                            itemView.SubItems.Add(killMonster.probability.ToString());
                        }
                        else
                        {
                            itemView.SubItems.Add(" ");
                            itemView.SubItems.Add("0");
                            itemView.SubItems.Add("0");
                        }
                        if (killMonster.rolelevellimit)
                            itemView.SubItems.Add("是");
                        else
                            itemView.SubItems.Add("否");
                        if (killMonster.droponeinteam)
                            itemView.SubItems.Add("是");
                        else
                            itemView.SubItems.Add("否");

                        // The entry is appended only after its row exists, so every entry added
                        // through this path has a matching row.
                        killMonsterData.Add(killMonster);
                    }
                }
                else
                {
                    MessageBox.Show("该怪物已经添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void button_Del_Click(object sender, EventArgs e)
        {
            // Only the first selected row is handled, even if several are selected.
            if (listView.SelectedItems != null && listView.SelectedItems.Count >= 1)
            {
                if (killMonsterData == null)
                    return;
                DialogResult ret = MessageBox.Show("确定删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (ret == DialogResult.Yes)
                {
                    // The row's Name is parsed back into the monster id, and Find returns the
                    // first entry with that id; any other entry with the same id stays in the list
                    // with no row.
                    KillMonsterData kmd = killMonsterData.Find(item => item.monsterid == Convert.ToInt32(listView.SelectedItems[0].Name));
                    if(kmd != null)
                        killMonsterData.Remove(kmd);
                    // The row is removed whether or not a matching entry was found.
                    listView.Items.Remove(listView.SelectedItems[0]);
                }
            }
        }

        private void button_Modify_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count >= 1)
            {
                if (killMonsterData == null)
                    return;
                ListViewItem listItem = listView.SelectedItems[0];
                // The entry found here is the same object held in killMonsterData, so assigning
                // its fields below updates the caller's list directly.
                KillMonsterData kmd = killMonsterData.Find(item => item.monsterid == Convert.ToInt32(listItem.Name));
                if (kmd == null)
                    return;
                // The entry is passed in so the property dialog opens with its current values.
                SelectKilledMonsterPropertyDlg dlg = new SelectKilledMonsterPropertyDlg(kmd);
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    int newkey = dlg.monsterId;
                    // Keeping the same monster id is allowed. Switching to an id that another row
                    // already uses is refused, leaving both the entry and the row untouched.
                    if (listView.Items.ContainsKey(newkey.ToString()) && newkey != Convert.ToInt32(listItem.Name))
                    {
                        MessageBox.Show("该怪物已经添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The entry and the row are updated only when the new monster id is in the
                    // config.
                    if (!cfg.CfgMgrTask.monster.ContainsKey(dlg.monsterId))
                        return;
                    // Unlike button_Add_Click, ids below 1 are stored exactly as the dialog
                    // returns them; the drop id is instead tested with > 0 further down.
                    kmd.monsterid = dlg.monsterId;
                    kmd.monstercount = dlg.monsterCount;
                    kmd.dropitemid = dlg.dropItemId;
                    kmd.dropitemcount = dlg.dropItemCount;
                    kmd.probability = dlg.dropItemProbability;
                    kmd.rolelevellimit = dlg.roleLevelLimit;
                    kmd.droponeinteam = dlg.dropOneInTeam;
                    if (cfg.CfgMgrTask.monster.ContainsKey(kmd.monsterid))
                    {
                        Monster monster = cfg.CfgMgrTask.monster[kmd.monsterid];
                        listItem.Text = monster.name;
                        // The row key is rewritten so that later duplicate checks, Find and Delete
                        // all use the new monster id.
                        listItem.Name = kmd.monsterid.ToString();
                        listItem.SubItems[1].Text = kmd.monstercount.ToString();
                        // A drop id of 0 or less shows a blank name and zeros. A positive id that
                        // is found in no table shows an empty name but still shows the stored
                        // count and probability.
                        if (kmd.dropitemid > 0)
                        {
                            if (cfg.CfgMgrTask.itembasic.ContainsKey(kmd.dropitemid))
                            {
                                ItemBasic item = cfg.CfgMgrTask.itembasic[kmd.dropitemid];
                                listItem.SubItems[2].Text = item.name;
                            }
                            else if (cfg.CfgMgrTask.equip.ContainsKey(kmd.dropitemid))
                            {
                                Equip equip = cfg.CfgMgrTask.equip[kmd.dropitemid];
                                listItem.SubItems[2].Text = equip.name;
                            }
                            else if (cfg.CfgMgrTask.fragment.ContainsKey(kmd.dropitemid))
                            {
                                Fragment frag = cfg.CfgMgrTask.fragment[kmd.dropitemid];
                                listItem.SubItems[2].Text = frag.name;
                            }
                            else if (cfg.CfgMgrTask.petfragment.ContainsKey(kmd.dropitemid))
                            {
                                PetFragment petfra = cfg.CfgMgrTask.petfragment[kmd.dropitemid];
                                listItem.SubItems[2].Text = petfra.name;
                            }
                            else
                                listItem.SubItems[2].Text = "";
                            listItem.SubItems[3].Text = kmd.dropitemcount.ToString();
                            listItem.SubItems[4].Text = kmd.probability.ToString();
                        }
                        else
                        {
                            listItem.SubItems[2].Text = " ";
                            listItem.SubItems[3].Text = "0";
                            listItem.SubItems[4].Text = "0";
                        }

                        if (kmd.rolelevellimit)
                            listItem.SubItems[5].Text = "是";
                        else
                            listItem.SubItems[5].Text = "否";
                        if (kmd.droponeinteam)
                            listItem.SubItems[6].Text = "是";
                        else
                            listItem.SubItems[6].Text = "否";
                    }
                }
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form closes it. Nothing is committed on close,
            // because the list and the flag already hold every change.
            this.DialogResult = DialogResult.Cancel;
        }

        private void checkBox_Random_CheckedChanged(object sender, EventArgs e)
        {
            randomKillMonster = checkBox_Random.Checked;
        }
    }
}
