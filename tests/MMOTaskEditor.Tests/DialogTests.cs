/*
 * Drives the editor's dialogs through an EditorSession. Each test registers a handler for a dialog
 * type with Modals.On, which fills the dialog's fields and clicks its buttons, and then clicks the
 * main-window button that opens that dialog. Saved clicks Save, requires the success message and
 * loads the quest file back through TaskManager, so the asserts check what reached disk rather
 * than the form. Modals.Messages collects the message boxes shown, which lets tests assert on
 * refusals such as a bad wildcard, a bad count or a fifth skill.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using xml.cfg.task;

namespace MMOTaskEditor.Tests
{
    public class DialogTests
    {
        /// <summary>Starts the editor with a new quest "q" current in the window.</summary>
        private static EditorSession Quest()
        {
            var s = new EditorSession();
            s.NewQuest("q");
            return s;
        }

        /// <summary>
        /// The success message is required before the file is read, so a refused save fails here
        /// rather than in a later field assert; Contains allows other messages shown earlier.
        /// </summary>
        private static Task Saved(EditorSession s)
        {
            s.Save();
            Assert.Contains("保存任务成功！", s.Modals.Messages);
            return TaskManager.LoadFile(s.File("q"));
        }

        [Fact]
        public void WildcardInfoListsTheShippedWildcards()
        {
            using (var s = new EditorSession())
            {
                string[] rows = null;
                // The handler is registered before the click that opens the dialog, and rows is
                // read only after that click returns.
                s.Modals.On<WildcardInfoDlg>(d =>
                {
                    rows = Ui.Get<ListView>(d, "listView").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
                    Ui.Click(d, "buttonOK_Click");
                });
                Ui.Click(s.Editor, "ToolButtonWildcard_Click");
                // These rows come from the shipped wildcard tables, the same data DataTests
                // checks.
                Assert.Contains("$S1$ 男：他  女：她", rows);
                Assert.Contains("$P1$ 青云门：青云门  天音寺：天音寺  鬼王宗：鬼王宗  合欢派：合欢派", rows);
            }
        }

        [Fact]
        public void RewardTransferLocationReachesTheQuest()
        {
            using (var s = Quest())
            {
                s.Modals.On<SetLocationDlg>(d =>
                {
                    Ui.Text(d, "textBoxX", "1.5");
                    Ui.Text(d, "textBoxY", "-2");
                    Ui.Text(d, "textBoxZ", "3");
                    Ui.Text(d, "textBoxWorldMapId", "5");
                    Ui.Click(d, "buttonOK_Click");
                });
                Ui.Click(s.Editor, "button_TransferToLocation_Click");
                LocationPointData p = Saved(s).reward.transfertolocation;
                // The fractional X and the negative Y must reach the saved quest unchanged.
                Assert.Equal(new[] { 1.5f, -2f, 3f, 5f }, new[] { p.x, p.y, p.z, p.worldmapid });
            }
        }

        [Fact]
        public void CompleteLocationIsTakenOnOkAndKeptOnCancel()
        {
            using (var s = Quest())
            {
                s.Modals.On<SetLocationRangeDlg>(d =>
                {
                    Ui.Text(d, "textBoxMinX", "1");
                    Ui.Text(d, "textBoxMaxX", "9");
                    Ui.Text(d, "textBoxWorldMapId", "4");
                    Ui.Click(d, "buttonOK_Click");
                });
                Ui.Click(s.Editor, "buttonCompleteGoToLocation_Click");
                // The second opening edits MaxX and the map and then cancels, so the saved range
                // must still be 1 to 9 on map 4 from the first.
                s.Modals.On<SetLocationRangeDlg>(d =>
                {
                    Ui.Text(d, "textBoxMaxX", "20");
                    Ui.Text(d, "textBoxWorldMapId", "6");
                    Ui.Click(d, "buttonCancel_Click");
                });
                Ui.Click(s.Editor, "buttonCompleteGoToLocation_Click");
                LocationRangeData r = Saved(s).complete.location;
                Assert.Equal(new[] { 1f, 9f, 4f }, new[] { r.minx, r.maxx, r.worldmapid });
            }
        }

        [Fact]
        public void SpecialEventEditsAreDroppedWhenTheEventDialogIsCancelled()
        {
            using (var s = Quest())
            {
                var kept = new FinishSpecialEventData { id = 5, eventtype = xml.cfg.Enums.EFinishSpecialEventType[1], count = 3 };
                // An event is put straight into the form's quest so that the selection dialog has
                // a first entry to edit.
                Ui.Get<Task>(s.Editor, "curTask").complete.finishspecialevent.Add(kept);
                s.Modals.On<SetSingleSpecialEventDlg>(d =>
                {
                    Ui.Get<ComboBox>(d, "comboBoxEventType").SelectedIndex = 1;
                    Ui.Text(d, "textBoxID", "7");
                    Ui.Text(d, "textBoxTargetID", "9");
                    // A count of x makes OK refuse with the positive-integer message and leave the
                    // dialog open, so Cancel is clicked next.
                    Ui.Text(d, "textBoxCount", "x");
                    Ui.Click(d, "buttonOK_Click");
                    Ui.Click(d, "buttonCancel_Click");
                });
                s.Modals.On<SelectFinishSpecialEventDlg>(d =>
                {
                    Ui.Click(d, "buttonEditEvent1_Click");
                    // Cancelling the outer dialog as well must discard the edit of event 1.
                    Ui.Click(d, "buttonCancel_Click");
                });
                Ui.Click(s.Editor, "buttonCompleteFinishSpecialEvent_Click");
                Assert.Equal(new[] { "请输入正整数！" }, s.Modals.Messages);
                // targetid is still 0, the value it had before, so the 9 typed into the dialog did
                // not reach the kept event.
                Assert.Equal(new object[] { 5, xml.cfg.Enums.EFinishSpecialEventType[1], 0 }, new object[] { kept.id, kept.eventtype, kept.targetid });
            }
        }

        [Fact]
        public void NpcShowHideGroupReachesTheQuest()
        {
            using (var s = Quest())
            {
                s.Modals.On<SetShowHideGroupDlg>(d =>
                {
                    // The NPC list must hold 100001 among the shipped NPC ids.
                    Ui.Get<ListBox>(d, "listBox_AllNpc").SelectedValue = 100001;
                    Ui.Click(d, "button_Add_Click");
                    Ui.Get<CheckBox>(d, "checkBoxAccept").Checked = true;
                    Ui.Click(d, "buttonOK_Click");
                });
                // This dialog opens the group dialog through button_ShowHide1, so both handlers
                // are registered before the main-window click.
                s.Modals.On<SetShowHideDlg>(d =>
                {
                    Ui.Click(d, "button_ShowHide1_Click");
                    Ui.Text(d, "textBoxScene", "7");
                    Ui.Click(d, "buttonOK_Click");
                });
                Ui.Click(s.Editor, "buttonNPCShowHide_Click");
                ShowHideData data = Saved(s).basic.npcshowhide;
                Assert.Equal(7, data.worldmapid);
                // Single requires exactly one group, and that group must hold only the chosen NPC.
                Assert.Equal(new[] { 100001 }, data.showhide.Single().allid);
                Assert.True(data.showhide[0].showhideaccept);
            }
        }

        [Fact]
        public void MonsterControllerTriggerReachesTheQuest()
        {
            using (var s = Quest())
            {
                s.Modals.On<SetMonsterControllerTriggerDlg>(d =>
                {
                    Ui.Text(d, "textBoxControllerId", "12");
                    Ui.Get<CheckBox>(d, "checkBoxTrigger").Checked = true;
                    Ui.Click(d, "button_Add_Click");
                    Ui.Click(d, "buttonOK_Click");
                });
                Ui.Click(s.Editor, "buttonMonsterTrigger_Click");
                MonsterController c = Saved(s).basic.monstercontroller.Single();
                Assert.Equal(12, c.controllerid);
                Assert.True(c.trigger);
            }
        }

        [Fact]
        public void MoreHintRefusesUnknownWildcardAndTakesAValidOne()
        {
            using (var s = Quest())
            {
                bool openAndUnchanged = false;
                s.Modals.On<SetMoreTaskHintDlg>(d =>
                {
                    // $S9$ names a sex id the tables lack; after the refused OK the dialog must
                    // still be shown, with no result and hint1 unchanged.
                    string before = d.hint1;
                    Ui.Text(d, "textBoxHint1", "去见$S9$");
                    Ui.Click(d, "buttonOK_Click");
                    openAndUnchanged = d.Visible && d.DialogResult == DialogResult.None && d.hint1 == before;
                    Ui.Text(d, "textBoxHint1", "去见$S1$");
                    Ui.Text(d, "textBoxHint2", "$P2$已完成");
                    Ui.Click(d, "buttonOK_Click");
                });
                Ui.Click(s.Editor, "buttonMoreHint_Click");
                Assert.Contains("通配符填写错误！", s.Modals.Messages);
                Assert.True(openAndUnchanged);
                HintInfo hints = Saved(s).basic.hints;
                // The first hint box lands in unacceptedhint and the second in donehint.
                Assert.Equal("去见$S1$", hints.unacceptedhint);
                Assert.Equal("$P2$已完成", hints.donehint);
            }
        }

        [Fact]
        public void RewardSkillReachesTheQuest()
        {
            using (var s = Quest())
            {
                s.Modals.On<SetRewardSkillDlg>(d =>
                {
                    Ui.Text(d, "textBoxSkillId", "4");
                    Ui.Text(d, "textBoxSkillLevel", "2");
                    Ui.Click(d, "button_Add_Click");
                    Ui.Click(d, "buttonOK_Click");
                });
                Ui.Click(s.Editor, "buttonRewardSkill_Click");
                SkillInfo skill = Saved(s).reward.rewardskill.Single();
                Assert.Equal(new[] { 4, 2 }, new[] { skill.skillid, skill.skilllevel });
            }
        }

        [Fact]
        public void RewardSkillDialogRefusesAFifthSkillButStillChangesALevel()
        {
            using (var s = Quest())
            {
                s.Modals.On<SetRewardSkillDlg>(d =>
                {
                    // The first four ids fill the list and 303 would be a fifth, which brings the
                    // one refusal; the second 101 repeats an id already listed and is taken
                    // without a message even though four are held.
                    foreach (string id in new[] { "101", "205", "301", "302", "303", "101" })
                    {
                        Ui.Text(d, "textBoxSkillId", id);
                        Ui.Text(d, "textBoxSkillLevel", id == "101" ? "3" : "1");
                        Ui.Click(d, "button_Add_Click");
                    }
                    Ui.Click(d, "buttonOK_Click");
                });
                Ui.Click(s.Editor, "buttonRewardSkill_Click");
                Assert.Equal(new[] { "最多只能添加4个奖励技能！" }, s.Modals.Messages);
                Task task = Saved(s);
                // The ids are sorted because the saved order is not part of the check.
                Assert.Equal(new[] { 101, 205, 301, 302 }, task.reward.rewardskill.Select(k => k.skillid).OrderBy(k => k));
                Assert.Equal(3, task.reward.rewardskill.Single(k => k.skillid == 101).skilllevel);
            }
        }
    }
}
