/*
 * Tests of the main editor window driven through EditorSession: tab edits, number parsing, reload
 * and revert, wildcard checks, unsaved-change prompts, settings, search, and the file helpers
 * FilesAreEqual_Hash and TaskManager.LoadAllTask. Most tests create quests with NewQuest, save,
 * and assert on what TaskManager.LoadFile reads back from the workspace and on the texts collected
 * in Modals.Messages. Setting Modals.Answer picks the reply to a save question, so a test can save
 * or abort through the prompts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using xml.cfg.task;

namespace MMOTaskEditor.Tests
{
    public class EditorTests
    {
        [Fact]
        public void EditsOnEveryTabReachTheQuestFileOnSave()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                Ui.Text(s.Editor, "textBoxTaskName", "林中狼患");
                Ui.Get<CheckBox>(s.Editor, "checkBoxAutoFinish").Checked = true;
                // Index 3 must be saved as week 3.
                Ui.Get<ComboBox>(s.Editor, "comboBoxWeek").SelectedIndex = 3;
                Ui.Text(s.Editor, "textBoxAcceptPrestige", "50");
                Ui.Get<CheckBox>(s.Editor, "checkBoxRoleDead").Checked = true;
                Ui.Text(s.Editor, "textBoxCompleteRoleLevel", "12");
                Ui.Text(s.Editor, "textBoxRewardExp", "3000");
                s.Save();

                // Equal rather than Contains: the save must show this one message and nothing
                // else.
                Assert.Equal(new[] { "保存任务成功！" }, s.Modals.Messages);
                Task task = TaskManager.LoadFile(s.File("q"));
                Assert.Equal("林中狼患", task.basic.name);
                Assert.True(task.basic.autofinish);
                Assert.Equal(3, task.accept.week);
                Assert.Equal(50, task.accept.prestige);
                Assert.True(task.failed.roledead);
                Assert.Equal(12, task.complete.rolelevel);
                Assert.Equal(3000, task.reward.exp);
            }
        }

        [Fact]
        public void ANonNumberInTheFactionBoxesSavesZero()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                Ui.Text(s.Editor, "textBoxRoleLevelMin", "10");
                Ui.Text(s.Editor, "textBoxRoleLevelMax", "20");
                Ui.Text(s.Editor, "textBoxRewardExp", "2500");
                // Text in these three boxes must be saved as 0 while the other boxes keep their
                // numbers; the expected array pairs 10, 20 and 2500 with the role-level and exp
                // fields and the three zeros with the faction fields.
                foreach (string box in new[] { "textBoxFactionLevelMin", "textBoxFactionLevelMax", "textBoxRewardFactionExp" })
                    Ui.Text(s.Editor, box, "abc");
                s.Save();

                Task task = TaskManager.LoadFile(s.File("q"));
                Assert.Equal(new[] { 10, 20, 2500, 0, 0, 0 }, new[] { task.accept.rolelevelmin, task.accept.rolelevelmax, task.reward.exp, task.accept.factionlevelmin, task.accept.factionlevelmax, task.reward.factionexp });
            }
        }

        [Theory]
        [InlineData("ReloadTask")]
        [InlineData("RevertSVN")]
        public void AnEditMadeAfterReloadOrRevertReachesTheFile(string reload)
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                // Reload or revert runs first, so the test checks that the form still feeds the
                // quest that Save writes afterwards.
                Ui.Click(s.Editor, reload);
                // Revert releases the lock; Checkout takes it again and leaves the form as it is.
                Ui.Click(s.Editor, "CheckoutTask");
                s.Modals.On<SetMonsterControllerTriggerDlg>(d =>
                {
                    Ui.Text(d, "textBoxControllerId", "12");
                    Ui.Click(d, "button_Add_Click");
                    Ui.Click(d, "buttonOK_Click");
                });
                Ui.Click(s.Editor, "buttonMonsterTrigger_Click");
                s.Save();
                Assert.Equal(12, TaskManager.LoadFile(s.File("q")).basic.monstercontroller.Single().controllerid);
            }
        }

        [Fact]
        public void AcceptHintWildcardIsCheckedOnSave()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                Ui.Text(s.Editor, "textBoxAcceptHint", "去见$S1$的师父");
                s.Save();
                // $S$ has no id, so the second save is refused and the file keeps the first hint.
                Ui.Text(s.Editor, "textBoxAcceptHint", "$S$");
                s.Save();
                Assert.Equal(new[] { "保存任务成功！", "通配符填写错误！" }, s.Modals.Messages);
                Assert.Equal("去见$S1$的师父", TaskManager.LoadFile(s.File("q")).basic.hints.acceptedhint);
            }
        }

        [Fact]
        public void ChoosingAnotherQuestWithUnsavedEditsAsksToSave()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("a");
                TreeNode a = s.Tree.SelectedNode;
                s.NewQuest("b");
                Ui.Text(s.Editor, "textBoxTaskName", "改过的名字");
                // Answering Yes to the unsaved-changes question saves b before a is shown.
                s.Modals.Answer = text => DialogResult.Yes;
                s.Tree.SelectedNode = a;
                Assert.Equal(new[] { "b 数据已更改，是否保存？" }, s.Modals.Messages);
                Assert.Equal("改过的名字", TaskManager.LoadFile(s.File("b")).basic.name);
                // The label must show a's node Name, the same value the search test types in as an
                // id.
                Assert.Equal(a.Name, Ui.Get<Label>(s.Editor, "labelTaskID").Text);
            }
        }

        [Fact]
        public void ClosingWithUnsavedEditsAsksAndCancelKeepsTheWindow()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                Ui.Text(s.Editor, "textBoxTaskName", "改过的名字");
                // Cancel keeps the window and the edits; the second Close, answered Yes, saves and
                // disposes it, so the question appears twice.
                s.Modals.Answer = text => DialogResult.Cancel;
                s.Editor.Close();
                Assert.True(s.Editor.Visible);
                s.Modals.Answer = text => DialogResult.Yes;
                s.Editor.Close();
                Assert.True(s.Editor.IsDisposed);
                Assert.Equal(new[] { "q 数据已更改，是否保存？", "q 数据已更改，是否保存？" }, s.Modals.Messages);
                Assert.Equal("改过的名字", TaskManager.LoadFile(s.File("q")).basic.name);
            }
        }

        [Fact]
        public void ExitAsksToConfirmAndAboutOpens()
        {
            using (var s = new EditorSession())
            {
                Ui.Click(s.Editor, "AboutToolMenuItem_Click");
                // About is looked up in Application.OpenForms and closed by the test itself.
                About about = Application.OpenForms.OfType<About>().Single();
                Assert.True(about.Visible);
                about.Close();
                Ui.Click(s.Editor, "ExitToolMenuItem_Click");
                Assert.Equal(new[] { "确定退出吗？" }, s.Modals.Messages);
                Assert.True(s.Editor.IsDisposed);
            }
        }

        [Fact]
        public void SettingsShowThePathsAndANewWorkspaceIsListedAndSaved()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                string shown = null;
                // The handler reads the workspace path box and closes the dialog without clicking
                // any of its buttons.
                s.Modals.On<SettingDlg>(dlg => { shown = Ui.Get<TextBox>(dlg, "textBox_WorkspacePath").Text; dlg.Close(); });
                Ui.Click(s.Editor, "ToolButtonSetting_Click");
                Assert.Equal(s.Svn.Workspace, shown);

                string other = Path.Combine(s.Svn.Root, "other");
                Directory.CreateDirectory(other);
                // The copy holds quest q under the name copy.xml, so a tree node reading q shows
                // that the node text comes from the quest data, not from the file name.
                File.Copy(s.File("q"), Path.Combine(other, "copy.xml"));
                s.Editor.SetWorkspacePath(other);
                // SetWorkspacePath must write the new path to appSettings, which Setting reads
                // back from the exe configuration.
                Assert.Equal(other, EditorSession.Setting("workspacePath"));
                Assert.Equal("q", s.Tree.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
            }
        }

        [Fact]
        public void ReloadDropsUnsavedEditsAndSearchSelectsAQuestById()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("a");
                string a = s.Tree.SelectedNode.Name;
                s.NewQuest("b");
                Ui.Text(s.Editor, "textBoxTaskName", "未保存");
                // Reload asks for confirmation first (the one message asserted below) and brings
                // back b's name as stored, which is empty.
                Ui.Click(s.Editor, "ReloadTask");
                Assert.Equal("", Ui.Get<TextBox>(s.Editor, "textBoxTaskName").Text);

                s.Modals.On<SearchTaskDlg>(dlg => { Ui.Text(dlg, "textBox_Search", a); Ui.Click(dlg, "button_ID_Click"); dlg.Close(); });
                Ui.Click(s.Editor, "SearchTask");
                Assert.Equal(a, s.Tree.SelectedNode.Name);
                Assert.Equal(new[] { "确定重新加载吗？" }, s.Modals.Messages);
            }
        }

        [Fact]
        public void SearchByNameFindsAgainAfterASearchThatFoundNothing()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("a");
                s.NewQuest("b");
                s.Modals.On<SearchTaskDlg>(dlg =>
                {
                    // Only zzz finds nothing, so a single not-found message shows that the second
                    // search for a still succeeds after it.
                    foreach (string name in new[] { "a", "zzz", "a" })
                    {
                        Ui.Text(dlg, "textBox_Search", name);
                        Ui.Click(dlg, "button_ItemName_Click");
                    }
                    dlg.Close();
                });
                Ui.Click(s.Editor, "SearchTask");
                Assert.Equal(new[] { "未找到匹配任务" }, s.Modals.Messages);
            }
        }

        [Fact]
        public void CheckWildcardAcceptsOnlyKnownSexAndProfessionIds()
        {
            using (var s = new EditorSession())
            {
                // Lowercase p is accepted, and a lone $ with no partner is not treated as a
                // wildcard.
                Assert.True(s.Editor.CheckWildcard("见$S1$和$p2$"));
                Assert.True(s.Editor.CheckWildcard("只有一个$"));
                // Rejected: $S$ lacks an id, X is not a known letter, and 0 and 9 are not among
                // the known sex and profession ids.
                Assert.False(s.Editor.CheckWildcard("$S$"));
                Assert.False(s.Editor.CheckWildcard("$X1$"));
                Assert.False(s.Editor.CheckWildcard("$S0$"));
                Assert.False(s.Editor.CheckWildcard("$P9$"));
            }
        }

        [Fact]
        public void FilesAreEqualHashTellsAnEditedQuestFromItsFile()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                Assert.True(s.Editor.FilesAreEqual_Hash());
                Ui.Text(s.Editor, "textBoxTaskName", "改过的名字");
                // After the name change and a SaveTask call with both flags false, the hash
                // comparison must report a difference.
                Ui.Call(s.Editor, "SaveTask", false, false);
                Assert.False(s.Editor.FilesAreEqual_Hash());
            }
        }

        [Fact]
        public void LoadAllTaskSkipsABadFileAndKeepsTheFirstOfTwoEqualIds()
        {
            string dir = Path.Combine(Path.GetTempPath(), "load-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The id x is not an integer, so loading this file gives one error message and the
                // file is skipped.
                File.WriteAllText(Path.Combine(dir, "bad.xml"), "<Task><id>x</id></Task>");
                // Two valid files share id 7.
                foreach (string name in new[] { "a", "b" })
                    TaskManager.SaveFile(Path.Combine(dir, name + ".xml"), new Task { id = 7, filepath = name });
                // The expected survivor is the first valid file in Directory.GetFiles order, which
                // has no guaranteed sorting, instead of an assumed a.
                string first = Path.GetFileNameWithoutExtension(Directory.GetFiles(dir).First(f => !f.EndsWith("bad.xml")));
                // A Modals of its own collects the load error, since no session is open here.
                using (var modals = new Modals())
                {
                    TaskManager.Instance.LoadAllTask(dir);
                    Assert.StartsWith("加载" + Path.Combine(dir, "bad.xml") + "出错", Assert.Single(modals.Messages));
                }
                Assert.Equal(first, Assert.Single(TaskManager.Instance.m_Tasks.Values).filepath);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
