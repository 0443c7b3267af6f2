/*
 * Edits one task's dialogue lines, keeping the list chosen by the type combo box as rows in a
 * ListView while the user works and writing them back into the task's basic data. The constructor
 * binds the bubble-type combo to the dialog-frame config and loads type 0. ShowDialogueData turns
 * DialogueInfo entries into rows, the add, modify and delete handlers change only rows, and
 * SaveDialogueData rebuilds the DialogueInfo list from the rows. Rows are written back when the
 * type combo moves to another type and when the form closes, so between those points the ListView
 * is the working copy. Each row keeps the NPC id in its Name, plus seven columns: text, position,
 * role, NPC name, delay, bubble type and voice id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    public partial class SetDialogueDlg : Form
    {
        /// <summary>
        /// Editor window; this form uses it only for its wildcard check of dialogue text.
        /// </summary>
        private MMOTaskEditor parent = null;
        /// <summary>
        /// Task being edited; when null every handler returns at once and nothing is loaded or
        /// saved.
        /// </summary>
        private xml.cfg.task.Task curTask = null;
        private bool isTaskDialogue = false;
        /// <summary>
        /// NPC picked for the next add or modify; -1 at start and reset to 0 whenever the editors
        /// are cleared.
        /// </summary>
        private int curDialogueNpcId = -1;
        private int curVoiceId = -1;
        /// <summary>
        /// Index of the dialogue type whose rows the ListView currently holds, which is where the
        /// next save writes.
        /// </summary>
        private int curComboBoxDialogueTypeSelectedIndex = -1;//当前选择的对话类型
        /// <summary>
        /// When task is null the frame combo stays unbound and ShowDialogueData returns false, so
        /// the form opens with an empty list.
        /// </summary>
        public SetDialogueDlg(MMOTaskEditor editor, xml.cfg.task.Task task, bool isTaskDialogue)
        {
            InitializeComponent();

            parent = editor;

            if (task != null)
            {
                curTask = task;
                this.isTaskDialogue = isTaskDialogue;
                if (this.isTaskDialogue) this.Text = "任务对白设置";
                //对白的气泡类型

                System.Data.DataTable dt = new System.Data.DataTable();

                // The ID and Name columns give the frame combo a value and a display text for each
                // DialogFrame config entry.
                System.Data.DataColumn dc1 = new System.Data.DataColumn("ID", typeof(int));
                System.Data.DataColumn dc2 = new System.Data.DataColumn("Name", typeof(string));

                dt.Columns.Add(dc1);
                dt.Columns.Add(dc2);

                foreach (cfg.common.DialogFrame info in cfg.CfgMgrTask.dialogframe.Values)
                {
                    System.Data.DataRow dr = dt.NewRow();

                    dr[0] = info.id;
                    dr[1] = info.name;

                    dt.Rows.Add(dr);
                }

                // DisplayMember and ValueMember are set before DataSource, so once bound the combo
                // shows names while SelectedValue returns the int ID that the add and modify
                // handlers cast with (int).
                comboBoxDialogFrame.DisplayMember = "Name";

                comboBoxDialogFrame.ValueMember = "ID";

                comboBoxDialogFrame.DataSource = dt;
            }

            // The tracked index is set before the combo, so the SelectedIndexChanged raised by the
            // next line sees equal indices and returns; otherwise it would save the still-empty
            // ListView and clear list 0 of the task.
            curComboBoxDialogueTypeSelectedIndex = 0;

            comboBoxDialogueType.SelectedIndex = 0;

            ShowDialogueData(curComboBoxDialogueTypeSelectedIndex);
        }


        /// <summary>
        /// Appends rows for the list mapped to curIndex without clearing the ListView first, so
        /// callers must clear it beforehand; returns false for a null task, an index outside 0 to
        /// 2, or a null or empty list.
        /// </summary>
        private bool ShowDialogueData(int curIndex)
        {
            if (curTask == null) return false;

            List<xml.cfg.task.DialogueInfo> listDialogue = null;
            // Indexes 0, 1 and 2 follow the type combo's three items, and isTaskDialogue picks
            // either the task-dialogue list or the shout list for each.
            if (curIndex == 0)
            {
                listDialogue = isTaskDialogue ? curTask.basic.npcdialogue : curTask.basic.shoutaccepted;
            }
            else if (curIndex == 1)
            {
                listDialogue = isTaskDialogue ? curTask.basic.undone : curTask.basic.shoutuncommitted;
            }
            else if (curIndex == 2)
            {
                listDialogue = isTaskDialogue ? curTask.basic.success : curTask.basic.shoutcompleted;
            }

            if (listDialogue == null || listDialogue.Count < 1) return false;

            for (int i = 0; i < listDialogue.Count; i++)
            {
                if (listDialogue[i] == null) continue;

                // Items.Add(key, text, image) stores the NPC id string as the item Name, which
                // GetDataFromDialogueListView and the selection handler parse back; the dialogue
                // text is column 0.
                ListViewItem item = listViewDialogue.Items.Add(
                    listDialogue[i].npcid.ToString(),
                    listDialogue[i].dialogcontent,
                    0
                    );

                // Any position other than the Left enum value is shown as right.
                if (listDialogue[i].pos == xml.cfg.Enums.EDialoguePosType[(int)EDialoguePosType.Left])
                    item.SubItems.Add("左边");
                else
                    item.SubItems.Add("右边");

                if (listDialogue[i].role == xml.cfg.Enums.EDialogueRoleType[(int)EDialogueRoleType.Role])
                {
                    item.SubItems.Add("主角");
                    item.SubItems.Add("");
                }
                else
                {
                    item.SubItems.Add("NPC");

                    if (cfg.CfgMgrTask.npc.ContainsKey(listDialogue[i].npcid))
                    {
                        cfg.npc.NPC info = cfg.CfgMgrTask.npc[listDialogue[i].npcid];
                        item.SubItems.Add(info.name);
                    }
                    else
                        item.SubItems.Add("");
                }

                // A non-positive delay shows as "0", while a non-positive bubble type or voice id
                // shows as an empty cell, which the save path reads back as 0 and stores as -1.
                if (listDialogue[i].delay > 0)
                    item.SubItems.Add(Convert.ToString(listDialogue[i].delay));
                else
                    item.SubItems.Add("0");

                if (listDialogue[i].dialogframetype > 0)
                    item.SubItems.Add(Convert.ToString(listDialogue[i].dialogframetype));
                else
                    item.SubItems.Add("");

                if (listDialogue[i].voiceid > 0)
                    item.SubItems.Add(Convert.ToString(listDialogue[i].voiceid));
                else
                    item.SubItems.Add("");
            }

            return true;
        }

        /// <summary>
        /// Returns the Int32 in str, or 0 when the text does not parse; for example "12" gives 12,
        /// while "" or "abc" gives 0, so blank cells and bad text both read as zero.
        /// </summary>
        public int GetIntFromStr(string str)
        {
            int data = 0;
            try
            {
                data = Convert.ToInt32(str);
            }
            catch (Exception)
            {
                data = 0;
            }
            return data;
        }

        /// <summary>
        /// Appends one new DialogueInfo per row in display order and never clears listDialogue;
        /// every entry gets action index 4, and SaveDialogueData later overrides only the last one.
        /// </summary>
        private void GetDataFromDialogueListView(List<xml.cfg.task.DialogueInfo> listDialogue)
        {
            if (listDialogue == null)
                return;

            for (int i = 0; i < listViewDialogue.Items.Count; i++)
            {
                ListViewItem item = listViewDialogue.Items[i];

                xml.cfg.task.DialogueInfo info = new xml.cfg.task.DialogueInfo();

                info.dialogcontent = item.Text;
                info.action = xml.cfg.Enums.EDialogueActionType[4];

                if (item.SubItems[1].Text == "左边")
                    info.pos = xml.cfg.Enums.EDialoguePosType[(int)EDialoguePosType.Left];
                else
                    info.pos = xml.cfg.Enums.EDialoguePosType[(int)EDialoguePosType.right];

                // Role is rebuilt from the stored id, not from the role column: Name "1005" gives
                // the NPC role with npcid 1005, while "0" or unparsable text gives the player role
                // with npcid -1.
                info.npcid = GetIntFromStr(item.Name);

                if (info.npcid > 0)
                {
                    info.role = xml.cfg.Enums.EDialogueRoleType[(int)EDialogueRoleType.Npc];
                }
                else
                {
                    info.npcid = -1;
                    info.role = xml.cfg.Enums.EDialogueRoleType[(int)EDialogueRoleType.Role];
                }

                info.delay = GetIntFromStr(item.SubItems[4].Text);

                // An empty bubble cell parses as 0 and is stored as -1; the voice column below
                // follows the same rule.
                info.dialogframetype = GetIntFromStr(item.SubItems[5].Text);
                if (info.dialogframetype <= 0)
                    info.dialogframetype = -1;

                info.voiceid = GetIntFromStr(item.SubItems[6].Text);
                if (info.voiceid <= 0)
                    info.voiceid = -1;

                listDialogue.Add(info);
            }
        }

        /// <summary>
        /// Replaces the task list mapped to curIndex with the ListView rows and returns true, also
        /// when the ListView is empty and the list is left cleared. An index outside 0 to 2 leaves
        /// listDialogue null, so Clear throws and the catch returns false with nothing changed.
        /// </summary>
        private bool SaveDialogueData(int curIndex)
        {
            if (curTask == null)
                return false;

            try
            {
                List<xml.cfg.task.DialogueInfo> listDialogue = null;
                if (curIndex == 0)
                {
                    listDialogue = isTaskDialogue ? curTask.basic.npcdialogue : curTask.basic.shoutaccepted;
                }
                else if (curIndex == 1)
                {
                    listDialogue = isTaskDialogue ? curTask.basic.undone : curTask.basic.shoutuncommitted;
                }
                else if (curIndex == 2)
                {
                    listDialogue = isTaskDialogue ? curTask.basic.success : curTask.basic.shoutcompleted;
                }


                // Clearing before refilling is what makes deleted rows disappear from the task,
                // since GetDataFromDialogueListView only appends.
                listDialogue.Clear();

                if (listViewDialogue.Items.Count < 1)
                {
                    return true;
                }

                GetDataFromDialogueListView(listDialogue);

                // Only the final entry's action is replaced: index 3 for type 2 and index 1 for
                // the other types. With three rows in type 0, entries 0 and 1 keep index 4 and
                // entry 2 gets index 1.
                if (curIndex == 2)
                    listDialogue[listDialogue.Count - 1].action = xml.cfg.Enums.EDialogueActionType[3];
                else
                    listDialogue[listDialogue.Count - 1].action = xml.cfg.Enums.EDialogueActionType[1];
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        //添加对话
        private void buttonAddDialogue_Click(object sender, EventArgs e)
        {
            // Adding needs, in this order: a picked NPC when the NPC role is set, trimmed text
            // that is non-empty and passes the editor's wildcard check, and delay and voice texts
            // that parse as Int32. The first failure shows a message and adds nothing.
            if (curTask == null) return;

            int npcId = 0;
            if (radioButtonRoleNPC.Checked)
            {
                // A non-empty label stands for a picked NPC, since the picker handler sets it only
                // when the chosen id exists in the NPC config.
                if (labelDialogueNpc.Text.Length < 1)
                {
                    MessageBox.Show("请选择对话NPC！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                npcId = curDialogueNpcId;
            }

            string dialogue = textBoxDialogue.Text;
            dialogue = dialogue.Trim();

            if (dialogue.Length < 1)
            {
                MessageBox.Show("请输入对白内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!parent.CheckWildcard(dialogue))
            {
                MessageBox.Show("通配符填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxDialogue.SelectAll();
                textBoxDialogue.Focus();
                return;
            }

            int curDelay = 0;
            try
            {
                curDelay = Convert.ToInt32(textBoxDelay.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("延时输入不对！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                curVoiceId = Convert.ToInt32(textBoxVoice.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("语音文件填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Player lines get Name "0", which the save path turns into the player role with npcid
            // -1.
            ListViewItem item = listViewDialogue.Items.Add(npcId.ToString(), dialogue, 0);

            if (radioButtonLeftPos.Checked)
                item.SubItems.Add("左边");
            else
                item.SubItems.Add("右边");

            if (radioButtonRoleSelf.Checked)
            {
                item.SubItems.Add("主角");
                item.SubItems.Add("");
            }
            else
            {
                item.SubItems.Add("NPC");

                if (cfg.CfgMgrTask.npc.ContainsKey(npcId))
                {
                    cfg.npc.NPC info = cfg.CfgMgrTask.npc[npcId];
                    item.SubItems.Add(info.name);
                }
                else
                    item.SubItems.Add("");
            }

            if (curDelay > 0)
                item.SubItems.Add(Convert.ToString(curDelay));
            else
                item.SubItems.Add("0");

            // SelectedValue is the DialogFrame ID from the bound table, and is null when the combo
            // has no selection.
            if (comboBoxDialogFrame.SelectedValue != null)
                item.SubItems.Add(Convert.ToString((int)comboBoxDialogFrame.SelectedValue));
            else
                item.SubItems.Add("");

            if (curVoiceId > 0)
                item.SubItems.Add(Convert.ToString(curVoiceId));
            else
                item.SubItems.Add("");

            textBoxDialogue.Clear();

            textBoxDelay.Text = "0";
            comboBoxDialogFrame.SelectedIndex = 0;
            textBoxVoice.Text = "";
            // Position and role flip after each add, so a run of adds alternates sides and
            // speakers unless the user changes them. The picked NPC id and its label are kept, so
            // flipping back to NPC reuses the last NPC.
            if (radioButtonLeftPos.Checked)
                radioButtonRightPos.Checked = true;
            else
                radioButtonLeftPos.Checked = true;

            if (radioButtonRoleSelf.Checked)
                radioButtonRoleNPC.Checked = true;
            else
                radioButtonRoleSelf.Checked = true;
        }

        //修改对话
        private void buttonModifyDialogue_Click(object sender, EventArgs e)
        {
            // Runs the same checks as adding, then also requires a selected row, and overwrites
            // the first selected row's text, Name and columns 1 to 6 in place.
            if (curTask == null) return;

            int npcId = 0;
            if (radioButtonRoleNPC.Checked)
            {
                if (labelDialogueNpc.Text.Length < 1)
                {
                    MessageBox.Show("请选择对话NPC！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                npcId = curDialogueNpcId;
            }

            string dialogue = textBoxDialogue.Text;
            dialogue = dialogue.Trim();

            if (dialogue.Length < 1)
            {
                MessageBox.Show("请输入对白内容！",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!parent.CheckWildcard(dialogue))
            {
                MessageBox.Show("通配符填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxDialogue.SelectAll();
                textBoxDialogue.Focus();
                return;
            }

            int curDelay = 0;
            try
            {
                curDelay = Convert.ToInt32(textBoxDelay.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("延时输入不对！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                curVoiceId = Convert.ToInt32(textBoxVoice.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("语音文件填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            if (listViewDialogue.SelectedItems == null || listViewDialogue.SelectedItems.Count < 1)
            {
                MessageBox.Show("请选择一条对白进行修改！",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ListViewItem item = listViewDialogue.SelectedItems[0];

            item.Text = dialogue;
            item.Name = npcId.ToString();

            if (radioButtonLeftPos.Checked)
                item.SubItems[1].Text = "左边";
            else
                item.SubItems[1].Text = "右边";

            if (radioButtonRoleSelf.Checked)
            {
                item.SubItems[2].Text = "主角";
                item.SubItems[3].Text = "";
            }
            else
            {
                item.SubItems[2].Text = "NPC";

                // When the picked id is missing from the NPC config, column 3 keeps whatever name
                // the row had before.
                if (cfg.CfgMgrTask.npc.ContainsKey(npcId))
                {
                    cfg.npc.NPC info = cfg.CfgMgrTask.npc[npcId];
                    item.SubItems[3].Text = info.name;
                }
            }

            if (curDelay > 0)
                item.SubItems[4].Text = Convert.ToString(curDelay);
            else
                item.SubItems[4].Text = "0";

            if (comboBoxDialogFrame.SelectedValue != null)
                item.SubItems[5].Text = Convert.ToString((int)comboBoxDialogFrame.SelectedValue);
            else
                item.SubItems[5].Text = "";

            if (curVoiceId > 0)
                item.SubItems[6].Text = Convert.ToString(curVoiceId);
            else
                item.SubItems[6].Text = "";
        }

        //删除对话
        private void buttonDelDialogue_Click(object sender, EventArgs e)
        {
            if (curTask == null) return;

            // Only the first selected row is removed, and only after the user answers Yes.
            if (listViewDialogue.SelectedItems == null || listViewDialogue.SelectedItems.Count < 1)
                return;

            DialogResult result = MessageBox.Show("确定删除吗？",
                                               "提示",
                                               MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
                listViewDialogue.Items.Remove(listViewDialogue.SelectedItems[0]);
        }

        //对话NPC
        private void buttonDialogueNpc_Click(object sender, EventArgs e)
        {
            // Opens the single-item picker for NPCs, preselected with the current id. On OK the id
            // is stored even if the NPC config lacks it, but the label that the add and modify
            // checks read is set only for known ids, as "[id]" followed by the name.
            if (curTask == null) return;

            SelectSingleItemDlg dlg = new SelectSingleItemDlg(SelectSingleItemDlg.enumItemType.ItemTypeNpc, curDialogueNpcId, false);

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                int id = dlg.curSelectedItemId;
                curDialogueNpcId = id;

                if (cfg.CfgMgrTask.npc.ContainsKey(id))
                {
                    cfg.npc.NPC info = cfg.CfgMgrTask.npc[id];
                    labelDialogueNpc.Text = string.Format("[{0}]", id) + info.name;
                }
            }
        }

        /// <summary>
        /// Raised for both selection and deselection. With nothing selected the editors return to
        /// their defaults; otherwise they are filled from the first selected row, so modify starts
        /// from that row's values.
        /// </summary>
        private void listViewDialogue_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (listViewDialogue.SelectedItems == null || listViewDialogue.SelectedItems.Count < 1)
            {
                textBoxDialogue.Clear();

                if (!radioButtonLeftPos.Checked)
                    radioButtonLeftPos.Checked = true;

                if (!radioButtonRoleSelf.Checked)
                    radioButtonRoleSelf.Checked = true;

                labelDialogueNpc.Text = "";
                curDialogueNpcId = 0;

                textBoxDelay.Text = "0";
                comboBoxDialogFrame.SelectedIndex = 0;
                textBoxVoice.Text = "";
            }
            else
            {
                textBoxDialogue.Text = listViewDialogue.SelectedItems[0].SubItems[0].Text;

                int curId = GetIntFromStr(listViewDialogue.SelectedItems[0].Name);

                if (curId > 0)
                {
                    radioButtonRoleNPC.Checked = true;
                    curDialogueNpcId = curId;

                    // If the id is not in the NPC config, the label keeps its previous text.
                    if (cfg.CfgMgrTask.npc.ContainsKey(curDialogueNpcId))
                    {
                        cfg.npc.NPC info = cfg.CfgMgrTask.npc[curDialogueNpcId];
                        labelDialogueNpc.Text = string.Format("[{0}]", curDialogueNpcId) + info.name;
                    }
                }
                else
                {
                    radioButtonRoleSelf.Checked = true;
                }

                if (listViewDialogue.SelectedItems[0].SubItems[1].Text == "左边")
                {
                    radioButtonLeftPos.Checked = true;
                }
                else
                    radioButtonRightPos.Checked = true;

                textBoxDelay.Text = listViewDialogue.SelectedItems[0].SubItems[4].Text;
                if (textBoxDelay.Text.Length == 0)
                    textBoxDelay.Text = "0";

                int id = GetIntFromStr(listViewDialogue.SelectedItems[0].SubItems[5].Text);
                // Setting SelectedValue picks the frame row with that ID. An empty or non-positive
                // cell sets SelectedIndex to -1 instead, leaving SelectedValue null, so a later
                // add or modify writes an empty bubble cell.
                if (id > 0)
                    comboBoxDialogFrame.SelectedValue = id;
                else
                    comboBoxDialogFrame.SelectedIndex = -1;

                textBoxVoice.Text = listViewDialogue.SelectedItems[0].SubItems[6].Text;
            }
        }

        /// <summary>
        /// Saves the rows of the previously shown type into that type's list before clearing the
        /// ListView, then resets the editors and loads the new type. For example, moving from type
        /// 0 to type 2 writes the rows into npcdialogue (or shoutaccepted) and then shows success
        /// (or shoutcompleted).
        /// </summary>
        private void comboBoxDialogueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The equal-index check skips the save and reload when the constructor sets the combo,
            // and whenever the index did not actually change.
            if (curComboBoxDialogueTypeSelectedIndex == comboBoxDialogueType.SelectedIndex)
                return;

            if (curTask == null) return;

            SaveDialogueData(curComboBoxDialogueTypeSelectedIndex);
            listViewDialogue.Items.Clear();

            textBoxDialogue.Clear();
            if (!radioButtonLeftPos.Checked)
                radioButtonLeftPos.Checked = true;

            if (!radioButtonRoleSelf.Checked)
                radioButtonRoleSelf.Checked = true;

            labelDialogueNpc.Text = "";
            curDialogueNpcId = 0;

            textBoxDelay.Text = "0";
            comboBoxDialogFrame.SelectedIndex = 0;
            textBoxVoice.Text = "";

            // The tracked index must change after the save, which uses the old value, and before
            // the load, which uses the new one.
            curComboBoxDialogueTypeSelectedIndex = comboBoxDialogueType.SelectedIndex;

            ShowDialogueData(curComboBoxDialogueTypeSelectedIndex);
        }

        /// <summary>
        /// Only this radio button is wired, but both share groupBox1, so checking NPC unchecks this
        /// one and raises the same event; the NPC picker and its label are enabled only for the NPC
        /// role.
        /// </summary>
        private void radioButtonRoleSelf_CheckedChanged(object sender, EventArgs e)
        {
            buttonDialogueNpc.Enabled = !radioButtonRoleSelf.Checked;
            labelDialogueNpc.Enabled = !radioButtonRoleSelf.Checked;
        }

        private void buttonVoice_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the shown rows back into the current type's list whenever the form closes,
        /// whatever the dialog result; without this, edits made since the last type switch would
        /// not reach the task.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (comboBoxDialogueType.SelectedIndex == -1)//当还没有选中的时候不应该保存
                return;

            SaveDialogueData(comboBoxDialogueType.SelectedIndex);
        }
    }
}
