/*
 * Main window of a quest editor. On creation it reads settings from the executable's appSettings,
 * loads CSV lookup tables into cfg.CfgMgrTask and fills the combo boxes from them, shows a login
 * dialog, and only after login loads the quest XML files of the workspace through TaskManager into
 * a tree. Selecting a tree node makes that quest curTask and calls ShowTask on it. Before another
 * node is selected or the window closes, SaveTask(false, false) runs and curTask is compared by
 * MD5 with its file on disk to decide whether to ask about saving. The treeViewSelectedCancel flag
 * links the selection check to the right-click menu, which offers version-control and maintenance
 * commands.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using xml.cfg.task;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Configuration;
using System.Drawing;
using System.Data;

namespace MMOTaskEditor
{
    public partial class MMOTaskEditor : Form
    {
        /// <summary>
        /// Keys in appSettings. GetAppSettings reads every one of them through the Settings
        /// indexer, so each key must exist in the config file. SaveAppSettings writes them back
        /// under the same names.
        /// </summary>
        private const string baseTaskIDField = "baseTaskID";
        private const string workspacePathField = "workspacePath";
        private const string svnNameField = "name";
        private const string svnPasswordField = "password";
        private const string svnServerPathField = "serverPath";
        private const string csvDataPathField = "csvDataPath";

        /// <summary>
        /// Controls created by InitializeComponent. This file reads the tree view, the tab pages'
        /// combo boxes, labelTaskID and the dialogue type index; the others are handled by the
        /// form's other event handlers.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 任务列表ToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 新建ToolStripMenuItem;
        private ToolStripMenuItem 保存SToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 退出XToolStripMenuItem;
        private ToolStripMenuItem SettingToolStripMenuItem;
        private ToolStripMenuItem 关于AToolStripMenuItem;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButtonNew;
        private ToolStripButton toolStripButtonSave;
        private ToolStripButton toolStripButtonSetting;
        private ToolStripButton toolStripButtonExport;
        private BindingSource taskBindingSource;
        private BindingSource bindingSource1;
        private TreeView treeView;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator4;
        private Panel panel1;
        private TabControl tabControl;
        private TabPage tabPageBasic;
        private ComboBox comboBoxType;
        private TextBox textBoxTaskName;
        private ComboBox comboBoxContentType;
        private TabPage tabPageFail;
        private TabPage tabPageComplete;
        private TextBox textBoxCompletePrestige;
        private TextBox textBoxCompletePrestigeType;
        private TextBox textBoxCompleteRoleGold;
        private TextBox textBoxCompleteRoleLevel;
        private ComboBox comboBoxCompleteMode;
        private TabPage tabPageReward;
        private ComboBox comboBoxBroadcastType;
        private TextBox textBoxRewardPrestige;
        private TextBox textBoxRewardPrestigeType;
        private TextBox textBoxRewardExp;
        private TextBox textBoxRewardGold;
        private CheckBox checkBoxCanFindPath;
        private CheckBox checkBoxCanClose;
        private CheckBox checkBoxCanBeCancel;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label15;
        private CheckBox checkBoxCountByServer;
        private CheckBox checkBoxFinishedCount;
        private ComboBox comboBoxResetTime;
        private TextBox textBoxMaxLimitCount;
        private Label label16;
        private Label labelTaskID;
        private TabPage tabPageAccept;
        private Button buttonMutexTasks;
        private Label label17;
        private CheckBox checkBoxAnyOne;
        private Button buttonPreTasks;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label7;
        private Label label5;
        private TextBox textBoxAcceptPrestige;
        private ComboBox comboBoxAcceptMode;
        private TextBox textBoxAcceptPrestigeType;
        private TextBox textBoxRoleLevelMax;
        private TextBox textBoxRoleLevelMin;
        private ComboBox comboBoxWeek;
        private Button buttonTitle;
        private Label label8;
        private GroupBox groupBox1;
        private Label label9;
        private TextBox textBoxFactionLevelMin;
        private TextBox textBoxFactionLevelMax;
        private Label label18;
        private Button buttonAcceptReward;
        private Label label19;
        private CheckBox checkBoxPlayerOffline;
        private CheckBox checkBoxRoleDead;
        private Label label20;
        private Label label26;
        private Label label25;
        private Label label23;
        private Label label22;
        private RadioButton radioButtonCompleteCollection;
        private RadioButton radioButtonCompleteKillMonster;
        private Button buttonCompleteEdit2;
        private Button buttonCompleteEdit1;
        private Button buttonCompleteGoToLocation;
        private Label label24;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label31;
        private Label label30;
        private Label label29;
        private Button buttonRewardTask;
        private Label labelRewardTask;
        private Button buttonRewardItem;
        private TextBox textBoxRewardBroadcast;
        private CheckBox checkBoxRewardBroadcast;
        private GroupBox groupBox4;
        private Label label28;
        private Button buttonTransferToLocation;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private CheckBox checkBox_RefreshTaskLibrary;
        private CheckBox checkBoxRewardDeleteTitle;
        private Button buttonRewardClearTitle;
        private Button buttonRewardTitle;
        private Label label35;
        private Label labelRewardTitle;
        private Label label27;
        private Label labelHint1;
        private GroupBox groupBox5;
        private GroupBox groupBox8;
        private RadioButton radioButtonRoleSelf;
        private RadioButton radioButtonRoleNPC;
        private GroupBox groupBox7;
        private RadioButton radioButtonLeftPos;
        private RadioButton radioButtonRightPos;
        private ListView listViewDialogue;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Label label36;
        private ComboBox comboBoxDialogueType;
        private Button buttonDelDialogue;
        private TextBox textBoxDialogue;
        private Button buttonModifyDialogue;
        private Button buttonAddDialogue;
        private Label label37;
        private Label label40;
        private Label label38;
        private Label label39;
        private GroupBox groupBox6;
        private TextBox textBoxAcceptHint;
        private Button buttonMoreHint;
        private Button buttonDialogueNpc;
        private Label labelDialogueNpc;
        private Button buttonAcceptProfession;
        private Label label41;
        private CheckBox checkBoxHideTask;
        private CheckBox checkBoxCanBeSearched;
        private CheckBox checkBoxAutoBeTriggered;
        private GroupBox groupBox9;
        private Button buttonMineralShowHide;
        private Label label43;
        private Button buttonNPCShowHide;
        private Label label42;
        private Button buttonGFXShowHide;
        private Label label44;
        private GroupBox groupBox10;
        private Button buttonNPCMonsterDialogue;
        private Label label48;
        private Button buttonCallNPC;
        private Label label47;
        private Button buttonMonsterTrigger;
        private Label label46;
        private Button buttonItemGiven;
        private Label label45;
        private Button buttonRewardMonsterControllerTrigger;
        private Label label49;
        private Button buttonCompleteFinishSpecialEvent;
        private Label label51;
        private Button buttonCompleteConveyNPC;
        private Label label50;
        private GroupBox groupBox11;
        private Label label53;
        private TextBox textBoxRewardFactionExp;
        private Label label52;
        private Button buttonRewardSkill;
        private Button buttonSaveData;
        private Button buttonReloadData;
        private GroupBox groupBox12;
        private Button buttonCompleteNpc;
        private Label labelCompleteNpc;
        private Label label21;
        private Button buttonAcceptNpc;
        private Label labelAcceptNpc;
        private Label label6;
        private TextBox textBoxRewardIngot;
        private Label label54;
        private CheckBox checkBoxAutoFinish;
        private ToolStripMenuItem WildcardToolStripMenuItem;
        private Label label55;
        private TextBox textBoxRingTaskTalk;
        private Label label56;
        private Button buttonProfessionRewardItem;
        private Button buttonClearCompleteNpc;
        private Button buttonClearAcceptNpc;
        private Button buttonSelectVoice;
        private TextBox textBoxVoice;
        private Label label57;
        private ColumnHeader columnHeader5;
        private Label label58;
        private ComboBox comboBoxNavMode;

        /// <summary>
        /// Id given to the next new quest. ToolButtonNewTask_Click refuses to create a quest while
        /// TaskManager already holds a quest with this id, and SaveAppSettings writes it back only
        /// when it is positive.
        /// </summary>
        public int baseTaskID { get; set; }

        /// <summary>
        /// Settings loaded by GetAppSettings. SaveAppSettings skips any of these that is null, so a
        /// null field leaves its stored value unchanged.
        /// </summary>
        public string workspacePath = null;
        public string svnName = null;
        public string svnPassword = null;
        public string svnServerPath = null;
        public string csvTextDataPath = null;
        public string csvDataPath = null;

        public SharpSvn.SvnClient sharpSvnClient = new SharpSvn.SvnClient();

        /// <summary>
        /// Becomes true only after the login dialog returns OK. OnClosing runs its save and
        /// confirmation prompts only when this is true, so a failed CSV load or a cancelled login
        /// closes the window without questions.
        /// </summary>
        private bool isLogin = false;
        /// <summary>
        /// Root "任务列表" node of the tree. Set back to null before every reload because Nodes.Clear
        /// removes it, and DataAddTree creates a new root whenever this is null.
        /// </summary>
        private TreeNode rootTreeNode = null;

        /// <summary>
        /// Quest currently shown in the edit controls. It is null until a quest is selected or
        /// created; FilesAreEqual_Hash then reports no change and treeView_BeforeSelect skips its
        /// checks.
        /// </summary>
        private Task curTask = null;
        /// <summary>
        /// Tracks the selected dialogue type; InitControl sets it to 0 together with
        /// comboBoxDialogueType so the two start in step.
        /// </summary>
        private int curComboBoxDialogueTypeSelectedIndex = -1;

        private int curDialogueNpcId = 0;

        /// <summary>
        /// Set by treeView_BeforeSelect when it cancels a selection change. treeView_MouseUp clears
        /// it before selecting the clicked node and reads it afterwards, so no context menu appears
        /// when the user cancelled or a save failed.
        /// </summary>
        private bool treeViewSelectedCancel = false;

        private System.ComponentModel.IContainer components = null;

        public MMOTaskEditor()
        {
            // Designer setup must come first because the lines below use treeView.
            InitializeComponent();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::MMOTaskEditor.Properties.Resources));
            // Image order gives the indexes nodes use: 0 normal file, 1 checked out, 2 folder. The
            // root node in DataAddTree uses index 2, so inserting an image here shifts every
            // node's icon.
            treeView.ImageList = new ImageList();
            treeView.ImageList.Images.Add((Image)resources.GetObject("treeNode_normal3"));
            treeView.ImageList.Images.Add((Image)resources.GetObject("treeNode_checkout3"));
            treeView.ImageList.Images.Add((Image)resources.GetObject("treeNode_folder"));

            // Keeps the selected quest highlighted while focus is in the edit controls on the
            // right.
            treeView.HideSelection = false;
            // Only the node text is owner-drawn, through treeView_DrawNode; icons and lines are
            // drawn by the control.
            treeView.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeView.DrawNode += new DrawTreeNodeEventHandler(treeView_DrawNode);

            // Settings are read here, before OnCreateControl, because that method needs
            // csvDataPath to load the CSV tables.
            GetAppSettings();
        }

        protected override void OnCreateControl()
        {
            // The CSV tables must load before InitControl, which fills the combo boxes from
            // cfg.CfgMgrTask.
            try
            {
                // Folder and encoding are set before Load so the tables are read from the
                // configured csvDataPath as UTF-8.
                cfg.CfgMgrTask.DataDir.Dir = csvDataPath;
                cfg.CfgMgrTask.DataDir.Encoding = "utf-8";
                cfg.CfgMgrTask.Load();
            }
            catch(System.Exception ex)
            {
                // On a load failure the method returns before InitControl and the login dialog, so
                // isLogin stays false and closing asks nothing.
                MessageBox.Show(string.Format("加载csv数据出错: {0}", ex.ToString()), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Runs before the login dialog so the combo boxes already hold their items when the
            // form appears behind it.
            InitControl();

            //登录
            LoginDlg dlg = new LoginDlg();
            dlg.SetParam(this);
            DialogResult result = dlg.ShowDialog();
            // If the login dialog is not confirmed the form closes once the message loop runs,
            // so that the loop ends too. OnClosing skips its checks because isLogin is still false.
            if (result != DialogResult.OK)
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                // Set before InitWorkSpace so that closing, even during a slow load, goes through
                // the save checks in OnClosing.
                isLogin = true;

                //启动成功后再初始化、加载任务数据，否则关闭起来很慢
                InitWorkSpace();
            }
        }

        /// <summary>
        /// Loads every quest from workspacePath and rebuilds the tree. Does nothing when the path
        /// is unset or the folder is missing.
        /// </summary>
        private void InitWorkSpace()
        {
            if (workspacePath != null && Directory.Exists(workspacePath))
            {
                try
                {
                    // Any exception thrown while loading or listing is swallowed by the empty
                    // catch below, leaving the tree with whatever nodes had been added up to that
                    // point.
                    TaskManager.Instance.LoadAllTask(workspacePath);
                    treeView.Nodes.Clear();

                    // Cleared so the first DataAddTree call creates a new root and expands the
                    // tree.
                    rootTreeNode = null;
                    foreach (var kv in TaskManager.Instance.m_Tasks)
                    {
                        DataAddTree(kv.Key);        //显示任务列表
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// ConfigurationUserLevel.None opens the configuration file next to the executable. Each
        /// key must be present or the indexer returns null and reading Value throws.
        /// </summary>
        public void GetAppSettings()
        {
            //Open App.Config File
            Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            workspacePath = cfg.AppSettings.Settings[workspacePathField].Value;
            // Convert.ToInt32 throws FormatException when the stored value is empty or not a whole
            // number, for example "12a".
            baseTaskID = Convert.ToInt32(cfg.AppSettings.Settings[baseTaskIDField].Value);
            svnName = cfg.AppSettings.Settings[svnNameField].Value;
            svnPassword = cfg.AppSettings.Settings[svnPasswordField].Value;
            svnServerPath = cfg.AppSettings.Settings[svnServerPathField].Value;
            csvDataPath= cfg.AppSettings.Settings[csvDataPathField].Value;
        }

        /// <summary>
        /// Writes the current settings back to the executable's config file. baseTaskID is written
        /// only when greater than 0 and the string fields only when not null, and the keys must
        /// already exist because the indexer is used rather than Add. RefreshSection makes later
        /// ConfigurationManager.AppSettings reads see the saved values.
        /// </summary>
        public void SaveAppSettings()
        {
            //Open App.Config File
            Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Modify Key Value
            if (baseTaskID > 0)
                cfg.AppSettings.Settings[baseTaskIDField].Value = baseTaskID.ToString();
            if(workspacePath != null)
                cfg.AppSettings.Settings[workspacePathField].Value = workspacePath;
            if(svnName != null)
                cfg.AppSettings.Settings[svnNameField].Value = svnName;
            if(svnPassword != null)
                cfg.AppSettings.Settings[svnPasswordField].Value = svnPassword;
            if(svnServerPath != null)
                cfg.AppSettings.Settings[svnServerPathField].Value = svnServerPath;
            if(csvDataPath != null)
                cfg.AppSettings.Settings[csvDataPathField].Value = csvDataPath;

            //Save File
            cfg.Save();
            //Refresh
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Binds four combo boxes to small DataTables built from cfg.CfgMgrTask, so it needs a
        /// successful CfgMgrTask.Load. Each table has an int ID and a string Name; Name is shown
        /// and ID is the SelectedValue, so a config row with id 3 and name "Daily" appears as
        /// "Daily" and gives the value 3.
        /// </summary>
        private void InitControl()
        {
            //初始化comboBoxType选择项
            DataTable dtComboBoxTypeSource = new DataTable();
            // The column types must match the config fields: ID holds each row's id and Name its
            // display text.
            DataColumn dcComboBoxTypeID = new DataColumn("ID", typeof(int));
            DataColumn dcComboBoxTypeName = new DataColumn("Name", typeof(string));
            dtComboBoxTypeSource.Columns.Add(dcComboBoxTypeID);
            dtComboBoxTypeSource.Columns.Add(dcComboBoxTypeName);
            foreach (var kv in cfg.CfgMgrTask.tasktype)
            {
                DataRow drComboBoxTypeSource = dtComboBoxTypeSource.NewRow();
                drComboBoxTypeSource[0] = kv.Value.id;
                drComboBoxTypeSource[1] = kv.Value.name;
                dtComboBoxTypeSource.Rows.Add(drComboBoxTypeSource);
            }
            // DisplayMember and ValueMember are set before DataSource so the control binds to the
            // right columns when the source is assigned.
            comboBoxType.DisplayMember = "Name";
            comboBoxType.ValueMember = "ID";
            comboBoxType.DataSource = dtComboBoxTypeSource;

            //初始化comboBoxResetTime选择项
            DataTable dtComboBoxResetTimeSource = new DataTable();
            DataColumn dcComboBoxResetTimeID = new DataColumn("ID", typeof(int));
            DataColumn dcComboBoxResetTimeName = new DataColumn("Name", typeof(string));
            dtComboBoxResetTimeSource.Columns.Add(dcComboBoxResetTimeID);
            dtComboBoxResetTimeSource.Columns.Add(dcComboBoxResetTimeName);
            foreach (var kv in cfg.CfgMgrTask.timer)
            {
                DataRow drComboBoxResetTimeSource = dtComboBoxResetTimeSource.NewRow();
                drComboBoxResetTimeSource[0] = kv.Value.id;
                // For reset times the visible text is the timer row's comment, since these rows
                // are labelled through that field.
                drComboBoxResetTimeSource[1] = kv.Value.comment;
                dtComboBoxResetTimeSource.Rows.Add(drComboBoxResetTimeSource);
            }
            comboBoxResetTime.DisplayMember = "Name";
            comboBoxResetTime.ValueMember = "ID";
            comboBoxResetTime.DataSource = dtComboBoxResetTimeSource;

            //初始化comboBoxBroadcastType选择项
            DataTable dtComboBoxBroadcastTypeSource = new DataTable();
            DataColumn dcComboBoxBroadcastTypeID = new DataColumn("ID", typeof(int));
            DataColumn dcComboBoxBroadcastTypeName = new DataColumn("Name", typeof(string));
            dtComboBoxBroadcastTypeSource.Columns.Add(dcComboBoxBroadcastTypeID);
            dtComboBoxBroadcastTypeSource.Columns.Add(dcComboBoxBroadcastTypeName);
            foreach (var kv in cfg.CfgMgrTask.broadcasttype)
            {
                DataRow drComboBoxBroadcastTypeSource = dtComboBoxBroadcastTypeSource.NewRow();
                drComboBoxBroadcastTypeSource[0] = kv.Value.id;
                drComboBoxBroadcastTypeSource[1] = kv.Value.name;
                dtComboBoxBroadcastTypeSource.Rows.Add(drComboBoxBroadcastTypeSource);
            }
            comboBoxBroadcastType.DisplayMember = "Name";
            comboBoxBroadcastType.ValueMember = "ID";
            comboBoxBroadcastType.DataSource = dtComboBoxBroadcastTypeSource;

            //初始化comboBoxNavMode选择项
            DataTable dtComboBoxNavModeSource = new DataTable();
            DataColumn dcComboBoxNavModeID = new DataColumn("ID", typeof(int));
            DataColumn dcComboBoxNavModeName = new DataColumn("Name", typeof(string));
            dtComboBoxNavModeSource.Columns.Add(dcComboBoxNavModeID);
            dtComboBoxNavModeSource.Columns.Add(dcComboBoxNavModeName);
            foreach (var kv in cfg.CfgMgrTask.navigationmode)
            {
                DataRow drComboBoxNavModeSource = dtComboBoxNavModeSource.NewRow();
                drComboBoxNavModeSource[0] = kv.Value.id;
                drComboBoxNavModeSource[1] = kv.Value.name;
                dtComboBoxNavModeSource.Rows.Add(drComboBoxNavModeSource);
            }
            comboBoxNavMode.DisplayMember = "Name";
            comboBoxNavMode.ValueMember = "ID";
            comboBoxNavMode.DataSource = dtComboBoxNavModeSource;

            // These combo boxes are not bound here, so they start on their first item; each must
            // hold at least one item or setting index 0 throws.
            comboBoxContentType.SelectedIndex = 0;
            comboBoxAcceptMode.SelectedIndex = 0;
            comboBoxWeek.SelectedIndex = 0;
            comboBoxCompleteMode.SelectedIndex = 0;
            comboBoxDialogueType.SelectedIndex = 0;
            curComboBoxDialogueTypeSelectedIndex = 0;
        }

        private void AboutToolMenuItem_Click(object sender, EventArgs e)
        {
            // Shown without a modal loop, so the main window stays usable while the about box is
            // open.
            About frm = new About();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void ExitToolMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles closing after a successful login. SaveTask(false, false) runs first, and curTask
        /// is then compared with its file. If they differ the user picks Yes to save, No to close
        /// without saving, or Cancel to stay; if they match, an OK/Cancel confirmation is shown.
        /// When isLogin is false none of this runs, base.OnClosing included.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (isLogin)
            {
                // Raises the Closing event for other handlers before the checks below set
                // e.Cancel.
                base.OnClosing(e);

                // Runs before the comparison so FilesAreEqual_Hash serializes curTask after
                // whatever SaveTask(false, false) changes in it.
                SaveTask(false, false);
                if (!FilesAreEqual_Hash())
                {
                    // Reaching this line needs a non-null curTask, because FilesAreEqual_Hash
                    // returns true when curTask is null.
                    DialogResult result = MessageBox.Show(curTask.filepath + " 数据已更改，是否保存？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else if (result == DialogResult.Yes)         //保存任务
                    {
                        //检查保存目录
                        if (curTask.filepath == null || curTask.filepath.Length == 0)
                            curTask.filepath = curTask.id.ToString();
                        // A quest with no file name is saved under its id, so quest 1005 goes to
                        // workspacePath\1005.xml.
                        string filepath = workspacePath + "\\" + curTask.filepath + ".xml";
                        // A failed save keeps the window open, so the changes are not lost by
                        // closing.
                        if (!SaveSingleTaskToFile(curTask, filepath))
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (result == DialogResult.No)          //不保存任务
                    {
                        // Closing without saving drops the in-memory changes to curTask.
                        e.Cancel = false;
                    }
                }
                else                             //确认一下关闭窗口
                {
                    // Asked even when nothing changed, so every close after login needs a
                    // confirmation.
                    DialogResult result = MessageBox.Show("确定退出吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.OK)
                        e.Cancel = false;
                    else
                        e.Cancel = true;
                }
            }
        }

        public TreeView GetTreeView()
        {
            return treeView;
        }

        /// <summary>
        /// Shows a warning and returns false when no workspace folder is set or the folder no
        /// longer exists; the quest commands return early on false.
        /// </summary>
        private bool CheckWorkspacePath()
        {
            if(workspacePath == null || !Directory.Exists(workspacePath))
            {
                MessageBox.Show("请先设置工作目录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        //检测通配符
        public bool CheckWildcard(string content)
        {
            // Returns false when a wildcard between two $ signs is malformed or unknown. Text with
            // no $ passes. Wildcards are read in pairs of $, so the text between one pair and the
            // next is never treated as a wildcard, and a final unmatched $ is accepted.
            if (String.IsNullOrEmpty(content) || !content.Contains("$"))
                return true;
            // curEndIdx starts at -1 so the first search begins at index 0. The loop ends only
            // through the returns inside it.
            int curBegIdx = -1;
            int curEndIdx = -1;
            while (curEndIdx < content.Length)
            {
                // Searching from one past the previous closing $ keeps a closing $ from also
                // opening the next wildcard.
                curBegIdx = content.IndexOf("$", curEndIdx + 1);
                if (curBegIdx == -1)
                    return true;

                // An opening $ with no closing partner ends the check with success.
                curEndIdx = content.IndexOf("$", curBegIdx + 1);
                if (curEndIdx == -1)
                    return true;

                // The two $ must be at least 3 apart, leaving room for a letter and a digit. For
                // "$S1$" the indexes are 0 and 3, which passes; "$S$" gives a gap of 2 and fails.
                if (curEndIdx - curBegIdx < 3)        //至少有3个字符 如$S1$或$P2$
                {
                    return false;
                }

                // Takes the text between the $ signs, so "$P12$" gives "P12".
                string wildcard = content.Substring(curBegIdx + 1, curEndIdx - curBegIdx - 1);
                // The first letter is upper-cased, so "$s1$" is checked the same way as "$S1$".
                string subWildcard = wildcard.Substring(0, 1).ToUpper();
                if (subWildcard != "S" && subWildcard != "P" || wildcard.Length < 2)   //$S--性别通配符  $P--职业通配符  
                {
                    return false;
                }
                string idText = wildcard.Substring(1, wildcard.Length - 1);
                int id = 0;
                // A non-numeric id such as "Sx" makes Convert.ToInt32 throw; the exception is
                // ignored and id stays 0, which the next check rejects.
                try
                {
                    id = Convert.ToInt32(idText);
                }
                catch { }
                // Ids must be positive, so "$S0$" fails as well.
                if (id <= 0)
                {
                    return false;
                }
                // S ids are looked up in the wildcardsex table and P ids in wildcardprofession.
                // For "$S2$", wildcardsex must contain key 2.
                if (subWildcard == "S" && !cfg.CfgMgrTask.wildcardsex.ContainsKey(id) ||
                    subWildcard == "P" && !cfg.CfgMgrTask.wildcardprofession.ContainsKey(id))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates a quest with id baseTaskID. It needs a workspace folder and refuses while
        /// TaskManager already holds that id. Only when NewTaskDlg returns OK does it add the quest
        /// to TaskManager and make it curTask, with the name typed in the dialog as its file name;
        /// it then calls ShowTask and SaveTask(true, true).
        /// </summary>
        private void ToolButtonNewTask_Click(object sender, EventArgs e)
        {
            if (!CheckWorkspacePath())
                return;

            // baseTaskID is not taken from TaskManager, so a clash can only be resolved by
            // changing the config value, as the message says.
            if(TaskManager.Instance.ContainsTask(baseTaskID))
            {
                MessageBox.Show("任务baseTaskID不正确，请重新修改配置文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                NewTaskDlg dlg = new NewTaskDlg();
                dlg.SetParam(this);
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The id label is set before ShowTask runs on the new quest.
                    labelTaskID.Text = baseTaskID.ToString();
                    curTask = TaskManager.Instance.AddTask(baseTaskID);
                    curTask.id = baseTaskID;
                    // The name from the dialog becomes the file name, so a name "Intro" is stored
                    // as workspacePath\Intro.xml.
                    curTask.filepath = dlg.GetTaskName();
                    ShowTask(curTask);      //创建并显示任务
                    // Called right after ShowTask, so the new quest is saved as soon as it appears
                    // in the controls.
                    SaveTask(true, true);   //保存任务

                }
            }
        }

        private void ToolButtonSetting_Click(object sender, EventArgs e)
        {
            SettingDlg dlg = new SettingDlg();
            dlg.SetParam(this);
            dlg.ShowDialog();
        }

        private void ToolButtonWildcard_Click(object sender, EventArgs e)
        {
            WildcardInfoDlg dlg = new WildcardInfoDlg();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Passes this form to ExportOldData.ExportData, but only when the workspace folder exists.
        /// </summary>
        private void ToolButtonExport_Click(object sender, EventArgs e)
        {
            if (!CheckWorkspacePath())
                return;
            ExportOldData.ExportData(this);
        }

        /// <summary>
        /// Switches to another workspace folder. It reloads all quests and rebuilds the tree as
        /// InitWorkSpace does, except that exceptions reach the caller, and then saves the new path
        /// to the config file.
        /// </summary>
        public void SetWorkspacePath(string folderPath)
        {
            // Assigned first because DataAddTree builds each quest's file path from workspacePath.
            workspacePath = folderPath;
            TaskManager.Instance.LoadAllTask(folderPath);
            treeView.Nodes.Clear();

            rootTreeNode = null;
            foreach (var kv in TaskManager.Instance.m_Tasks)
            {
                DataAddTree(kv.Key);        //显示任务列表
            }
            // Called last, so the new path is stored only after loading and listing have
            // succeeded.
            SaveAppSettings();
        }

        private void ToolButtonSave_Click(object sender, EventArgs e)
        {
            if (!CheckWorkspacePath())
                return;
            SaveTask(true, false);	//点击保存按钮保存任务
        }

        /// <summary>
        /// Adds a tree node for the quest with the given id and returns it, or null when a node
        /// with that key already exists. The key is the id as text and the label is the quest's
        /// file name. The icon depends on the file's read-only attribute: read-only or missing
        /// gives ETaskImage.FILE, writable gives ETaskImage.LOCKED.
        /// </summary>
        public TreeNode DataAddTree(int ID)
        {
            Task task = TaskManager.Instance.GetTask(ID);
            string strTaskID = task.id.ToString();
            bool expanded = false;
            // The first call after a reset creates the root with the folder image (index 2) and
            // asks for the tree to be expanded at the end.
            if (rootTreeNode == null)
            {
                rootTreeNode = this.treeView.Nodes.Add("root", "任务列表", 2, 2);//添加根节点
                expanded = true;
            }

            // For a quest with file name "Main" the file is workspacePath\Main.xml.
            string filePath = workspacePath + "\\" + task.filepath + ".xml";
            bool fileExist = File.Exists(filePath);
            // A missing file counts as read-only, so it gets the FILE image.
            bool isReadOnly = true;
            if (fileExist)
                isReadOnly = new FileInfo(filePath).IsReadOnly;

            TreeNode node = null;
            // Node keys are quest ids, so calling this twice for the same id adds only one node.
            if (task != null && !rootTreeNode.Nodes.ContainsKey(strTaskID))
            {
                if (isReadOnly)
                    node = rootTreeNode.Nodes.Add(strTaskID, task.filepath, (int)ETaskImage.FILE, (int)ETaskImage.FILE);
                else
                    node = rootTreeNode.Nodes.Add(strTaskID, task.filepath, (int)ETaskImage.LOCKED, (int)ETaskImage.LOCKED);
            }

            // Expanding only when the root is new keeps later single additions from expanding the
            // tree again.
            if (expanded)
                treeView.ExpandAll();

            return node;
        }

        /// <summary>
        /// Every collapse is cancelled, so the root always stays expanded and its quests visible.
        /// </summary>
        private void treeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;        //只展开根任务列表
        }

        /// <summary>
        /// Tells whether curTask still matches its file on disk. It serializes curTask with
        /// TaskManager.SaveFile to tmp.xml in the current directory, then compares the MD5 hashes
        /// of both files byte by byte. Two files that differ only in formatting from one write to
        /// the next count as changed. Returns true when no quest is selected.
        /// </summary>
        public bool FilesAreEqual_Hash()
        {
            if (curTask == null)
                return true;

            // Same path rule as DataAddTree, so file name "Main" is compared with
            // workspacePath\Main.xml.
            string oriFile = workspacePath + "\\" + curTask.filepath + ".xml";
            string tmpFile = Directory.GetCurrentDirectory() + "\\tmp.xml";

            try
            {
                // tmp.xml is overwritten on every call, so each comparison uses a fresh
                // serialization.
                TaskManager.SaveFile(tmpFile, curTask);
            }
            catch       //无权限修改时，不保存数据
            {
                // If the temp file cannot be written, the quest is reported as changed, so the
                // save prompt still appears.
                return false;
            }

            // Starts as true and becomes false at the first differing hash byte.
            bool equal = true;
            try
            {
                FileStream originalFile = new FileStream(oriFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                FileStream newFile = new FileStream(tmpFile, FileMode.Open, FileAccess.Read, FileShare.Read);

                // A separate MD5 instance is created for each file; the hashes are computed over
                // the whole stream content.
                byte[] originalHash = MD5.Create().ComputeHash(originalFile);
                byte[] newHash = MD5.Create().ComputeHash(newFile);

                // MD5 digests are always 16 bytes, so both arrays have the same length.
                for (int i = 0; i < originalHash.Length; i++)
                {
                    if (originalHash[i] != newHash[i])
                    {
                        equal = false;
                        break;
                    }
                }

                originalFile.Close();
                newFile.Close();
            }
            catch
            {
                // If either file cannot be opened, the quest is also reported as changed, unless
                // its file is gone, as after Delete.
                return !File.Exists(oriFile);
            }

            return equal;
        }

        //选择任务之前检测是否修改过数据
        private void treeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            //首次加载数据，为空
            if (curTask == null)
                return;

            // Runs before the id check so the current quest's in-memory state is up to date for
            // the comparison below.
            SaveTask(false, false);
            // Node names are quest ids; the root's name "root" makes Convert.ToInt32 throw, so id
            // stays 0.
            int id = 0;
            try
            {
                id = Convert.ToInt32(e.Node.Name);
            }
            catch { }
            // Selecting the quest already shown needs no prompt. Any other node, the root
            // included, goes on to the change check.
            if (id == curTask.id)
                return;

            // Only a changed quest prompts; an unchanged one lets the selection go ahead quietly.
            if(!FilesAreEqual_Hash())
            {
                DialogResult result = MessageBox.Show(curTask.filepath + " 数据已更改，是否保存？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                // Cancel blocks the selection and sets the flag so treeView_MouseUp does not open
                // its menu.
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    treeViewSelectedCancel = true;
                }
                else if (result == DialogResult.Yes)    //保存任务
                {
                    // As in OnClosing, a quest with no file name is saved under its id.
                    if (curTask.filepath == null || curTask.filepath.Length == 0)
                        curTask.filepath = curTask.id.ToString();
                    string filepath = workspacePath + "\\" + curTask.filepath + ".xml";
                    if (!SaveSingleTaskToFile(curTask, filepath))
                    {
                        e.Cancel = true;
                        treeViewSelectedCancel = true;
                    }
                }
                else if (result == DialogResult.No)     //不保存任务
                {
                    // No drops the edits by reading the file back and putting that copy into
                    // TaskManager, so the next comparison for this quest finds it unchanged.
                    string filepath = workspacePath + "\\" + curTask.filepath + ".xml";
                    //读取后，内存中始终保存的是磁盘上任务数据，下次显示为未更改状态
                    try
                    {
                        // If reading the file throws, the edited quest stays in TaskManager and
                        // the selection still goes ahead.
                        curTask = TaskManager.LoadFile(filepath);
                        TaskManager.Instance.ModifyTask(curTask);
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Runs after a selection is allowed. The root changes nothing; any other node with a
        /// positive id becomes curTask and is shown.
        /// </summary>
        void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //root node
            if (e.Node.Name == "root")
            {

            }
            else
            {
                // A node name that is not a number leaves id at 0, which the check below ignores.
                int id = 0;
                try
                {
                    id = Convert.ToInt32(e.Node.Name);
                }
                catch { }
                if (id <= 0)
                    return;

                // The quest is fetched from TaskManager again, so after a No in
                // treeView_BeforeSelect the copy read from disk is shown.
                curTask = TaskManager.Instance.GetTask(id);
                ShowTask(curTask);
            }
        }
        //右键显示菜单
        void treeView_MouseUp(object sender, MouseEventArgs e)
        {
            // Cleared on every mouse release so a cancellation from an earlier selection does not
            // hide this menu.
            treeViewSelectedCancel = false;
            // Only the right button opens the menu; left-click selection is left to the control.
            if (e.Button == MouseButtons.Right)
            {
                //选择节点
                TreeNode selTreeNode = treeView.GetNodeAt(new Point(e.X, e.Y));
                // Releasing over empty space selects nothing and shows no menu.
                if (selTreeNode != null)
                {
                    // Setting SelectedNode raises treeView_BeforeSelect and treeView_AfterSelect
                    // synchronously, so any save prompt appears before the menu and may set
                    // treeViewSelectedCancel.
                    treeView.SelectedNode = selTreeNode;

                    //鼠标右键弹出菜单
                    ContextMenuStrip contextMenu = new ContextMenuStrip();

                    // A new menu is built on each right-click. Adding "-" creates a separator,
                    // which still takes an index, so the handler wiring below depends on the order
                    // of Add calls.
                    if (selTreeNode.Name == "root")
                    {
                        contextMenu.Items.Add("Update");
                        contextMenu.Items.Add("Checkout");
                        contextMenu.Items.Add("Checkin");
                        contextMenu.Items.Add("-");

                        contextMenu.Items.Add("Revert");
                        contextMenu.Items.Add("-");

                        contextMenu.Items.Add("Search");
                        // Root menu indexes: 0 Update, 1 Checkout, 2 Checkin, 3 separator, 4
                        // Revert, 5 separator, 6 Search. Adding or removing an item shifts these.
                        contextMenu.Items[0].Click += new System.EventHandler(this.UpdateTask);

                        contextMenu.Items[1].Click += new System.EventHandler(this.CheckoutTask);
                        contextMenu.Items[2].Click += new System.EventHandler(this.CheckinTask);

                        contextMenu.Items[4].Click += new System.EventHandler(this.RevertSVN);
                        contextMenu.Items[6].Click += new System.EventHandler(this.SearchTask);
                    }
                    else
                    {
                        // Quest menus add Delete, Clean up and Reload, on top of the root's
                        // commands.
                        contextMenu.Items.Add("Update");
                        contextMenu.Items.Add("Checkout");
                        contextMenu.Items.Add("Checkin");
                        contextMenu.Items.Add("Delete");
                        contextMenu.Items.Add("-");

                        contextMenu.Items.Add("Clean up");
                        contextMenu.Items.Add("Revert");
                        contextMenu.Items.Add("-");

                        contextMenu.Items.Add("Reload");
                        contextMenu.Items.Add("-");

                        contextMenu.Items.Add("Search");
                        // Quest menu indexes: 0 Update, 1 Checkout, 2 Checkin, 3 Delete, 4
                        // separator, 5 Clean up, 6 Revert, 7 separator, 8 Reload, 9 separator, 10
                        // Search.
                        contextMenu.Items[0].Click += new System.EventHandler(this.UpdateTask);
                        contextMenu.Items[1].Click += new System.EventHandler(this.CheckoutTask);
                        contextMenu.Items[2].Click += new System.EventHandler(this.CheckinTask);
                        contextMenu.Items[3].Click += new System.EventHandler(this.DeleteTask);

                        contextMenu.Items[5].Click += new System.EventHandler(this.CleanupSVN);
                        contextMenu.Items[6].Click += new System.EventHandler(this.RevertSVN);

                        contextMenu.Items[8].Click += new System.EventHandler(this.ReloadTask);
                        contextMenu.Items[10].Click += new System.EventHandler(this.SearchTask);
                    }

                    // When the user cancelled leaving a changed quest, or its save failed, the
                    // menu is not shown, because its commands would act on a node that was not
                    // selected.
                    if (!treeViewSelectedCancel)
                    {
                        contextMenu.Show(treeView, new Point(e.X, e.Y));
                    }
                }
            }
        }
    }
}
