/*
 * Reward and completion handlers for the task editor form, each acting on the task currently being
 * edited. Every handler does nothing when no task is selected, then opens a selection dialog
 * seeded from that task's data. Most handlers copy the dialog's result back only when it returns
 * OK, while the profession-item and skill handlers rebuild their lists from the dialog every time.
 * Labels on the form are refreshed where a chosen id maps to a readable name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using xml.cfg.task;
using cfg;
using cfg.role;
using SharpSvn;

namespace MMOTaskEditor
{
    public partial class MMOTaskEditor : System.Windows.Forms.Form
    {
        //完成任务的特殊事件
        private void buttonCompleteFinishSpecialEvent_Click(object sender, EventArgs e)
        {
            if (curTask == null) return;
            // The dialog receives a copy of the current event list as an array, plus the
            // finish-all flag.
            SelectFinishSpecialEventDlg dlg = new SelectFinishSpecialEventDlg(curTask.complete.finishspecialevent.ToArray(), curTask.complete.finishall);
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                curTask.complete.finishall = dlg.needFinishAll;
                // The list is rebuilt from the dialog's slots, so events removed in the dialog
                // disappear from the task.
                curTask.complete.finishspecialevent.Clear();
                for (int i = 0; i < dlg.finishSpecialEvent.Length; i++)
                {
                    // Empty slots and ids of zero or below are dropped; for example, five slots
                    // with two valid events give a list of two.
                    if (dlg.finishSpecialEvent[i] != null && dlg.finishSpecialEvent[i].id > 0)
                    {
                        curTask.complete.finishspecialevent.Add(dlg.finishSpecialEvent[i]);
                    }
                }
            }
        }

        //任务奖励的广播
        private void checkBox_RewardBroadcast_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both broadcast controls are editable only while the broadcast box is ticked.
            comboBoxBroadcastType.Enabled = checkBoxRewardBroadcast.Checked;
            textBoxRewardBroadcast.Enabled = checkBoxRewardBroadcast.Checked;
        }

        //任务奖励的任务ID
        private void button_RewardTask_Click(object sender, System.EventArgs e)
        {
            if (curTask == null) return;
            SelectSingleTaskDlg dlg = new SelectSingleTaskDlg(false, curTask.id, curTask.reward.taskid);
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                int taskid = dlg.curSelectedTaskId;
                Task task = TaskManager.Instance.GetTask(taskid);
                // The label shows the chosen task's file path rather than its id.
                labelRewardTask.Text = task.filepath;
                curTask.reward.taskid = taskid;
            }
        }

        //任务奖励中的物品
        private void button_RewardItem_Click(object sender, System.EventArgs e)
        {
            if (curTask == null) return;
            SelecCompleteRewardItemDlg dlg = new SelecCompleteRewardItemDlg(curTask.reward.rewarditem);
            dlg.ShowDialog();
        }

        // 职业专有奖励
        private void buttonProfessionRewardItem_Click(object sender, EventArgs e)
        {
            if (curTask == null)
                return;
            int max = 1000;
            // The dialog is given the task's own list and an upper bound of 1000 items.
            SelectItemsDlg f = new SelectItemsDlg(curTask.reward.professionrewarditem, max, true);
            DialogResult r = f.ShowDialog();
            // The list is cleared and refilled from the dialog's SelectItemSettings, whatever
            // result the dialog returned.
            curTask.reward.professionrewarditem.Clear();
            f.SelectItemSettings.ForEach(i => curTask.reward.professionrewarditem.Add(i));
        }

        //任务奖励：清除称号
        private void button_RewardClearTitle_Click(object sender, System.EventArgs e)
        {
            if (curTask == null) return;
            // A title id of -1 clears the reward title, and the label is blanked to match.
            curTask.reward.titleid = -1;
            labelRewardTitle.Text = "";
        }

        //任务奖励的称号
        private void button_RewardTitle_Click(object sender, EventArgs e)
        {
            if (curTask == null) return;
            SelectCompleteRewardTitleDlg dlg = new SelectCompleteRewardTitleDlg(curTask.reward.titleid);
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                curTask.reward.titleid = dlg.titleID;

                // The label is updated only when the id exists in the title table; otherwise it
                // keeps its previous text.
                if (CfgMgrTask.title.ContainsKey(curTask.reward.titleid))
                {
                    Title _title = CfgMgrTask.title[curTask.reward.titleid];
                    labelRewardTitle.Text = _title.name;
                }
            }
        }

        #region 任务奖励 - 传送到指定位置和动态地图
        private void button_TransferToLocation_Click(object sender, EventArgs e)
        {
            if (curTask == null) return;
            SetLocationDlg locationDlg = new SetLocationDlg(curTask.reward.transfertolocation);
            DialogResult result = locationDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The location object returned by the dialog replaces the task's transfer target.
                curTask.reward.transfertolocation = locationDlg.locationData;
            }
        }

        private void buttonRewardMonsterControllerTrigger_Click(object sender, EventArgs e)
        {
            if (curTask == null) return;
            SetMonsterControllerTriggerDlg triggerDlg = new SetMonsterControllerTriggerDlg(curTask.reward.monstercontroller);
            DialogResult result = triggerDlg.ShowDialog();
        }
        #endregion


        // 选技能最大数量
        const int maxRewardSkillNum = (int)ConstDefine.MaxRewardSkillNum;

        private void buttonRewardSkill_Click(object sender, EventArgs e)
        {
            if (this.curTask == null)
                return;

            // Entries that are null or have a skill id of zero or below are skipped.
            // Dictionary.Add throws if two entries share a skill id.
            Dictionary<int, int> skillLevels = new Dictionary<int, int>();
            for (int i = 0; i < this.curTask.reward.rewardskill.Count; i++)
            {
                if (this.curTask.reward.rewardskill[i] != null && this.curTask.reward.rewardskill[i].skillid > 0)
                    skillLevels.Add(this.curTask.reward.rewardskill[i].skillid, this.curTask.reward.rewardskill[i].skilllevel);
            }

            var f = new SetRewardSkillDlg(skillLevels);
            var r = f.ShowDialog();

            // The reward skills are rebuilt from the dialog's rewardSkills, whatever result the
            // dialog returned.
            this.curTask.reward.rewardskill.Clear();
            var count = 0;
            foreach (var item in f.rewardSkills)
            {
                var skill = new SkillInfo();
                skill.skillid = item.Key;
                skill.skilllevel = item.Value;

                this.curTask.reward.rewardskill.Add(skill);
                count++;
                // The count is checked after each add, so no more than maxRewardSkillNum skills
                // are stored; for example, with a limit of 3 and five chosen skills, only the
                // first three the dictionary yields are kept.
                if (count >= maxRewardSkillNum)
                    break;
            }
        }

        /// <summary>
        /// This is the form's standard dispose pattern: designer components are released only on an
        /// explicit dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
