/*
 * Copies the task edit form's controls into the matching Task from TaskManager and can write that
 * task to an XML file in the workspace; it also handles the buttons and the list view that edit a
 * task's dialogue lines, NPCs, items, hints and locations. SaveTask reads every field, turns
 * unparsable numbers into 0 and sets unset ids to -1, then writes the file and, for a new task,
 * adds it to SVN and advances baseTaskID. Dialogue rows in listViewDialogue hold the NPC id in the
 * item Name and, in sub-items 1 to 4, position, role, NPC name and voice id. comboBoxDialogueType
 * selects which of three dialogue lists the view shows, and curComboBoxDialogueTypeSelectedIndex
 * must always name the list currently loaded so that switching saves the rows back to the right
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SharpSvn;
using System.Windows.Forms;
using xml.cfg;
using xml.cfg.task;

namespace MMOTaskEditor
{
    public partial class MMOTaskEditor : Form
    {
        /// <summary>
        /// Returns false when the task id label is empty, non-numeric or 0, when the accept hint
        /// fails CheckWildcard, when TaskManager has no task with that id, or when the file write
        /// fails. Otherwise it returns true. With isSaveFile false it only updates the task object
        /// and touches no file, SVN or tree. The hint check runs before any field is assigned, so a
        /// rejected save changes nothing on the task.
        /// </summary>
        private bool SaveTask(bool isSaveFile, bool isNewTask)
        {
            // taskId stays 0 if the label is blank or not a number, and 0 then ends the save
            // silently with no message to the user.
            int taskId = 0;
            try
            {
                if (labelTaskID.Text.Length > 0)
                    taskId = Convert.ToInt32(labelTaskID.Text);
            }
            catch (System.Exception)
            {
            }
            if (taskId == 0)
            {
                return false;
            }
            // The offending text is selected and focused so the user can correct it at once.
            if (!CheckWildcard(textBoxAcceptHint.Text))
            {
                MessageBox.Show("通配符填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxAcceptHint.SelectAll();
                textBoxAcceptHint.Focus();
                return false;
            }
            Task task = TaskManager.Instance.GetTask(taskId);
            if (task == null)
                return false;

            task.id = taskId;
            task.basic.name = textBoxTaskName.Text;
            // With no type selected, both tasktype and ringtasktalk keep their previous values.
            // Otherwise ringtasktalk is cleared and refilled only for ring tasks, so changing a
            // ring task to another type discards its talk text when it is saved.
            if (comboBoxType.SelectedValue != null)
            {
                task.basic.tasktype = (int)comboBoxType.SelectedValue;
                task.basic.ringtasktalk = "";
                if (task.basic.tasktype == (int)ETaskType.ETaskTypeRing)
                {
                    task.basic.ringtasktalk = textBoxRingTaskTalk.Text;
                }
            }
            // contenttype stores the combo's position, not a SelectedValue, so its meaning depends
            // on the order of the combo's items.
            task.basic.contenttype = comboBoxContentType.SelectedIndex;
            task.basic.canbecancle = checkBoxCanBeCancel.Checked;
            task.basic.close = checkBoxCanClose.Checked;
            task.basic.autopathfind = checkBoxCanFindPath.Checked;
            task.basic.finishedtaskcount = checkBoxFinishedCount.Checked;
            task.basic.autobetrigger = checkBoxAutoBeTriggered.Checked;
            task.basic.canbesearch = checkBoxCanBeSearched.Checked;
            task.basic.hidetask = checkBoxHideTask.Checked;
            task.basic.autofinish = checkBoxAutoFinish.Checked; //auto finish task

            // Takes the first count type that matches the checkbox: the entry named "全服" when
            // counting by server, otherwise the first entry with any other name, in the
            // dictionary's enumeration order. If nothing matches, for example an empty table,
            // counttype keeps its old value.
            foreach (cfg.common.CountType countType in cfg.CfgMgrTask.counttype.Values)
            {
                if (countType.name == "全服")
                {
                    if (checkBoxCountByServer.Checked)
                    {
                        task.basic.counttype = countType.id;
                        break;
                    }
                }
                else
                {
                    if (!checkBoxCountByServer.Checked)
                    {
                        task.basic.counttype = countType.id;
                        break;
                    }
                }
            }
            
            // Unlike the numeric fields below, a bad limit leaves countlimit at its previous value
            // instead of resetting it to 0, because nothing is assigned when the conversion
            // throws.
            try
            {
                task.basic.countlimit = Convert.ToInt32(textBoxMaxLimitCount.Text);
            }
            catch (System.Exception)
            {}

            // A null SelectedValue means nothing is chosen, and the stored timer id is then kept.
            if (comboBoxResetTime.SelectedValue != null)
                task.basic.resetcounttimerid = (int)comboBoxResetTime.SelectedValue;
            // Same rule for the navigation mode. After it, the rows of listViewDialogue replace
            // whichever dialogue list comboBoxDialogueType currently selects.
            if (comboBoxNavMode.SelectedValue != null)
                task.basic.navmode = (int)comboBoxNavMode.SelectedValue;

            //保存对白相关信息
            SaveDialogueData(task, comboBoxDialogueType.SelectedIndex);

            task.basic.hints.acceptedhint = textBoxAcceptHint.Text;

            // Mode and week are stored as combo positions, with week narrowed to a byte.
            task.accept.mode = comboBoxAcceptMode.SelectedIndex;
            task.accept.week = (byte)comboBoxWeek.SelectedIndex;
            task.accept.finishanyonepretask = checkBoxAnyOne.Checked;

            // Each numeric box below follows one pattern: blank, non-numeric or out-of-range text
            // makes Convert throw, and the field gets 0. For example, "12a" gives 0 and "45" gives
            // 45.
            int minlevel = 0;
            try
            {
                minlevel = Convert.ToInt32(textBoxRoleLevelMin.Text);
            }
            catch (System.Exception)
            {}
            task.accept.rolelevelmin = minlevel;

            int maxlevel = 0;
            try
            {
                maxlevel = Convert.ToInt32(textBoxRoleLevelMax.Text);
            }
            catch (System.Exception)
            { }
            
            task.accept.rolelevelmax = maxlevel;

            minlevel = 0;
            try
            {
                minlevel = Convert.ToInt32(textBoxFactionLevelMin.Text);
            }
            catch (System.Exception)
            { }
            
            task.accept.factionlevelmin = minlevel;
            
            maxlevel = 0;
            try
            {
                maxlevel = Convert.ToInt32(textBoxFactionLevelMax.Text);
            }
            catch (System.Exception)
            { }
           
            task.accept.factionlevelmax = maxlevel;

            // Prestige types go through Convert.ToByte, so text outside 0–255, such as "300",
            // throws OverflowException and stores 0.
            byte ptype = 0;
            try
            {
                ptype = Convert.ToByte(textBoxAcceptPrestigeType.Text);
            }
            catch (System.Exception)
            { }
            
            task.accept.prestigetype = ptype;

            int pvalue = 0;
            try
            {
                pvalue = Convert.ToInt32(textBoxAcceptPrestige.Text);
            }
            catch (System.Exception)
            { }

            task.accept.prestige = pvalue;

            // Failure conditions are copied straight from their checkboxes.
            task.failed.roledead = checkBoxRoleDead.Checked;
            task.failed.playeroffline = checkBoxPlayerOffline.Checked;

            // Like the accept mode, the completion mode is stored as the combo's position.
            task.complete.mode = comboBoxCompleteMode.SelectedIndex;
            int lvl = 0;
            try
            {
                lvl = Convert.ToInt32(textBoxCompleteRoleLevel.Text);
            }
            catch (System.Exception)
            {}
            task.complete.rolelevel = lvl;

            int money = 0;
            try
            {
                money = Convert.ToInt32(textBoxCompleteRoleGold.Text);
            }
            catch (System.Exception)
            {}
            task.complete.rolemoney = money;

            ptype = 0;
            try
            {
                ptype = Convert.ToByte(textBoxCompletePrestigeType.Text);
            }
            catch (System.Exception)
            { }
            task.complete.prestigetype = ptype;

            pvalue = 0;
            try
            {
                pvalue = Convert.ToInt32(textBoxCompletePrestige.Text);
            }
            catch (System.Exception)
            { }
            task.complete.prestige = pvalue;

            // True only while the kill-monster radio button is checked.
            task.complete.needkillmonster = radioButtonCompleteKillMonster.Checked;

            
            // An unchecked broadcast clears both the type and the content. A checked one with no
            // type chosen updates the text but keeps the old type.
            if (checkBoxRewardBroadcast.Checked)
            {
                task.reward.broadcastcontent = textBoxRewardBroadcast.Text;
                if (comboBoxBroadcastType.SelectedValue != null)
                    task.reward.broadcasttype = (int)comboBoxBroadcastType.SelectedValue;
            }
            else
            {
                task.reward.broadcasttype = 0;
                task.reward.broadcastcontent = "";
            }


            // Gold, ingot, exp and faction exp each fall back to 0 on bad input.
            int reward = 0;
            try
            {
                reward = Convert.ToInt32(textBoxRewardGold.Text);
            }
            catch (System.Exception)
            {}
            task.reward.money = reward;

            reward = 0;
            try
            {
                reward = Convert.ToInt32(textBoxRewardIngot.Text);
            }
            catch (System.Exception)
            {}
            task.reward.ingot = reward;

            reward = 0;
            try
            {
                reward = Convert.ToInt32(textBoxRewardExp.Text);
            }
            catch (System.Exception)
            {}
            task.reward.exp = reward;

            reward = 0;
            try
            {
                reward = Convert.ToInt32(textBoxRewardFactionExp.Text);
            }
            catch (System.Exception)
            {}
            task.reward.factionexp = reward;

            // The reward prestige type uses the same byte range of 0–255 as the accept and
            // complete prestige types.
            byte rewardtype = 0;
            try
            {
                rewardtype = Convert.ToByte(textBoxRewardPrestigeType.Text);
            }
            catch (System.Exception)
            { }
            task.reward.prestigetype = rewardtype;

            int rewardvalue = 0;
            try
            {
                rewardvalue = Convert.ToInt32(textBoxRewardPrestige.Text);
            }
            catch (System.Exception)
            { }
            task.reward.prestige = rewardvalue;



            task.reward.refreshtasklibrary = checkBox_RefreshTaskLibrary.Checked;
            task.reward.deletetitle = checkBoxRewardDeleteTitle.Checked;

            // NPC and world map ids at or below 0 are all written as -1, so 0 and -1 both mean
            // "unset" in the saved file. Each sub-object is null-checked first because a task may
            // not have it.
            if (task.basic.callnpc != null && task.basic.callnpc.npcid <= 0)
                task.basic.callnpc.npcid = -1;
            if (task.basic.callnpc != null && task.basic.callnpc.callnpclocation != null && task.basic.callnpc.callnpclocation.worldmapid <= 0)
                task.basic.callnpc.callnpclocation.worldmapid = -1;

            if (task.basic.npcshowhide != null && task.basic.npcshowhide.worldmapid <= 0)
                task.basic.npcshowhide.worldmapid = -1;
            if (task.basic.mineshowhide != null && task.basic.mineshowhide.worldmapid <= 0)
                task.basic.mineshowhide.worldmapid = -1;
            if (task.basic.gfxshowhide != null && task.basic.gfxshowhide.worldmapid <= 0)
                task.basic.gfxshowhide.worldmapid = -1;

            if (task.complete.location != null && task.complete.location.worldmapid <= 0)
                task.complete.location.worldmapid = -1;

            if (task.complete.npclocation != null && task.complete.npclocation.worldmapid <= 0)
                task.complete.npclocation.worldmapid = -1;

            if (task.reward.transfertolocation != null && task.reward.transfertolocation.worldmapid <= 0)
                task.reward.transfertolocation.worldmapid = -1;

            // The file name is the task's filepath, or its id when filepath is empty. For example,
            // id 1203 with no filepath gives workspacePath\1203.xml, and "1203" is kept as the
            // task's filepath afterwards.
            if (isSaveFile)
            {
                if (task.filepath == null || task.filepath.Length == 0)
                    task.filepath = task.id.ToString();
                string xmlFilePath = workspacePath + "\\" + task.filepath + ".xml";
                if (SaveSingleTaskToFile(task, xmlFilePath))
                {
                    // These steps run only after a successful write, so a failed write neither
                    // adds to SVN nor advances baseTaskID. The incremented baseTaskID is persisted
                    // at once through SaveAppSettings.
                    if (isNewTask)
                    {
                        AddTaskToSVN(task);
                        baseTaskID += 1;
                        SaveAppSettings();
                    }
                    // The tree is updated for new and existing tasks, but only a new task becomes
                    // the selected node.
                    TreeNode node = DataAddTree(task.id);
                    if (node != null & isNewTask)
                        treeView.SelectedNode = node;

                    // Only edits of existing tasks get a confirmation box; a new task shows up as
                    // the selected tree node instead.
                    if (!isNewTask)
                        MessageBox.Show("保存任务成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Reached only when isSaveFile is false: the in-memory task was updated and nothing
            // was written.
            return true;
        }

        /// <summary>
        /// Appends one row per non-null entry of the list chosen by curIndex (0 npcdialogue, 1
        /// undone, 2 success) to listViewDialogue. It never clears the view, so callers must clear
        /// it first. It returns false for a null task, another index, or a null or empty list. The
        /// row layout is the same one buttonAddDialogue_Click builds and
        /// GetDataFromDialogueListView reads back.
        /// </summary>
        private bool ShowDialogueData(Task task, int curIndex)
        {
            if (task == null)
                return false;
            List<DialogueInfo> listDialogue = null;
            if (curIndex == 0)
                listDialogue = task.basic.npcdialogue;
            else if (curIndex == 1)
                listDialogue = task.basic.undone;
            else if (curIndex == 2)
                listDialogue = task.basic.success;
            if (listDialogue == null || listDialogue.Count < 1)
                return false;
            for (int i = 0; i < listDialogue.Count; i++)
            {
                if (listDialogue[i] == null)
                    continue;
                // The key argument becomes item.Name, which carries the NPC id as text and is
                // parsed again on save and on selection.
                ListViewItem item = listViewDialogue.Items.Add(listDialogue[i].npcid.ToString(), listDialogue[i].dialogcontent, 0);
                // Only the Left table entry shows as left; any other stored value is displayed as
                // right.
                if (listDialogue[i].pos == Enums.EDialoguePosType[(int)EDialoguePosType.Left])
                    item.SubItems.Add("左边");
                else
                    item.SubItems.Add("右边");
                // An NPC id missing from the config still adds an empty name cell, so the voice id
                // always stays in sub-item 4.
                if (listDialogue[i].role == Enums.EDialogueRoleType[(int)EDialogueRoleType.Role])
                {
                    item.SubItems.Add("主角");
                    item.SubItems.Add("");
                }
                else
                {
                    item.SubItems.Add("NPC");
                    if (cfg.CfgMgrTask.npc.ContainsKey(listDialogue[i].npcid))
                    {
                        cfg.npc.NPC npc = cfg.CfgMgrTask.npc[listDialogue[i].npcid];
                        item.SubItems.Add(npc.name);
                    }
                    else
                        item.SubItems.Add("");
                }
                // Voice ids of 0 or less show as blank, and GetDataFromDialogueListView turns a
                // blank cell back into -1.
                if (listDialogue[i].voiceid > 0)
                    item.SubItems.Add(Convert.ToString(listDialogue[i].voiceid));
                else
                    item.SubItems.Add("");

            }
            return true;
        }

        /// <summary>
        /// Appends one DialogueInfo per row to listDialogue without clearing it first. Each rebuilt
        /// entry gets delay 0, dialogframetype -1 and action stop whatever it had before, so those
        /// fields are not kept across a save. The caller sets the action of the last entry.
        /// </summary>
        private void GetDataFromDialogueListView(List<DialogueInfo> listDialogue)
        {
            if (listDialogue == null)
                return;
            for (int i = 0; i < listViewDialogue.Items.Count; i++)
            {
                ListViewItem item = listViewDialogue.Items[i];
                DialogueInfo info = new DialogueInfo();
                info.dialogcontent = item.Text;
                info.delay = 0;
                info.dialogframetype = -1;
                info.voiceid = -1;
                info.action = Enums.EDialogueActionType[(int)EDialogueActionType.stop];
                // Only the exact text "左边" maps to Left; every other value maps to right.
                if (item.SubItems[1].Text == "左边")
                    info.pos = Enums.EDialoguePosType[(int)EDialoguePosType.Left];
                else
                    info.pos = Enums.EDialoguePosType[(int)EDialoguePosType.right];

                // The role comes from the id in Name. An id of 0 or less, including text that does
                // not parse, means a protagonist line with npcid -1. For example, "0" gives Role
                // with -1, and "2051" gives Npc with 2051.
                info.npcid = GetIntFromStr(item.Name);
                if (info.npcid <= 0)
                {
                    info.npcid = -1;
                    info.role = Enums.EDialogueRoleType[(int)EDialogueRoleType.Role];
                }
                else
                    info.role = Enums.EDialogueRoleType[(int)EDialogueRoleType.Npc];

                // A blank voice cell makes GetIntFromStr return 0, which is then stored as -1.
                info.voiceid = GetIntFromStr(item.SubItems[4].Text);
                if (info.voiceid <= 0)
                    info.voiceid = -1;

                listDialogue.Add(info);
            }
        }

        /// <summary>
        /// Replaces the list chosen by curIndex with the view's rows. It clears the list, returns
        /// true with the list left empty if there are no rows, and otherwise rebuilds it and sets
        /// the last entry's action: close for npcdialogue and undone, Next for success. Any
        /// exception, such as a null list or a row with fewer than five sub-items, returns false.
        /// Other indices return true and change nothing.
        /// </summary>
        private bool SaveDialogueData(Task task, int curIndex)
        {
            if (task == null)
                return false;
            try
            {
                if (curIndex == 0)
                {
                    task.basic.npcdialogue.Clear();
                    // The list is cleared before the empty check so that deleting every row also
                    // empties the stored list.
                    if (listViewDialogue.Items.Count < 1)
                        return true;
                    GetDataFromDialogueListView(task.basic.npcdialogue);
                    // Count - 1 is at least 0 here because there was at least one row and every
                    // row adds exactly one entry.
                    task.basic.npcdialogue[task.basic.npcdialogue.Count - 1].action = Enums.EDialogueActionType[(int)EDialogueActionType.close];
                }
                else if (curIndex == 1)
                {
                    task.basic.undone.Clear();
                    if (listViewDialogue.Items.Count < 1)
                        return true;
                    GetDataFromDialogueListView(task.basic.undone);
                    task.basic.undone[task.basic.undone.Count - 1].action = Enums.EDialogueActionType[(int)EDialogueActionType.close];
                }
                else if (curIndex == 2)
                {
                    task.basic.success.Clear();
                    if (listViewDialogue.Items.Count < 1)
                        return true;
                    GetDataFromDialogueListView(task.basic.success);
                    task.basic.success[task.basic.success.Count - 1].action = Enums.EDialogueActionType[(int)EDialogueActionType.Next];
                }
               
            }
            catch(System.Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false without a message for an empty path. If TaskManager.SaveFile throws, the
        /// full exception text is shown in a message box and false is returned.
        /// </summary>
        public bool SaveSingleTaskToFile(Task task, string xmlFilePath)
        {
            if (xmlFilePath == null || xmlFilePath.Length == 0)
                return false;
            try
            {
                TaskManager.SaveFile(xmlFilePath, task);
            }
            catch (Exception exc)
            {
                MessageBox.Show(String.Format("保存任务失败: {0}", exc.ToString()), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns 0 for anything Convert.ToInt32 rejects, such as "", "12a" or out-of-range text,
        /// and also for a null string. Because 0 doubles as the failure value, callers treat 0 or
        /// less as "unset".
        /// </summary>
        public int GetIntFromStr(string str)
        {
            int val = 0;
            try
            {
                val = Convert.ToInt32(str);
            }
            catch (System.Exception e)
            {
                val = 0;
            }
            return val;
        } 

        /// <summary>
        /// The ring talk box is editable only while the ring type is selected, which matches
        /// SaveTask storing that text only for ring tasks.
        /// </summary>
        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxType.SelectedValue != null && (int)comboBoxType.SelectedValue == (int)ETaskType.ETaskTypeRing)
            {
                textBoxRingTaskTalk.Enabled = true;
            }
            else
            {
                textBoxRingTaskTalk.Enabled = false;
            }
        }

        /// <summary>
        /// The given-item list is replaced with the dialog's SelectItemSettings whatever
        /// DialogResult it returns, with MaxBaseGiveItemNum passed as the dialog's limit.
        /// </summary>
        private void buttonItemGiven_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;
            int maxNum = (int)ConstDefine.MaxBaseGiveItemNum;

            SelectItemsDlg dlg1 = new SelectItemsDlg(curTask.basic.givenitem, maxNum, false);
            DialogResult retval1 = dlg1.ShowDialog();
            curTask.basic.givenitem.Clear();
            dlg1.SelectItemSettings.ForEach(i => curTask.basic.givenitem.Add(i));
        }

        /// <summary>
        /// The monster controller object is handed to the dialog, and nothing is read back from the
        /// dialog here.
        /// </summary>
        private void buttonMonsterTrigger_Click(object sender, EventArgs e)
        {
            if( curTask == null )
                return;
           
            SetMonsterControllerTriggerDlg dlg = new SetMonsterControllerTriggerDlg(curTask.basic.monstercontroller);
            DialogResult retVal = dlg.ShowDialog();
         }

        /// <summary>
        /// Only OK replaces callnpc with the dialog's callNpcInfo. SaveTask later sets its NPC and
        /// map ids of 0 or less to -1.
        /// </summary>
        private void buttonCallNPC_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            CallNpcDlg dlg = new CallNpcDlg(curTask.basic.callnpc);
            DialogResult retVal = dlg.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                curTask.basic.callnpc = dlg.callNpcInfo;
            }
        }

        /// <summary>
        /// The dialog gets this form and the whole task; the OK branch does nothing more.
        /// </summary>
        private void buttonNPCMonsterDialogue_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SetDialogueDlg dlg = new SetDialogueDlg(this, curTask, false);
            DialogResult retVal = dlg.ShowDialog();
            if (retVal == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// The three show/hide buttons differ only in the sub-object and the ShowHideType they
        /// pass. Nothing is read back here, and SaveTask normalizes each sub-object's worldmapid.
        /// </summary>
        private void buttonNPCShowHide_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SetShowHideDlg dlg = new SetShowHideDlg(curTask.id, curTask.basic.npcshowhide, ShowHideType.eShowHideTypeNPC);
            DialogResult retVal = dlg.ShowDialog();
        }

        private void buttonMineralShowHide_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SetShowHideDlg dlg = new SetShowHideDlg(curTask.id, curTask.basic.mineshowhide, ShowHideType.eShowHideTypeMineral);
            DialogResult retVal = dlg.ShowDialog();
        }

        private void buttonGFXShowHide_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SetShowHideDlg dlg = new SetShowHideDlg(curTask.id, curTask.basic.gfxshowhide, ShowHideType.eShowHideTypeGFX);
            DialogResult retVal = dlg.ShowDialog();       
        }

        /// <summary>
        /// Validates the input, then appends a row in the same five-column layout as
        /// ShowDialogueData. An NPC line requires the NPC label to be set, while a protagonist line
        /// keeps npcid 0, which GetDataFromDialogueListView later stores as Role with -1. Rows stay
        /// in the view until SaveDialogueData copies them into the task.
        /// </summary>
        private void buttonAddDialogue_Click(object sender, EventArgs e)
        {
            if (curTask == null )
                return;
            int npcid = 0;
            if (radioButtonRoleNPC.Checked)
            {                
                if(labelDialogueNpc.Text.Length < 1)
                {
                     MessageBox.Show("请选择对话NPC！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                     return;
                }
                npcid = curDialogueNpcId;
            }

            string text = textBoxDialogue.Text;
            text = text.Trim();
            if (text.Length < 1)
            {
                MessageBox.Show("请输入对白内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!CheckWildcard(text))
            {
                MessageBox.Show("通配符填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxDialogue.SelectAll();
                textBoxDialogue.Focus();
                return;
            }
            
            // The voice box must parse as a number. A blank box throws FormatException and cancels
            // the add, so "0" is needed for "no voice", and any value of 0 or less shows as a
            // blank cell.
            int voiceid = 0;           
            try
            {
                 voiceid = Convert.ToInt32(textBoxVoice.Text);                
           
            }
            catch (System.Exception e1)
            {
               
                 MessageBox.Show("语音文件填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 return;
                
            }
            ListViewItem item = listViewDialogue.Items.Add(npcid.ToString(), text, 0);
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
                if (cfg.CfgMgrTask.npc.ContainsKey(npcid))
                {
                    cfg.npc.NPC npc = cfg.CfgMgrTask.npc[npcid];
                    item.SubItems.Add(npc.name);
                }
                else
                    item.SubItems.Add("");
            }
            if (voiceid > 0)
                item.SubItems.Add(Convert.ToString(voiceid));
            else
                item.SubItems.Add("");


            // After adding, the text box is cleared and both the position and role radio buttons
            // flip, so the next line starts with the other speaker on the other side.
            textBoxDialogue.Clear();
            if (radioButtonLeftPos.Checked)
                radioButtonRightPos.Checked = true;
            else
                radioButtonLeftPos.Checked = true;

            if (radioButtonRoleSelf.Checked)
                radioButtonRoleNPC.Checked = true;
            else
                radioButtonRoleSelf.Checked = true;
        }

        /// <summary>
        /// Uses the same checks as adding, plus a selected row, and overwrites the first selected
        /// row in place. If the NPC id is not in the config, the name cell keeps its previous text.
        /// </summary>
        private void buttonModifyDialogue_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;
            int npcid = 0;
            if (radioButtonRoleNPC.Checked)
            {
                if (labelDialogueNpc.Text.Length < 1)
                {
                    MessageBox.Show("请选择对话NPC！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                npcid = curDialogueNpcId;
            }
            string text = textBoxDialogue.Text;
            text = text.Trim();
            if (text.Length < 1)
            {
                MessageBox.Show("请输入对白内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (listViewDialogue.SelectedItems == null || listViewDialogue.SelectedItems.Count < 1)
            {
                MessageBox.Show("请选择一条对白进行修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!CheckWildcard(text))
            {
                MessageBox.Show("通配符填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxDialogue.SelectAll();
                textBoxDialogue.Focus();
                return;
            }
            int voiceid = 0;
            try
            {
                voiceid = Convert.ToInt32(textBoxVoice.Text);

            }
            catch (System.Exception e1)
            {
                MessageBox.Show("语音文件填写错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
               return;

            }
            // Name is rewritten along with the text because it carries the NPC id that is read
            // back on save.
            ListViewItem item = listViewDialogue.SelectedItems[0];
            item.Text = text;
            item.Name = npcid.ToString();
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
                if (cfg.CfgMgrTask.npc.ContainsKey(npcid))
                {
                    cfg.npc.NPC npc = cfg.CfgMgrTask.npc[npcid];
                    item.SubItems[3].Text = npc.name;
                }
            }
            if (voiceid > 0)
                item.SubItems[4].Text = Convert.ToString(voiceid);
            else
                item.SubItems[4].Text = "";
        }

        /// <summary>
        /// Removes only the first selected row, and only after a Yes. The task's stored list
        /// changes only when SaveDialogueData next runs.
        /// </summary>
        private void buttonDelDialogue_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;
            if (listViewDialogue.SelectedItems == null || listViewDialogue.SelectedItems.Count < 1)
            {
                return;
            }

            DialogResult retVal = MessageBox.Show("确定删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (retVal == DialogResult.Yes)
                listViewDialogue.Items.Remove(listViewDialogue.SelectedItems[0]);
        }


        /// <summary>
        /// On OK, the chosen id goes into curDialogueNpcId for the add and modify buttons. The
        /// label changes only when the id exists in the config, so an unknown id changes the id but
        /// leaves the old label text.
        /// </summary>
        private void buttonDialogueNpc_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SelectSingleItemDlg dlg = new SelectSingleItemDlg(SelectSingleItemDlg.enumItemType.ItemTypeNpc, curDialogueNpcId, false);
            DialogResult retVal = dlg.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                int itemID = dlg.curSelectedItemId;
                curDialogueNpcId = itemID;
                if (cfg.CfgMgrTask.npc.ContainsKey(itemID))
                {
                    cfg.npc.NPC npc = cfg.CfgMgrTask.npc[itemID];
                    labelDialogueNpc.Text = "[" + itemID.ToString() + "]" + npc.name;
                }

            }
           
        }



       

        /// <summary>
        /// Loads the selected row into the editor controls. With nothing selected, they reset to an
        /// empty protagonist line on the left with no NPC. The voice box is not filled from the
        /// row.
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
            }
            else
            {
                // SubItems[0] is the item's own Text, that is, the dialogue content.
                textBoxDialogue.Text = listViewDialogue.SelectedItems[0].SubItems[0].Text;
                int npcid = 0;
                // A Name that does not parse leaves npcid 0, which selects the protagonist role
                // below.
                try
                {
                    npcid = Convert.ToInt32(listViewDialogue.SelectedItems[0].Name);
                }
                catch (System.Exception em )
                {
                }
                if (npcid > 0)
                {
                    radioButtonRoleNPC.Checked = true;
                    curDialogueNpcId = npcid;
                    if (cfg.CfgMgrTask.npc.ContainsKey(curDialogueNpcId))
                    {
                        cfg.npc.NPC npc = cfg.CfgMgrTask.npc[curDialogueNpcId];
                        labelDialogueNpc.Text = "[" + curDialogueNpcId.ToString() + "]" + npc.name;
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
            }
        }

        /// <summary>
        /// The guard skips a re-save when the index did not really change. The order matters: the
        /// view is first saved into the list at the old stored index, then cleared, then the stored
        /// index is updated, and only then is the new list loaded. For example, going from 0 to 2
        /// writes the rows into npcdialogue and then shows the success rows. Swapping these steps
        /// would write the old rows into the new list.
        /// </summary>
        private void comboBoxDialogueType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (curComboBoxDialogueTypeSelectedIndex == comboBoxDialogueType.SelectedIndex)
                return;
            if (curTask == null)
                return;
            SaveDialogueData(curTask, curComboBoxDialogueTypeSelectedIndex);
            listViewDialogue.Items.Clear();
            textBoxDialogue.Clear();
            if (!radioButtonLeftPos.Checked)
                radioButtonLeftPos.Checked = true;
            if (!radioButtonRoleSelf.Checked)
                radioButtonRoleSelf.Checked = true;
            labelDialogueNpc.Text = "";
            curDialogueNpcId = 0;
            curComboBoxDialogueTypeSelectedIndex = comboBoxDialogueType.SelectedIndex;
            ShowDialogueData(curTask, curComboBoxDialogueTypeSelectedIndex);
        }

        /// <summary>
        /// The NPC picker and its label are usable only while the role is NPC. CheckedChanged fires
        /// whether Self becomes checked or unchecked, so both states are covered.
        /// </summary>
        private void radioButtonRoleSelf_CheckedChanged(object sender, EventArgs e)
        {
            buttonDialogueNpc.Enabled = !radioButtonRoleSelf.Checked;
            labelDialogueNpc.Enabled = !radioButtonRoleSelf.Checked;
        }

        /// <summary>
        /// The dialog edits the unaccepted and done hints, and OK copies hint1 and hint2 back into
        /// them.
        /// </summary>
        private void buttonMoreHint_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;
            SetMoreTaskHintDlg dlg = new SetMoreTaskHintDlg(this, curTask.basic.hints.unacceptedhint, curTask.basic.hints.donehint);
            DialogResult retVal = dlg.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                curTask.basic.hints.unacceptedhint = dlg.hint1;
                curTask.basic.hints.donehint = dlg.hint2;
            }
        }

        /// <summary>
        /// On OK, the picked id is stored on the task. The label updates only when that id is in
        /// the NPC config.
        /// </summary>
        private void buttonAcceptNpc_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SelectSingleItemDlg dlg = new SelectSingleItemDlg(SelectSingleItemDlg.enumItemType.ItemTypeNpc, curTask.accept.npcid,false);
            DialogResult retVal = dlg.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                int itemID = dlg.curSelectedItemId;
                curTask.accept.npcid = itemID;
                if (cfg.CfgMgrTask.npc.ContainsKey(itemID))
                {
                    cfg.npc.NPC npc = cfg.CfgMgrTask.npc[itemID];
                    labelAcceptNpc.Text = "[" + itemID.ToString() + "]" + npc.name;
                }

            }
           
        }

        /// <summary>
        /// -1 marks "no accept NPC", the same convention SaveTask uses for unset ids.
        /// </summary>
        private void buttonClearAcceptNpc_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            curTask.accept.npcid = -1;
            labelAcceptNpc.Text = "";
        }

        /// <summary>
        /// The first argument is true for prerequisite tasks and false for mutex tasks; the task's
        /// id list is passed in and nothing is read back here.
        /// </summary>
        private void button_PreTasks_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SelectTasksDlg dlg = new SelectTasksDlg(true, curTask.id, curTask.accept.pretaskid);
            DialogResult retVal = dlg.ShowDialog();
        }

        private void button_MutexTasks_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;
            SelectTasksDlg dlg = new SelectTasksDlg(false, curTask.id, curTask.accept.mutextaskid);
            DialogResult retVal = dlg.ShowDialog();
        }

        /// <summary>
        /// The title id is passed to the dialog, and nothing is read back here.
        /// </summary>
        private void button_Title_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;
            SelectTitleDlg dlg = new SelectTitleDlg(curTask.accept.titleid);
            DialogResult retVal = dlg.ShowDialog();
        }

        /// <summary>
        /// As with the given items, the accept reward list is replaced from SelectItemSettings
        /// whatever the dialog returns, here with MaxAcceptRewardItemNum as the limit.
        /// </summary>
        private void button_AcceptReward_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;
            int maxNum = (int)ConstDefine.MaxAcceptRewardItemNum;

            SelectItemsDlg dlg1 = new SelectItemsDlg(curTask.accept.acceptrewarditem, maxNum, false);
            DialogResult retval1 = dlg1.ShowDialog();
            curTask.accept.acceptrewarditem.Clear();
            dlg1.SelectItemSettings.ForEach(i => curTask.accept.acceptrewarditem.Add(i));
        }

        /// <summary>
        /// The profession id is passed to the dialog, and nothing is read back here.
        /// </summary>
        private void buttonAcceptProfession_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SelectProfessionDlg dlg = new SelectProfessionDlg(curTask.accept.professionid, false);
            DialogResult retVal = dlg.ShowDialog();
        }

        /// <summary>
        /// On OK, the picked id is stored as the completion NPC. The label updates only when that
        /// id is in the NPC config.
        /// </summary>
        private void buttonCompleteNpc_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SelectSingleItemDlg dlg = new SelectSingleItemDlg(SelectSingleItemDlg.enumItemType.ItemTypeNpc, curTask.complete.npcid,false);
            DialogResult retVal = dlg.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                int itemID = dlg.curSelectedItemId;
                curTask.complete.npcid = itemID;
                if (cfg.CfgMgrTask.npc.ContainsKey(itemID))
                {
                    cfg.npc.NPC npc = cfg.CfgMgrTask.npc[itemID];
                    labelCompleteNpc.Text = "[" + itemID.ToString() + "]" + npc.name;
                }

            }
            
        }

        /// <summary>
        /// -1 marks "no completion NPC".
        /// </summary>
        private void buttonClearCompleteNpc_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            curTask.complete.npcid = -1;
            labelCompleteNpc.Text = "";
        }

        /// <summary>
        /// The kill-monster list is handed to the dialog. Afterwards, whatever the result,
        /// needkillmonster is resynced from the radio button and randomkillmonster is read back
        /// from the dialog.
        /// </summary>
        private void buttonCompleteEdit1_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;
            SelectKillMonsterDlg dlg = new SelectKillMonsterDlg(curTask.complete.killmonster, curTask.complete.randomkillmonster);
            dlg.ShowDialog();
            curTask.complete.needkillmonster = radioButtonCompleteKillMonster.Checked;
            curTask.complete.randomkillmonster = dlg.randomKillMonster; 
        }

        /// <summary>
        /// The collect-item list is replaced from SelectItemSettings whatever the result, limited
        /// by MaxCompleteNeedCollectNum, and needkillmonster is resynced as well.
        /// </summary>
        private void buttonCompleteEdit2_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            int maxNum = (int)ConstDefine.MaxCompleteNeedCollectNum;
            SelectItemsDlg dlg1 = new SelectItemsDlg(curTask.complete.collectitem, maxNum, false);
            DialogResult retval1 = dlg1.ShowDialog();
            curTask.complete.needkillmonster = radioButtonCompleteKillMonster.Checked;
            curTask.complete.collectitem.Clear();
            dlg1.SelectItemSettings.ForEach(i => curTask.complete.collectitem.Add(i));
        }

        /// <summary>
        /// Only OK replaces the target location. SaveTask later sets a worldmapid of 0 or less to
        /// -1.
        /// </summary>
        private void buttonCompleteGoToLocation_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SetLocationRangeDlg dlg = new SetLocationRangeDlg(curTask.complete.location);
            
            DialogResult retVal = dlg.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                curTask.complete.location = dlg.locationData;    
            }
        }

        /// <summary>
        /// Same flow for the NPC location, which SaveTask also normalizes.
        /// </summary>
        private void buttonCompleteConveyNPC_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;

            SetLocationRangeDlg dlg = new SetLocationRangeDlg(curTask.complete.npclocation);

            DialogResult retVal = dlg.ShowDialog();
            if (retVal == DialogResult.OK)
            {
                curTask.complete.npclocation = dlg.locationData;
            }
        }
    }
}
