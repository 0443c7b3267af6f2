using System;
using System.Windows.Forms;

namespace MMOTaskEditor.Tests
{
    /// <summary>
    /// The editor as a user starts it: the main window is shown, loads the tables, and its login
    /// dialog is answered with the given password against a repository of the test's own.
    /// </summary>
    sealed class EditorSession : IDisposable
    {
        public readonly SvnRepo Svn = new SvnRepo();
        public readonly Modals Modals = new Modals();
        public readonly MMOTaskEditor Editor = new MMOTaskEditor();

        public EditorSession(string password = "editor123")
        {
            Editor.workspacePath = Svn.Workspace;
            Editor.csvDataPath = Repo.Path("data");
            Editor.svnServerPath = Svn.Url;
            Editor.svnName = "editor";
            Editor.svnPassword = password;
            Modals.On<LoginDlg>(dlg =>
            {
                Ui.Click(dlg, "button_Login_Click");
                if (dlg.DialogResult != DialogResult.OK)
                    dlg.DialogResult = DialogResult.Cancel;
            });
            Editor.Show();
        }

        public TreeView Tree { get { return Editor.GetTreeView(); } }

        /// <summary>Toolbar New, with the name given in the new-quest dialog.</summary>
        public void NewQuest(string name)
        {
            Modals.On<NewTaskDlg>(dlg =>
            {
                Ui.Text(dlg, "textBox_Name", name);
                Ui.Click(dlg, "button_OK_Click");
            });
            Ui.Click(Editor, "ToolButtonNewTask_Click");
        }

        public void Save()
        {
            Ui.Click(Editor, "ToolButtonSave_Click");
        }

        public static string Setting(string key)
        {
            return System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
        }

        public string File(string name)
        {
            return System.IO.Path.Combine(Svn.Workspace, name + ".xml");
        }

        public void Dispose()
        {
            Ui.Set(Editor, "isLogin", false);
            if (!Editor.IsDisposed)
                Editor.Dispose();
            Modals.Dispose();
            Svn.Dispose();
        }
    }
}
