/*
 * End-to-end tests of the editor's Subversion work. Each test builds an EditorSession against its
 * own repository and drives handlers by name through Ui. It then checks the working copy, the
 * repository through the svn client, the quest tree and the recorded message boxes. One test
 * instead runs the program as a separate mono process and closes its first window through X11.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MMOTaskEditor.Tests
{
    public class SvnJobTests
    {
        [Fact]
        public void LoginWithTheRightPasswordListsTheWorkspace()
        {
            using (var s = new EditorSession())
            {
                Assert.True(s.Editor.Visible);
                Assert.Empty(s.Modals.Messages);
                Assert.Empty(s.Tree.Nodes);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAsNotAuthorized()
        {
            using (var s = new EditorSession("wrong"))
            {
                // Pumps pending window messages so the Modals timer can see and record the failure
                // message box before the asserts run.
                Application.DoEvents();
                Assert.NotEmpty(s.Modals.Messages);
                // Every recorded message must be the connection-failure text, and the main editor
                // must stay hidden.
                Assert.All(s.Modals.Messages, m => Assert.Equal("连接svn服务器失败，请检查参数是否填写正确或网络连接是否正常", m));
                Assert.False(s.Editor.Visible);
            }
        }

        [Fact]
        public void ClosingTheLoginDialogWithoutLoggingInEndsTheProgram()
        {
            // Runs the built program as its own process from the repository root. MONO_IOMAP=all
            // makes Mono match file paths regardless of letter case and backslashes.
            var psi = new ProcessStartInfo("mono", "\"" + new System.Uri(typeof(MMOTaskEditor).Assembly.CodeBase).LocalPath + "\"") { UseShellExecute = false, WorkingDirectory = Repo.Path("") };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                try
                {
                    // Allows 60 seconds for the login window to appear and 20 seconds for the
                    // program to exit after the close request. The process is killed in finally if
                    // it is still running.
                    Assert.True(X11.CloseWindow("MMO任务编辑器", 60000));
                    Assert.True(p.WaitForExit(20000));
                }
                finally
                {
                    if (!p.HasExited)
                        p.Kill();
                }
            }
        }

        [Fact]
        public void NewQuestIsCommittedWithNeedsLockAndLeftLockedForEditing()
        {
            using (var s = new EditorSession())
            {
                // The new quest takes the current baseTaskID, and the saved setting is expected to
                // advance by exactly one.
                int id = s.Editor.baseTaskID;
                s.NewQuest("寻找铁匠");
                Assert.Equal("", string.Join("|", s.Modals.Messages));
                Assert.Contains("寻找铁匠.xml", s.Svn.Svn("ls " + s.Svn.Url));
                // svn:needs-lock is set to * and this working copy holds the lock, so the file
                // stays writable while the quest is being edited.
                Assert.Equal("*", s.Svn.Svn("propget svn:needs-lock " + s.File("寻找铁匠")).Trim());
                Assert.Contains("Lock Token", s.Svn.Svn("info " + s.File("寻找铁匠")));
                Assert.False(new FileInfo(s.File("寻找铁匠")).IsReadOnly);
                Assert.Equal(id, TaskManager.LoadFile(s.File("寻找铁匠")).id);
                Assert.Equal(id.ToString(), s.Tree.SelectedNode.Name);
                Assert.Equal((id + 1).ToString(), EditorSession.Setting("baseTaskID"));
            }
        }

        [Fact]
        public void CheckinCommitsTheChangeAndCheckoutMakesTheQuestWritableAgain()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                Ui.Text(s.Editor, "textBoxTaskName", "铁匠的委托");
                s.Save();
                Ui.Click(s.Editor, "CheckinTask");
                // After check-in the lock is released and needs-lock makes the file read-only
                // again.
                Assert.True(new FileInfo(s.File("q")).IsReadOnly);
                Assert.Equal((int)ETaskImage.FILE, s.Tree.SelectedNode.ImageIndex);
                Assert.Contains("铁匠的委托", s.Svn.Svn("cat " + s.Svn.Url + "/q.xml"));

                Ui.Click(s.Editor, "CheckoutTask");
                Assert.False(new FileInfo(s.File("q")).IsReadOnly);
                Assert.Equal((int)ETaskImage.LOCKED, s.Tree.SelectedNode.ImageIndex);
                // Only this one message box is expected across save, check-in and checkout.
                Assert.Equal(new[] { "保存任务成功！" }, s.Modals.Messages);
            }
        }

        [Fact]
        public void CheckinThatTheServerRefusesIsReportedAsAnError()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                Ui.Text(s.Editor, "textBoxTaskName", "铁匠的委托");
                s.Save();
                string hook = Path.Combine(s.Svn.Root, "repo/hooks/pre-commit");
                // A pre-commit hook that prints to stderr and exits 1 makes the server reject
                // every commit. svn passes that stderr to the client, so the editor's message must
                // include it. chmod is needed because the hook must be executable to run.
                File.WriteAllText(hook, "#!/bin/sh\necho refused >&2\nexit 1\n");
                Process.Start("chmod", "+x " + hook).WaitForExit();
                Ui.Click(s.Editor, "CheckinTask");
                Assert.Contains(s.Modals.Messages, m => m.Contains("refused"));
                // The repository must still hold the earlier content.
                Assert.DoesNotContain("铁匠的委托", s.Svn.Svn("cat " + s.Svn.Url + "/q.xml"));
            }
        }

        [Fact]
        public void UpdateBringsInAChangeCommittedElsewhere()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                Ui.Click(s.Editor, "CheckinTask");
                string other = Path.Combine(s.Svn.Root, "other");
                // A second working copy under the same root commits a name change. It has to take
                // the lock first because of needs-lock, and the text replace relies on the new
                // quest's empty name element.
                s.Svn.Svn("checkout " + s.Svn.Url + " " + other);
                s.Svn.Svn("lock " + other + "/q.xml");
                File.WriteAllText(other + "/q.xml", File.ReadAllText(other + "/q.xml").Replace("<name></name>", "<name>别处的修改</name>"));
                s.Svn.Svn("commit -m change " + other);

                Ui.Click(s.Editor, "UpdateTask");
                Assert.Equal("别处的修改", TaskManager.LoadFile(s.File("q")).basic.name);
            }
        }

        [Fact]
        public void DeleteRemovesTheQuestFromTheRepositoryAndTheTree()
        {
            using (var s = new EditorSession())
            {
                int id = s.Editor.baseTaskID;
                s.NewQuest("q");
                Ui.Click(s.Editor, "DeleteTask");
                // The confirmation box gets the Modals default answer, OK, so the delete goes
                // ahead.
                Assert.Equal(new[] { "确定删除吗？" }, s.Modals.Messages);
                Assert.DoesNotContain("q.xml", s.Svn.Svn("ls " + s.Svn.Url));
                Assert.False(File.Exists(s.File("q")));
                Assert.Empty(s.Tree.Nodes[0].Nodes);

                // Saving after the delete must not write the removed quest back to disk.
                s.Save();
                Assert.Null(TaskManager.Instance.GetTask(id));
                Assert.False(File.Exists(s.File("q")));
                Assert.True(s.Editor.FilesAreEqual_Hash());
            }
        }

        [Fact]
        public void RevertDropsTheLocalChangeAndReleasesTheLock()
        {
            using (var s = new EditorSession())
            {
                s.NewQuest("q");
                Ui.Text(s.Editor, "textBoxTaskName", "未提交的名字");
                s.Save();
                // Revert discards the saved name and restores the empty name both on disk and in
                // the text box. It also gives up the lock.
                Ui.Click(s.Editor, "RevertSVN");
                Assert.Equal("", TaskManager.LoadFile(s.File("q")).basic.name);
                Assert.Equal("", Ui.Get<TextBox>(s.Editor, "textBoxTaskName").Text);
                Assert.True(new FileInfo(s.File("q")).IsReadOnly);
                Assert.DoesNotContain("Lock Token", s.Svn.Svn("info " + s.File("q")));
            }
        }
    }
}
