namespace MMOTaskEditor
{
    partial class MMOTaskEditor
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.任务列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WildcardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWildcard = new System.Windows.Forms.ToolStripButton();
            this.taskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.treeView = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTaskID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTaskName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxContentType = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxResetTime = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.comboBoxNavMode = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxMaxLimitCount = new System.Windows.Forms.TextBox();
            this.checkBoxCountByServer = new System.Windows.Forms.CheckBox();
            this.checkBoxCanBeCancel = new System.Windows.Forms.CheckBox();
            this.checkBoxCanClose = new System.Windows.Forms.CheckBox();
            this.checkBoxCanFindPath = new System.Windows.Forms.CheckBox();
            this.checkBoxFinishedCount = new System.Windows.Forms.CheckBox();
            this.checkBoxCanBeSearched = new System.Windows.Forms.CheckBox();
            this.checkBoxHideTask = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoBeTriggered = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoFinish = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBoxRingTaskTalk = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelHint1 = new System.Windows.Forms.Label();
            this.textBoxAcceptHint = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonMoreHint = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.buttonNPCShowHide = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.buttonMineralShowHide = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.buttonGFXShowHide = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.buttonItemGiven = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.buttonMonsterTrigger = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.buttonCallNPC = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.buttonNPCMonsterDialogue = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxDialogueType = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButtonLeftPos = new System.Windows.Forms.RadioButton();
            this.radioButtonRightPos = new System.Windows.Forms.RadioButton();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButtonRoleSelf = new System.Windows.Forms.RadioButton();
            this.radioButtonRoleNPC = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.labelDialogueNpc = new System.Windows.Forms.Label();
            this.buttonDialogueNpc = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.textBoxVoice = new System.Windows.Forms.TextBox();
            this.buttonSelectVoice = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxDialogue = new System.Windows.Forms.TextBox();
            this.buttonAddDialogue = new System.Windows.Forms.Button();
            this.buttonModifyDialogue = new System.Windows.Forms.Button();
            this.buttonDelDialogue = new System.Windows.Forms.Button();
            this.listViewDialogue = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.tabPageAccept = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxAcceptMode = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxWeek = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxRoleLevelMin = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxRoleLevelMax = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxFactionLevelMin = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxFactionLevelMax = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxAcceptPrestigeType = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxAcceptPrestige = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labelAcceptNpc = new System.Windows.Forms.Label();
            this.buttonAcceptNpc = new System.Windows.Forms.Button();
            this.buttonClearAcceptNpc = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonPreTasks = new System.Windows.Forms.Button();
            this.checkBoxAnyOne = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.buttonMutexTasks = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonTitle = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonAcceptReward = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.buttonAcceptProfession = new System.Windows.Forms.Button();
            this.tabPageFail = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.checkBoxRoleDead = new System.Windows.Forms.CheckBox();
            this.checkBoxPlayerOffline = new System.Windows.Forms.CheckBox();
            this.tabPageComplete = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxCompleteMode = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxCompleteRoleLevel = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxCompleteRoleGold = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxCompletePrestigeType = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxCompletePrestige = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.labelCompleteNpc = new System.Windows.Forms.Label();
            this.buttonCompleteNpc = new System.Windows.Forms.Button();
            this.buttonClearCompleteNpc = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonCompleteKillMonster = new System.Windows.Forms.RadioButton();
            this.buttonCompleteEdit1 = new System.Windows.Forms.Button();
            this.radioButtonCompleteCollection = new System.Windows.Forms.RadioButton();
            this.buttonCompleteEdit2 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.buttonCompleteGoToLocation = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.buttonCompleteConveyNPC = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.buttonCompleteFinishSpecialEvent = new System.Windows.Forms.Button();
            this.tabPageReward = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxRewardGold = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBoxRewardIngot = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxRewardExp = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxRewardFactionExp = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxRewardPrestigeType = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxRewardPrestige = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.buttonRewardItem = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.buttonProfessionRewardItem = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.buttonRewardSkill = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.buttonRewardMonsterControllerTrigger = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.buttonTransferToLocation = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.labelRewardTask = new System.Windows.Forms.Label();
            this.buttonRewardTask = new System.Windows.Forms.Button();
            this.buttonRewardTitle = new System.Windows.Forms.Button();
            this.labelRewardTitle = new System.Windows.Forms.Label();
            this.buttonRewardClearTitle = new System.Windows.Forms.Button();
            this.checkBoxRewardDeleteTitle = new System.Windows.Forms.CheckBox();
            this.checkBox_RefreshTaskLibrary = new System.Windows.Forms.CheckBox();
            this.checkBoxRewardBroadcast = new System.Windows.Forms.CheckBox();
            this.comboBoxBroadcastType = new System.Windows.Forms.ComboBox();
            this.textBoxRewardBroadcast = new System.Windows.Forms.TextBox();
            this.buttonSaveData = new System.Windows.Forms.Button();
            this.buttonReloadData = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPageAccept.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageFail.SuspendLayout();
            this.tabPageComplete.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageReward.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.任务列表ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1064, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建ToolStripMenuItem,
            this.保存SToolStripMenuItem,
            this.SettingToolStripMenuItem,
            this.toolStripSeparator1,
            this.退出XToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件ToolStripMenuItem.Text = "文件(&F)";
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            this.新建ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.新建ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.新建ToolStripMenuItem.Text = "新建(&N)";
            this.新建ToolStripMenuItem.Click += new System.EventHandler(this.ToolButtonNewTask_Click);
            // 
            // 保存SToolStripMenuItem
            // 
            this.保存SToolStripMenuItem.Name = "保存SToolStripMenuItem";
            this.保存SToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.保存SToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.保存SToolStripMenuItem.Text = "保存(&S)";
            this.保存SToolStripMenuItem.Click += new System.EventHandler(this.ToolButtonSave_Click);
            // 
            // SettingToolStripMenuItem
            // 
            this.SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            this.SettingToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.SettingToolStripMenuItem.Text = "设置(&P)";
            this.SettingToolStripMenuItem.Click += new System.EventHandler(this.ToolButtonSetting_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // 退出XToolStripMenuItem
            // 
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.退出XToolStripMenuItem.Text = "退出(&X)";
            this.退出XToolStripMenuItem.Click += new System.EventHandler(this.ExitToolMenuItem_Click);
            // 
            // 任务列表ToolStripMenuItem
            // 
            this.任务列表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.任务列表ToolStripMenuItem.Name = "任务列表ToolStripMenuItem";
            this.任务列表ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.任务列表ToolStripMenuItem.Text = "任务列表(&L)";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItem1.Text = "查找任务(&F)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.SearchTask);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WildcardToolStripMenuItem,
            this.toolStripSeparator4,
            this.关于AToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助ToolStripMenuItem.Text = "帮助(&H)";
            // 
            // WildcardToolStripMenuItem
            // 
            this.WildcardToolStripMenuItem.Name = "WildcardToolStripMenuItem";
            this.WildcardToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.WildcardToolStripMenuItem.Text = "通配符说明(&W)";
            this.WildcardToolStripMenuItem.Click += new System.EventHandler(this.ToolButtonWildcard_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.关于AToolStripMenuItem.Text = "关于(&A)";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.AboutToolMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonSave,
            this.toolStripButtonSetting,
            this.toolStripButtonExport,
            this.toolStripButtonWildcard});
            this.toolStrip.Location = new System.Drawing.Point(0, 25);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1064, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(28, 22);
            this.toolStripButtonNew.Text = "新建";
            this.toolStripButtonNew.Click += new System.EventHandler(this.ToolButtonNewTask_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(28, 22);
            this.toolStripButtonSave.Text = "保存";
            this.toolStripButtonSave.Click += new System.EventHandler(this.ToolButtonSave_Click);
            // 
            // toolStripButtonSetting
            // 
            this.toolStripButtonSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSetting.Name = "toolStripButtonSetting";
            this.toolStripButtonSetting.Size = new System.Drawing.Size(28, 22);
            this.toolStripButtonSetting.Text = "设置";
            this.toolStripButtonSetting.Click += new System.EventHandler(this.ToolButtonSetting_Click);
            // 
            // toolStripButtonExport
            // 
            this.toolStripButtonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonExport.Name = "toolStripButtonExport";
            this.toolStripButtonExport.Size = new System.Drawing.Size(28, 22);
            this.toolStripButtonExport.Text = "导出";
            this.toolStripButtonExport.Click += new System.EventHandler(this.ToolButtonExport_Click);
            // 
            // toolStripButtonWildcard
            // 
            this.toolStripButtonWildcard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonWildcard.Name = "toolStripButtonWildcard";
            this.toolStripButtonWildcard.Size = new System.Drawing.Size(40, 22);
            this.toolStripButtonWildcard.Text = "通配符";
            this.toolStripButtonWildcard.Click += new System.EventHandler(this.ToolButtonWildcard_Click);
            // 
            // taskBindingSource
            // 
            // 
            // bindingSource1
            // 
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView.Location = new System.Drawing.Point(0, 50);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(200, 666);
            this.treeView.TabIndex = 2;
            this.treeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeCollapse);
            this.treeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeSelect);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Controls.Add(this.buttonSaveData);
            this.panel1.Controls.Add(this.buttonReloadData);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(200, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(864, 666);
            this.panel1.TabIndex = 3;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageBasic);
            this.tabControl.Controls.Add(this.tabPageAccept);
            this.tabControl.Controls.Add(this.tabPageFail);
            this.tabControl.Controls.Add(this.tabPageComplete);
            this.tabControl.Controls.Add(this.tabPageReward);
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(858, 632);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.groupBox5);
            this.tabPageBasic.Controls.Add(this.groupBox10);
            this.tabPageBasic.Controls.Add(this.groupBox9);
            this.tabPageBasic.Controls.Add(this.groupBox6);
            this.tabPageBasic.Controls.Add(this.groupBox12);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(850, 606);
            this.tabPageBasic.TabIndex = 0;
            this.tabPageBasic.Text = "基本信息";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textBoxRingTaskTalk);
            this.groupBox12.Controls.Add(this.label55);
            this.groupBox12.Controls.Add(this.checkBoxAutoFinish);
            this.groupBox12.Controls.Add(this.checkBoxAutoBeTriggered);
            this.groupBox12.Controls.Add(this.checkBoxHideTask);
            this.groupBox12.Controls.Add(this.checkBoxCanBeSearched);
            this.groupBox12.Controls.Add(this.checkBoxFinishedCount);
            this.groupBox12.Controls.Add(this.checkBoxCanFindPath);
            this.groupBox12.Controls.Add(this.checkBoxCanClose);
            this.groupBox12.Controls.Add(this.checkBoxCanBeCancel);
            this.groupBox12.Controls.Add(this.checkBoxCountByServer);
            this.groupBox12.Controls.Add(this.textBoxMaxLimitCount);
            this.groupBox12.Controls.Add(this.label16);
            this.groupBox12.Controls.Add(this.comboBoxNavMode);
            this.groupBox12.Controls.Add(this.label58);
            this.groupBox12.Controls.Add(this.comboBoxResetTime);
            this.groupBox12.Controls.Add(this.label15);
            this.groupBox12.Controls.Add(this.comboBoxContentType);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.comboBoxType);
            this.groupBox12.Controls.Add(this.label3);
            this.groupBox12.Controls.Add(this.textBoxTaskName);
            this.groupBox12.Controls.Add(this.label2);
            this.groupBox12.Controls.Add(this.labelTaskID);
            this.groupBox12.Controls.Add(this.label1);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(430, 270);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "基本信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "任务ID";
            // 
            // labelTaskID
            // 
            this.labelTaskID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelTaskID.Location = new System.Drawing.Point(82, 22);
            this.labelTaskID.Name = "labelTaskID";
            this.labelTaskID.Size = new System.Drawing.Size(120, 21);
            this.labelTaskID.TabIndex = 1;
            this.labelTaskID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "任务名称";
            // 
            // textBoxTaskName
            // 
            this.textBoxTaskName.Location = new System.Drawing.Point(82, 50);
            this.textBoxTaskName.Name = "textBoxTaskName";
            this.textBoxTaskName.Size = new System.Drawing.Size(330, 21);
            this.textBoxTaskName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "任务类型";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(82, 78);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(120, 20);
            this.comboBoxType.TabIndex = 5;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(222, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "内容类型";
            // 
            // comboBoxContentType
            // 
            this.comboBoxContentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxContentType.FormattingEnabled = true;
            this.comboBoxContentType.Items.AddRange(new object[] {
            "无",
            "对话",
            "杀怪",
            "收集",
            "护送",
            "探索",
            "特殊事件"});
            this.comboBoxContentType.Location = new System.Drawing.Point(292, 78);
            this.comboBoxContentType.Name = "comboBoxContentType";
            this.comboBoxContentType.Size = new System.Drawing.Size(120, 20);
            this.comboBoxContentType.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 109);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 8;
            this.label15.Text = "重置时间";
            // 
            // comboBoxResetTime
            // 
            this.comboBoxResetTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResetTime.FormattingEnabled = true;
            this.comboBoxResetTime.Location = new System.Drawing.Point(82, 106);
            this.comboBoxResetTime.Name = "comboBoxResetTime";
            this.comboBoxResetTime.Size = new System.Drawing.Size(120, 20);
            this.comboBoxResetTime.TabIndex = 9;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(222, 109);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 10;
            this.label58.Text = "寻路方式";
            // 
            // comboBoxNavMode
            // 
            this.comboBoxNavMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNavMode.FormattingEnabled = true;
            this.comboBoxNavMode.Location = new System.Drawing.Point(292, 106);
            this.comboBoxNavMode.Name = "comboBoxNavMode";
            this.comboBoxNavMode.Size = new System.Drawing.Size(120, 20);
            this.comboBoxNavMode.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 137);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 12;
            this.label16.Text = "次数上限";
            // 
            // textBoxMaxLimitCount
            // 
            this.textBoxMaxLimitCount.Location = new System.Drawing.Point(82, 134);
            this.textBoxMaxLimitCount.Name = "textBoxMaxLimitCount";
            this.textBoxMaxLimitCount.Size = new System.Drawing.Size(120, 21);
            this.textBoxMaxLimitCount.TabIndex = 13;
            // 
            // checkBoxCountByServer
            // 
            this.checkBoxCountByServer.AutoSize = true;
            this.checkBoxCountByServer.Location = new System.Drawing.Point(222, 136);
            this.checkBoxCountByServer.Name = "checkBoxCountByServer";
            this.checkBoxCountByServer.Size = new System.Drawing.Size(71, 16);
            this.checkBoxCountByServer.TabIndex = 14;
            this.checkBoxCountByServer.Text = "全服计数";
            this.checkBoxCountByServer.UseVisualStyleBackColor = true;
            // 
            // checkBoxCanBeCancel
            // 
            this.checkBoxCanBeCancel.AutoSize = true;
            this.checkBoxCanBeCancel.Location = new System.Drawing.Point(12, 164);
            this.checkBoxCanBeCancel.Name = "checkBoxCanBeCancel";
            this.checkBoxCanBeCancel.Size = new System.Drawing.Size(59, 16);
            this.checkBoxCanBeCancel.TabIndex = 15;
            this.checkBoxCanBeCancel.Text = "可放弃";
            this.checkBoxCanBeCancel.UseVisualStyleBackColor = true;
            // 
            // checkBoxCanClose
            // 
            this.checkBoxCanClose.AutoSize = true;
            this.checkBoxCanClose.Location = new System.Drawing.Point(112, 164);
            this.checkBoxCanClose.Name = "checkBoxCanClose";
            this.checkBoxCanClose.Size = new System.Drawing.Size(71, 16);
            this.checkBoxCanClose.TabIndex = 16;
            this.checkBoxCanClose.Text = "关闭任务";
            this.checkBoxCanClose.UseVisualStyleBackColor = true;
            // 
            // checkBoxCanFindPath
            // 
            this.checkBoxCanFindPath.AutoSize = true;
            this.checkBoxCanFindPath.Location = new System.Drawing.Point(212, 164);
            this.checkBoxCanFindPath.Name = "checkBoxCanFindPath";
            this.checkBoxCanFindPath.Size = new System.Drawing.Size(71, 16);
            this.checkBoxCanFindPath.TabIndex = 17;
            this.checkBoxCanFindPath.Text = "自动寻路";
            this.checkBoxCanFindPath.UseVisualStyleBackColor = true;
            // 
            // checkBoxFinishedCount
            // 
            this.checkBoxFinishedCount.AutoSize = true;
            this.checkBoxFinishedCount.Location = new System.Drawing.Point(312, 164);
            this.checkBoxFinishedCount.Name = "checkBoxFinishedCount";
            this.checkBoxFinishedCount.Size = new System.Drawing.Size(95, 16);
            this.checkBoxFinishedCount.TabIndex = 18;
            this.checkBoxFinishedCount.Text = "计入完成次数";
            this.checkBoxFinishedCount.UseVisualStyleBackColor = true;
            // 
            // checkBoxCanBeSearched
            // 
            this.checkBoxCanBeSearched.AutoSize = true;
            this.checkBoxCanBeSearched.Location = new System.Drawing.Point(12, 188);
            this.checkBoxCanBeSearched.Name = "checkBoxCanBeSearched";
            this.checkBoxCanBeSearched.Size = new System.Drawing.Size(71, 16);
            this.checkBoxCanBeSearched.TabIndex = 19;
            this.checkBoxCanBeSearched.Text = "可被搜索";
            this.checkBoxCanBeSearched.UseVisualStyleBackColor = true;
            // 
            // checkBoxHideTask
            // 
            this.checkBoxHideTask.AutoSize = true;
            this.checkBoxHideTask.Location = new System.Drawing.Point(112, 188);
            this.checkBoxHideTask.Name = "checkBoxHideTask";
            this.checkBoxHideTask.Size = new System.Drawing.Size(71, 16);
            this.checkBoxHideTask.TabIndex = 20;
            this.checkBoxHideTask.Text = "隐藏任务";
            this.checkBoxHideTask.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoBeTriggered
            // 
            this.checkBoxAutoBeTriggered.AutoSize = true;
            this.checkBoxAutoBeTriggered.Location = new System.Drawing.Point(212, 188);
            this.checkBoxAutoBeTriggered.Name = "checkBoxAutoBeTriggered";
            this.checkBoxAutoBeTriggered.Size = new System.Drawing.Size(71, 16);
            this.checkBoxAutoBeTriggered.TabIndex = 21;
            this.checkBoxAutoBeTriggered.Text = "自动触发";
            this.checkBoxAutoBeTriggered.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoFinish
            // 
            this.checkBoxAutoFinish.AutoSize = true;
            this.checkBoxAutoFinish.Location = new System.Drawing.Point(312, 188);
            this.checkBoxAutoFinish.Name = "checkBoxAutoFinish";
            this.checkBoxAutoFinish.Size = new System.Drawing.Size(71, 16);
            this.checkBoxAutoFinish.TabIndex = 22;
            this.checkBoxAutoFinish.Text = "自动完成";
            this.checkBoxAutoFinish.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(12, 217);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(65, 12);
            this.label55.TabIndex = 23;
            this.label55.Text = "环任务对白";
            // 
            // textBoxRingTaskTalk
            // 
            this.textBoxRingTaskTalk.Enabled = false;
            this.textBoxRingTaskTalk.Location = new System.Drawing.Point(82, 214);
            this.textBoxRingTaskTalk.Multiline = true;
            this.textBoxRingTaskTalk.Name = "textBoxRingTaskTalk";
            this.textBoxRingTaskTalk.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRingTaskTalk.Size = new System.Drawing.Size(330, 44);
            this.textBoxRingTaskTalk.TabIndex = 24;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonMoreHint);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.textBoxAcceptHint);
            this.groupBox6.Controls.Add(this.labelHint1);
            this.groupBox6.Location = new System.Drawing.Point(6, 282);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(430, 112);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "任务提示";
            // 
            // labelHint1
            // 
            this.labelHint1.AutoSize = true;
            this.labelHint1.Location = new System.Drawing.Point(12, 25);
            this.labelHint1.Name = "labelHint1";
            this.labelHint1.Size = new System.Drawing.Size(65, 12);
            this.labelHint1.TabIndex = 0;
            this.labelHint1.Text = "接受后提示";
            // 
            // textBoxAcceptHint
            // 
            this.textBoxAcceptHint.Location = new System.Drawing.Point(82, 22);
            this.textBoxAcceptHint.Multiline = true;
            this.textBoxAcceptHint.Name = "textBoxAcceptHint";
            this.textBoxAcceptHint.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAcceptHint.Size = new System.Drawing.Size(330, 50);
            this.textBoxAcceptHint.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 83);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 2;
            this.label27.Text = "其他提示";
            // 
            // buttonMoreHint
            // 
            this.buttonMoreHint.Location = new System.Drawing.Point(82, 80);
            this.buttonMoreHint.Name = "buttonMoreHint";
            this.buttonMoreHint.Size = new System.Drawing.Size(100, 23);
            this.buttonMoreHint.TabIndex = 3;
            this.buttonMoreHint.Text = "更多提示...";
            this.buttonMoreHint.UseVisualStyleBackColor = true;
            this.buttonMoreHint.Click += new System.EventHandler(this.buttonMoreHint_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.buttonGFXShowHide);
            this.groupBox9.Controls.Add(this.label44);
            this.groupBox9.Controls.Add(this.buttonMineralShowHide);
            this.groupBox9.Controls.Add(this.label43);
            this.groupBox9.Controls.Add(this.buttonNPCShowHide);
            this.groupBox9.Controls.Add(this.label42);
            this.groupBox9.Location = new System.Drawing.Point(6, 400);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(210, 112);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "显示/隐藏";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(12, 23);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(23, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "NPC";
            // 
            // buttonNPCShowHide
            // 
            this.buttonNPCShowHide.Location = new System.Drawing.Point(82, 20);
            this.buttonNPCShowHide.Name = "buttonNPCShowHide";
            this.buttonNPCShowHide.Size = new System.Drawing.Size(100, 23);
            this.buttonNPCShowHide.TabIndex = 1;
            this.buttonNPCShowHide.Text = "设置...";
            this.buttonNPCShowHide.UseVisualStyleBackColor = true;
            this.buttonNPCShowHide.Click += new System.EventHandler(this.buttonNPCShowHide_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 52);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 2;
            this.label43.Text = "矿物";
            // 
            // buttonMineralShowHide
            // 
            this.buttonMineralShowHide.Location = new System.Drawing.Point(82, 49);
            this.buttonMineralShowHide.Name = "buttonMineralShowHide";
            this.buttonMineralShowHide.Size = new System.Drawing.Size(100, 23);
            this.buttonMineralShowHide.TabIndex = 3;
            this.buttonMineralShowHide.Text = "设置...";
            this.buttonMineralShowHide.UseVisualStyleBackColor = true;
            this.buttonMineralShowHide.Click += new System.EventHandler(this.buttonMineralShowHide_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(12, 81);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 12);
            this.label44.TabIndex = 4;
            this.label44.Text = "特效";
            // 
            // buttonGFXShowHide
            // 
            this.buttonGFXShowHide.Location = new System.Drawing.Point(82, 78);
            this.buttonGFXShowHide.Name = "buttonGFXShowHide";
            this.buttonGFXShowHide.Size = new System.Drawing.Size(100, 23);
            this.buttonGFXShowHide.TabIndex = 5;
            this.buttonGFXShowHide.Text = "设置...";
            this.buttonGFXShowHide.UseVisualStyleBackColor = true;
            this.buttonGFXShowHide.Click += new System.EventHandler(this.buttonGFXShowHide_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonNPCMonsterDialogue);
            this.groupBox10.Controls.Add(this.label48);
            this.groupBox10.Controls.Add(this.buttonCallNPC);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.buttonMonsterTrigger);
            this.groupBox10.Controls.Add(this.label46);
            this.groupBox10.Controls.Add(this.buttonItemGiven);
            this.groupBox10.Controls.Add(this.label45);
            this.groupBox10.Location = new System.Drawing.Point(226, 400);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(210, 141);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "任务事件";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 0;
            this.label45.Text = "给予物品";
            // 
            // buttonItemGiven
            // 
            this.buttonItemGiven.Location = new System.Drawing.Point(82, 20);
            this.buttonItemGiven.Name = "buttonItemGiven";
            this.buttonItemGiven.Size = new System.Drawing.Size(100, 23);
            this.buttonItemGiven.TabIndex = 1;
            this.buttonItemGiven.Text = "设置...";
            this.buttonItemGiven.UseVisualStyleBackColor = true;
            this.buttonItemGiven.Click += new System.EventHandler(this.buttonItemGiven_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(12, 52);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 2;
            this.label46.Text = "刷怪触发";
            // 
            // buttonMonsterTrigger
            // 
            this.buttonMonsterTrigger.Location = new System.Drawing.Point(82, 49);
            this.buttonMonsterTrigger.Name = "buttonMonsterTrigger";
            this.buttonMonsterTrigger.Size = new System.Drawing.Size(100, 23);
            this.buttonMonsterTrigger.TabIndex = 3;
            this.buttonMonsterTrigger.Text = "设置...";
            this.buttonMonsterTrigger.UseVisualStyleBackColor = true;
            this.buttonMonsterTrigger.Click += new System.EventHandler(this.buttonMonsterTrigger_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(12, 81);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(47, 12);
            this.label47.TabIndex = 4;
            this.label47.Text = "召唤NPC";
            // 
            // buttonCallNPC
            // 
            this.buttonCallNPC.Location = new System.Drawing.Point(82, 78);
            this.buttonCallNPC.Name = "buttonCallNPC";
            this.buttonCallNPC.Size = new System.Drawing.Size(100, 23);
            this.buttonCallNPC.TabIndex = 5;
            this.buttonCallNPC.Text = "设置...";
            this.buttonCallNPC.UseVisualStyleBackColor = true;
            this.buttonCallNPC.Click += new System.EventHandler(this.buttonCallNPC_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 110);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 6;
            this.label48.Text = "喊话对白";
            // 
            // buttonNPCMonsterDialogue
            // 
            this.buttonNPCMonsterDialogue.Location = new System.Drawing.Point(82, 107);
            this.buttonNPCMonsterDialogue.Name = "buttonNPCMonsterDialogue";
            this.buttonNPCMonsterDialogue.Size = new System.Drawing.Size(100, 23);
            this.buttonNPCMonsterDialogue.TabIndex = 7;
            this.buttonNPCMonsterDialogue.Text = "设置...";
            this.buttonNPCMonsterDialogue.UseVisualStyleBackColor = true;
            this.buttonNPCMonsterDialogue.Click += new System.EventHandler(this.buttonNPCMonsterDialogue_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.listViewDialogue);
            this.groupBox5.Controls.Add(this.buttonDelDialogue);
            this.groupBox5.Controls.Add(this.buttonModifyDialogue);
            this.groupBox5.Controls.Add(this.buttonAddDialogue);
            this.groupBox5.Controls.Add(this.textBoxDialogue);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.buttonSelectVoice);
            this.groupBox5.Controls.Add(this.textBoxVoice);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.buttonDialogueNpc);
            this.groupBox5.Controls.Add(this.labelDialogueNpc);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.groupBox8);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.comboBoxDialogueType);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Location = new System.Drawing.Point(444, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(400, 594);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "任务对白";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 0;
            this.label36.Text = "对白类型";
            // 
            // comboBoxDialogueType
            // 
            this.comboBoxDialogueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDialogueType.FormattingEnabled = true;
            this.comboBoxDialogueType.Items.AddRange(new object[] {
            "接任务时对白",
            "已完成但未提交时对白",
            "交任务时对白"});
            this.comboBoxDialogueType.Location = new System.Drawing.Point(82, 22);
            this.comboBoxDialogueType.Name = "comboBoxDialogueType";
            this.comboBoxDialogueType.Size = new System.Drawing.Size(150, 20);
            this.comboBoxDialogueType.TabIndex = 1;
            this.comboBoxDialogueType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDialogueType_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 59);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 2;
            this.label37.Text = "头像位置";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButtonRightPos);
            this.groupBox7.Controls.Add(this.radioButtonLeftPos);
            this.groupBox7.Location = new System.Drawing.Point(82, 46);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(150, 32);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            // 
            // radioButtonLeftPos
            // 
            this.radioButtonLeftPos.AutoSize = true;
            this.radioButtonLeftPos.Checked = true;
            this.radioButtonLeftPos.Location = new System.Drawing.Point(11, 12);
            this.radioButtonLeftPos.Name = "radioButtonLeftPos";
            this.radioButtonLeftPos.Size = new System.Drawing.Size(47, 16);
            this.radioButtonLeftPos.TabIndex = 0;
            this.radioButtonLeftPos.TabStop = true;
            this.radioButtonLeftPos.Text = "左边";
            this.radioButtonLeftPos.UseVisualStyleBackColor = true;
            // 
            // radioButtonRightPos
            // 
            this.radioButtonRightPos.AutoSize = true;
            this.radioButtonRightPos.Location = new System.Drawing.Point(81, 12);
            this.radioButtonRightPos.Name = "radioButtonRightPos";
            this.radioButtonRightPos.Size = new System.Drawing.Size(47, 16);
            this.radioButtonRightPos.TabIndex = 1;
            this.radioButtonRightPos.Text = "右边";
            this.radioButtonRightPos.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 93);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 4;
            this.label38.Text = "说话人身份";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButtonRoleNPC);
            this.groupBox8.Controls.Add(this.radioButtonRoleSelf);
            this.groupBox8.Location = new System.Drawing.Point(82, 80);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(150, 32);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            // 
            // radioButtonRoleSelf
            // 
            this.radioButtonRoleSelf.AutoSize = true;
            this.radioButtonRoleSelf.Checked = true;
            this.radioButtonRoleSelf.Location = new System.Drawing.Point(11, 12);
            this.radioButtonRoleSelf.Name = "radioButtonRoleSelf";
            this.radioButtonRoleSelf.Size = new System.Drawing.Size(47, 16);
            this.radioButtonRoleSelf.TabIndex = 0;
            this.radioButtonRoleSelf.TabStop = true;
            this.radioButtonRoleSelf.Text = "主角";
            this.radioButtonRoleSelf.UseVisualStyleBackColor = true;
            this.radioButtonRoleSelf.CheckedChanged += new System.EventHandler(this.radioButtonRoleSelf_CheckedChanged);
            // 
            // radioButtonRoleNPC
            // 
            this.radioButtonRoleNPC.AutoSize = true;
            this.radioButtonRoleNPC.Location = new System.Drawing.Point(81, 12);
            this.radioButtonRoleNPC.Name = "radioButtonRoleNPC";
            this.radioButtonRoleNPC.Size = new System.Drawing.Size(41, 16);
            this.radioButtonRoleNPC.TabIndex = 1;
            this.radioButtonRoleNPC.Text = "NPC";
            this.radioButtonRoleNPC.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 123);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(23, 12);
            this.label39.TabIndex = 6;
            this.label39.Text = "NPC";
            // 
            // labelDialogueNpc
            // 
            this.labelDialogueNpc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDialogueNpc.Enabled = false;
            this.labelDialogueNpc.Location = new System.Drawing.Point(82, 120);
            this.labelDialogueNpc.Name = "labelDialogueNpc";
            this.labelDialogueNpc.Size = new System.Drawing.Size(114, 21);
            this.labelDialogueNpc.TabIndex = 7;
            this.labelDialogueNpc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonDialogueNpc
            // 
            this.buttonDialogueNpc.Enabled = false;
            this.buttonDialogueNpc.Location = new System.Drawing.Point(200, 119);
            this.buttonDialogueNpc.Name = "buttonDialogueNpc";
            this.buttonDialogueNpc.Size = new System.Drawing.Size(32, 23);
            this.buttonDialogueNpc.TabIndex = 8;
            this.buttonDialogueNpc.Text = "...";
            this.buttonDialogueNpc.UseVisualStyleBackColor = true;
            this.buttonDialogueNpc.Click += new System.EventHandler(this.buttonDialogueNpc_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(12, 153);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 12);
            this.label57.TabIndex = 9;
            this.label57.Text = "语音文件ID";
            // 
            // textBoxVoice
            // 
            this.textBoxVoice.Location = new System.Drawing.Point(82, 150);
            this.textBoxVoice.Name = "textBoxVoice";
            this.textBoxVoice.Size = new System.Drawing.Size(114, 21);
            this.textBoxVoice.TabIndex = 10;
            this.textBoxVoice.Text = "-1";
            // 
            // buttonSelectVoice
            // 
            this.buttonSelectVoice.Enabled = false;
            this.buttonSelectVoice.Location = new System.Drawing.Point(200, 149);
            this.buttonSelectVoice.Name = "buttonSelectVoice";
            this.buttonSelectVoice.Size = new System.Drawing.Size(32, 23);
            this.buttonSelectVoice.TabIndex = 11;
            this.buttonSelectVoice.Text = "...";
            this.buttonSelectVoice.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(244, 25);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 12;
            this.label40.Text = "对白内容";
            // 
            // textBoxDialogue
            // 
            this.textBoxDialogue.Location = new System.Drawing.Point(244, 40);
            this.textBoxDialogue.Multiline = true;
            this.textBoxDialogue.Name = "textBoxDialogue";
            this.textBoxDialogue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDialogue.Size = new System.Drawing.Size(144, 131);
            this.textBoxDialogue.TabIndex = 13;
            // 
            // buttonAddDialogue
            // 
            this.buttonAddDialogue.Location = new System.Drawing.Point(82, 182);
            this.buttonAddDialogue.Name = "buttonAddDialogue";
            this.buttonAddDialogue.Size = new System.Drawing.Size(90, 23);
            this.buttonAddDialogue.TabIndex = 14;
            this.buttonAddDialogue.Text = "添加";
            this.buttonAddDialogue.UseVisualStyleBackColor = true;
            this.buttonAddDialogue.Click += new System.EventHandler(this.buttonAddDialogue_Click);
            // 
            // buttonModifyDialogue
            // 
            this.buttonModifyDialogue.Location = new System.Drawing.Point(180, 182);
            this.buttonModifyDialogue.Name = "buttonModifyDialogue";
            this.buttonModifyDialogue.Size = new System.Drawing.Size(90, 23);
            this.buttonModifyDialogue.TabIndex = 15;
            this.buttonModifyDialogue.Text = "修改";
            this.buttonModifyDialogue.UseVisualStyleBackColor = true;
            this.buttonModifyDialogue.Click += new System.EventHandler(this.buttonModifyDialogue_Click);
            // 
            // buttonDelDialogue
            // 
            this.buttonDelDialogue.Location = new System.Drawing.Point(278, 182);
            this.buttonDelDialogue.Name = "buttonDelDialogue";
            this.buttonDelDialogue.Size = new System.Drawing.Size(90, 23);
            this.buttonDelDialogue.TabIndex = 16;
            this.buttonDelDialogue.Text = "删除";
            this.buttonDelDialogue.UseVisualStyleBackColor = true;
            this.buttonDelDialogue.Click += new System.EventHandler(this.buttonDelDialogue_Click);
            // 
            // listViewDialogue
            // 
            this.listViewDialogue.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewDialogue.FullRowSelect = true;
            this.listViewDialogue.HideSelection = false;
            this.listViewDialogue.Location = new System.Drawing.Point(12, 214);
            this.listViewDialogue.MultiSelect = false;
            this.listViewDialogue.Name = "listViewDialogue";
            this.listViewDialogue.Size = new System.Drawing.Size(376, 368);
            this.listViewDialogue.TabIndex = 17;
            this.listViewDialogue.UseCompatibleStateImageBehavior = false;
            this.listViewDialogue.View = System.Windows.Forms.View.Details;
            this.listViewDialogue.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewDialogue_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "对白内容";
            this.columnHeader1.Width = 140;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "头像位置";
            this.columnHeader2.Width = 56;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "说话人身份";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "NPC名称";
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "语音文件";
            this.columnHeader5.Width = 44;
            // 
            // tabPageAccept
            // 
            this.tabPageAccept.Controls.Add(this.groupBox1);
            this.tabPageAccept.Location = new System.Drawing.Point(4, 22);
            this.tabPageAccept.Name = "tabPageAccept";
            this.tabPageAccept.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccept.Size = new System.Drawing.Size(850, 606);
            this.tabPageAccept.TabIndex = 1;
            this.tabPageAccept.Text = "接受条件";
            this.tabPageAccept.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonAcceptProfession);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.buttonAcceptReward);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.buttonTitle);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.buttonMutexTasks);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.checkBoxAnyOne);
            this.groupBox1.Controls.Add(this.buttonPreTasks);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.buttonClearAcceptNpc);
            this.groupBox1.Controls.Add(this.buttonAcceptNpc);
            this.groupBox1.Controls.Add(this.labelAcceptNpc);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxAcceptPrestige);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBoxAcceptPrestigeType);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBoxFactionLevelMax);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.textBoxFactionLevelMin);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.textBoxRoleLevelMax);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBoxRoleLevelMin);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.comboBoxWeek);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.comboBoxAcceptMode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 242);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "接受要求";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "接受方式";
            // 
            // comboBoxAcceptMode
            // 
            this.comboBoxAcceptMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAcceptMode.FormattingEnabled = true;
            this.comboBoxAcceptMode.Items.AddRange(new object[] {
            "NPC接取",
            "自动接取"});
            this.comboBoxAcceptMode.Location = new System.Drawing.Point(82, 22);
            this.comboBoxAcceptMode.Name = "comboBoxAcceptMode";
            this.comboBoxAcceptMode.Size = new System.Drawing.Size(120, 20);
            this.comboBoxAcceptMode.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(222, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "可接日期";
            // 
            // comboBoxWeek
            // 
            this.comboBoxWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeek.FormattingEnabled = true;
            this.comboBoxWeek.Items.AddRange(new object[] {
            "不限",
            "星期一",
            "星期二",
            "星期三",
            "星期四",
            "星期五",
            "星期六",
            "星期日"});
            this.comboBoxWeek.Location = new System.Drawing.Point(292, 22);
            this.comboBoxWeek.Name = "comboBoxWeek";
            this.comboBoxWeek.Size = new System.Drawing.Size(120, 20);
            this.comboBoxWeek.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "角色等级";
            // 
            // textBoxRoleLevelMin
            // 
            this.textBoxRoleLevelMin.Location = new System.Drawing.Point(82, 51);
            this.textBoxRoleLevelMin.Name = "textBoxRoleLevelMin";
            this.textBoxRoleLevelMin.Size = new System.Drawing.Size(52, 21);
            this.textBoxRoleLevelMin.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(140, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "~";
            // 
            // textBoxRoleLevelMax
            // 
            this.textBoxRoleLevelMax.Location = new System.Drawing.Point(150, 51);
            this.textBoxRoleLevelMax.Name = "textBoxRoleLevelMax";
            this.textBoxRoleLevelMax.Size = new System.Drawing.Size(52, 21);
            this.textBoxRoleLevelMax.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(222, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "帮派等级";
            // 
            // textBoxFactionLevelMin
            // 
            this.textBoxFactionLevelMin.Location = new System.Drawing.Point(292, 51);
            this.textBoxFactionLevelMin.Name = "textBoxFactionLevelMin";
            this.textBoxFactionLevelMin.Size = new System.Drawing.Size(52, 21);
            this.textBoxFactionLevelMin.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(350, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 10;
            this.label18.Text = "~";
            // 
            // textBoxFactionLevelMax
            // 
            this.textBoxFactionLevelMax.Location = new System.Drawing.Point(360, 51);
            this.textBoxFactionLevelMax.Name = "textBoxFactionLevelMax";
            this.textBoxFactionLevelMax.Size = new System.Drawing.Size(52, 21);
            this.textBoxFactionLevelMax.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "声望类型";
            // 
            // textBoxAcceptPrestigeType
            // 
            this.textBoxAcceptPrestigeType.Location = new System.Drawing.Point(82, 80);
            this.textBoxAcceptPrestigeType.Name = "textBoxAcceptPrestigeType";
            this.textBoxAcceptPrestigeType.Size = new System.Drawing.Size(120, 21);
            this.textBoxAcceptPrestigeType.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(222, 83);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 14;
            this.label12.Text = "声望值";
            // 
            // textBoxAcceptPrestige
            // 
            this.textBoxAcceptPrestige.Location = new System.Drawing.Point(292, 80);
            this.textBoxAcceptPrestige.Name = "textBoxAcceptPrestige";
            this.textBoxAcceptPrestige.Size = new System.Drawing.Size(120, 21);
            this.textBoxAcceptPrestige.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "接任务NPC";
            // 
            // labelAcceptNpc
            // 
            this.labelAcceptNpc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelAcceptNpc.Location = new System.Drawing.Point(82, 109);
            this.labelAcceptNpc.Name = "labelAcceptNpc";
            this.labelAcceptNpc.Size = new System.Drawing.Size(200, 21);
            this.labelAcceptNpc.TabIndex = 17;
            this.labelAcceptNpc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAcceptNpc
            // 
            this.buttonAcceptNpc.Location = new System.Drawing.Point(286, 108);
            this.buttonAcceptNpc.Name = "buttonAcceptNpc";
            this.buttonAcceptNpc.Size = new System.Drawing.Size(32, 23);
            this.buttonAcceptNpc.TabIndex = 18;
            this.buttonAcceptNpc.Text = "...";
            this.buttonAcceptNpc.UseVisualStyleBackColor = true;
            this.buttonAcceptNpc.Click += new System.EventHandler(this.buttonAcceptNpc_Click);
            // 
            // buttonClearAcceptNpc
            // 
            this.buttonClearAcceptNpc.Location = new System.Drawing.Point(322, 108);
            this.buttonClearAcceptNpc.Name = "buttonClearAcceptNpc";
            this.buttonClearAcceptNpc.Size = new System.Drawing.Size(60, 23);
            this.buttonClearAcceptNpc.TabIndex = 19;
            this.buttonClearAcceptNpc.Text = "清除";
            this.buttonClearAcceptNpc.UseVisualStyleBackColor = true;
            this.buttonClearAcceptNpc.Click += new System.EventHandler(this.buttonClearAcceptNpc_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 141);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 20;
            this.label13.Text = "前置任务";
            // 
            // buttonPreTasks
            // 
            this.buttonPreTasks.Location = new System.Drawing.Point(82, 138);
            this.buttonPreTasks.Name = "buttonPreTasks";
            this.buttonPreTasks.Size = new System.Drawing.Size(100, 23);
            this.buttonPreTasks.TabIndex = 21;
            this.buttonPreTasks.Text = "设置...";
            this.buttonPreTasks.UseVisualStyleBackColor = true;
            this.buttonPreTasks.Click += new System.EventHandler(this.button_PreTasks_Click);
            // 
            // checkBoxAnyOne
            // 
            this.checkBoxAnyOne.AutoSize = true;
            this.checkBoxAnyOne.Location = new System.Drawing.Point(222, 140);
            this.checkBoxAnyOne.Name = "checkBoxAnyOne";
            this.checkBoxAnyOne.Size = new System.Drawing.Size(119, 16);
            this.checkBoxAnyOne.TabIndex = 22;
            this.checkBoxAnyOne.Text = "完成任意一个即可";
            this.checkBoxAnyOne.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 170);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 23;
            this.label17.Text = "互斥任务";
            // 
            // buttonMutexTasks
            // 
            this.buttonMutexTasks.Location = new System.Drawing.Point(82, 167);
            this.buttonMutexTasks.Name = "buttonMutexTasks";
            this.buttonMutexTasks.Size = new System.Drawing.Size(100, 23);
            this.buttonMutexTasks.TabIndex = 24;
            this.buttonMutexTasks.Text = "设置...";
            this.buttonMutexTasks.UseVisualStyleBackColor = true;
            this.buttonMutexTasks.Click += new System.EventHandler(this.button_MutexTasks_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(222, 170);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 25;
            this.label14.Text = "需要称号";
            // 
            // buttonTitle
            // 
            this.buttonTitle.Location = new System.Drawing.Point(292, 167);
            this.buttonTitle.Name = "buttonTitle";
            this.buttonTitle.Size = new System.Drawing.Size(100, 23);
            this.buttonTitle.TabIndex = 26;
            this.buttonTitle.Text = "设置...";
            this.buttonTitle.UseVisualStyleBackColor = true;
            this.buttonTitle.Click += new System.EventHandler(this.button_Title_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 199);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 27;
            this.label19.Text = "接受奖励";
            // 
            // buttonAcceptReward
            // 
            this.buttonAcceptReward.Location = new System.Drawing.Point(82, 196);
            this.buttonAcceptReward.Name = "buttonAcceptReward";
            this.buttonAcceptReward.Size = new System.Drawing.Size(100, 23);
            this.buttonAcceptReward.TabIndex = 28;
            this.buttonAcceptReward.Text = "设置...";
            this.buttonAcceptReward.UseVisualStyleBackColor = true;
            this.buttonAcceptReward.Click += new System.EventHandler(this.button_AcceptReward_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(222, 199);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 29;
            this.label41.Text = "职业限制";
            // 
            // buttonAcceptProfession
            // 
            this.buttonAcceptProfession.Location = new System.Drawing.Point(292, 196);
            this.buttonAcceptProfession.Name = "buttonAcceptProfession";
            this.buttonAcceptProfession.Size = new System.Drawing.Size(100, 23);
            this.buttonAcceptProfession.TabIndex = 30;
            this.buttonAcceptProfession.Text = "设置...";
            this.buttonAcceptProfession.UseVisualStyleBackColor = true;
            this.buttonAcceptProfession.Click += new System.EventHandler(this.buttonAcceptProfession_Click);
            // 
            // tabPageFail
            // 
            this.tabPageFail.Controls.Add(this.checkBoxPlayerOffline);
            this.tabPageFail.Controls.Add(this.checkBoxRoleDead);
            this.tabPageFail.Controls.Add(this.label20);
            this.tabPageFail.Location = new System.Drawing.Point(4, 22);
            this.tabPageFail.Name = "tabPageFail";
            this.tabPageFail.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFail.Size = new System.Drawing.Size(850, 606);
            this.tabPageFail.TabIndex = 2;
            this.tabPageFail.Text = "失败条件";
            this.tabPageFail.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "以下情况任务失败：";
            // 
            // checkBoxRoleDead
            // 
            this.checkBoxRoleDead.AutoSize = true;
            this.checkBoxRoleDead.Location = new System.Drawing.Point(24, 38);
            this.checkBoxRoleDead.Name = "checkBoxRoleDead";
            this.checkBoxRoleDead.Size = new System.Drawing.Size(71, 16);
            this.checkBoxRoleDead.TabIndex = 1;
            this.checkBoxRoleDead.Text = "角色死亡";
            this.checkBoxRoleDead.UseVisualStyleBackColor = true;
            // 
            // checkBoxPlayerOffline
            // 
            this.checkBoxPlayerOffline.AutoSize = true;
            this.checkBoxPlayerOffline.Location = new System.Drawing.Point(24, 62);
            this.checkBoxPlayerOffline.Name = "checkBoxPlayerOffline";
            this.checkBoxPlayerOffline.Size = new System.Drawing.Size(71, 16);
            this.checkBoxPlayerOffline.TabIndex = 2;
            this.checkBoxPlayerOffline.Text = "玩家下线";
            this.checkBoxPlayerOffline.UseVisualStyleBackColor = true;
            // 
            // tabPageComplete
            // 
            this.tabPageComplete.Controls.Add(this.groupBox3);
            this.tabPageComplete.Controls.Add(this.groupBox2);
            this.tabPageComplete.Location = new System.Drawing.Point(4, 22);
            this.tabPageComplete.Name = "tabPageComplete";
            this.tabPageComplete.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComplete.Size = new System.Drawing.Size(850, 606);
            this.tabPageComplete.TabIndex = 3;
            this.tabPageComplete.Text = "完成条件";
            this.tabPageComplete.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonClearCompleteNpc);
            this.groupBox2.Controls.Add(this.buttonCompleteNpc);
            this.groupBox2.Controls.Add(this.labelCompleteNpc);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.textBoxCompletePrestige);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.textBoxCompletePrestigeType);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.textBoxCompleteRoleGold);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.textBoxCompleteRoleLevel);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.comboBoxCompleteMode);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(430, 144);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "完成要求";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "完成方式";
            // 
            // comboBoxCompleteMode
            // 
            this.comboBoxCompleteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCompleteMode.FormattingEnabled = true;
            this.comboBoxCompleteMode.Items.AddRange(new object[] {
            "NPC交付",
            "自动完成"});
            this.comboBoxCompleteMode.Location = new System.Drawing.Point(82, 22);
            this.comboBoxCompleteMode.Name = "comboBoxCompleteMode";
            this.comboBoxCompleteMode.Size = new System.Drawing.Size(120, 20);
            this.comboBoxCompleteMode.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 54);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 2;
            this.label23.Text = "角色等级";
            // 
            // textBoxCompleteRoleLevel
            // 
            this.textBoxCompleteRoleLevel.Location = new System.Drawing.Point(82, 51);
            this.textBoxCompleteRoleLevel.Name = "textBoxCompleteRoleLevel";
            this.textBoxCompleteRoleLevel.Size = new System.Drawing.Size(120, 21);
            this.textBoxCompleteRoleLevel.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(222, 54);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 4;
            this.label25.Text = "金钱";
            // 
            // textBoxCompleteRoleGold
            // 
            this.textBoxCompleteRoleGold.Location = new System.Drawing.Point(292, 51);
            this.textBoxCompleteRoleGold.Name = "textBoxCompleteRoleGold";
            this.textBoxCompleteRoleGold.Size = new System.Drawing.Size(120, 21);
            this.textBoxCompleteRoleGold.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 83);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 6;
            this.label26.Text = "声望类型";
            // 
            // textBoxCompletePrestigeType
            // 
            this.textBoxCompletePrestigeType.Location = new System.Drawing.Point(82, 80);
            this.textBoxCompletePrestigeType.Name = "textBoxCompletePrestigeType";
            this.textBoxCompletePrestigeType.Size = new System.Drawing.Size(120, 21);
            this.textBoxCompletePrestigeType.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(222, 83);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "声望值";
            // 
            // textBoxCompletePrestige
            // 
            this.textBoxCompletePrestige.Location = new System.Drawing.Point(292, 80);
            this.textBoxCompletePrestige.Name = "textBoxCompletePrestige";
            this.textBoxCompletePrestige.Size = new System.Drawing.Size(120, 21);
            this.textBoxCompletePrestige.TabIndex = 9;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 112);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 12);
            this.label21.TabIndex = 10;
            this.label21.Text = "交任务NPC";
            // 
            // labelCompleteNpc
            // 
            this.labelCompleteNpc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCompleteNpc.Location = new System.Drawing.Point(82, 109);
            this.labelCompleteNpc.Name = "labelCompleteNpc";
            this.labelCompleteNpc.Size = new System.Drawing.Size(200, 21);
            this.labelCompleteNpc.TabIndex = 11;
            this.labelCompleteNpc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonCompleteNpc
            // 
            this.buttonCompleteNpc.Location = new System.Drawing.Point(286, 108);
            this.buttonCompleteNpc.Name = "buttonCompleteNpc";
            this.buttonCompleteNpc.Size = new System.Drawing.Size(32, 23);
            this.buttonCompleteNpc.TabIndex = 12;
            this.buttonCompleteNpc.Text = "...";
            this.buttonCompleteNpc.UseVisualStyleBackColor = true;
            this.buttonCompleteNpc.Click += new System.EventHandler(this.buttonCompleteNpc_Click);
            // 
            // buttonClearCompleteNpc
            // 
            this.buttonClearCompleteNpc.Location = new System.Drawing.Point(322, 108);
            this.buttonClearCompleteNpc.Name = "buttonClearCompleteNpc";
            this.buttonClearCompleteNpc.Size = new System.Drawing.Size(60, 23);
            this.buttonClearCompleteNpc.TabIndex = 13;
            this.buttonClearCompleteNpc.Text = "清除";
            this.buttonClearCompleteNpc.UseVisualStyleBackColor = true;
            this.buttonClearCompleteNpc.Click += new System.EventHandler(this.buttonClearCompleteNpc_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonCompleteFinishSpecialEvent);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.buttonCompleteConveyNPC);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.buttonCompleteGoToLocation);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.buttonCompleteEdit2);
            this.groupBox3.Controls.Add(this.radioButtonCompleteCollection);
            this.groupBox3.Controls.Add(this.buttonCompleteEdit1);
            this.groupBox3.Controls.Add(this.radioButtonCompleteKillMonster);
            this.groupBox3.Location = new System.Drawing.Point(6, 156);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(430, 170);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "完成目标";
            // 
            // radioButtonCompleteKillMonster
            // 
            this.radioButtonCompleteKillMonster.AutoSize = true;
            this.radioButtonCompleteKillMonster.Location = new System.Drawing.Point(12, 22);
            this.radioButtonCompleteKillMonster.Name = "radioButtonCompleteKillMonster";
            this.radioButtonCompleteKillMonster.Size = new System.Drawing.Size(47, 16);
            this.radioButtonCompleteKillMonster.TabIndex = 0;
            this.radioButtonCompleteKillMonster.Text = "杀怪";
            this.radioButtonCompleteKillMonster.UseVisualStyleBackColor = true;
            // 
            // buttonCompleteEdit1
            // 
            this.buttonCompleteEdit1.Location = new System.Drawing.Point(112, 20);
            this.buttonCompleteEdit1.Name = "buttonCompleteEdit1";
            this.buttonCompleteEdit1.Size = new System.Drawing.Size(100, 23);
            this.buttonCompleteEdit1.TabIndex = 1;
            this.buttonCompleteEdit1.Text = "设置...";
            this.buttonCompleteEdit1.UseVisualStyleBackColor = true;
            this.buttonCompleteEdit1.Click += new System.EventHandler(this.buttonCompleteEdit1_Click);
            // 
            // radioButtonCompleteCollection
            // 
            this.radioButtonCompleteCollection.AutoSize = true;
            this.radioButtonCompleteCollection.Checked = true;
            this.radioButtonCompleteCollection.Location = new System.Drawing.Point(12, 51);
            this.radioButtonCompleteCollection.Name = "radioButtonCompleteCollection";
            this.radioButtonCompleteCollection.Size = new System.Drawing.Size(71, 16);
            this.radioButtonCompleteCollection.TabIndex = 2;
            this.radioButtonCompleteCollection.TabStop = true;
            this.radioButtonCompleteCollection.Text = "收集物品";
            this.radioButtonCompleteCollection.UseVisualStyleBackColor = true;
            // 
            // buttonCompleteEdit2
            // 
            this.buttonCompleteEdit2.Location = new System.Drawing.Point(112, 49);
            this.buttonCompleteEdit2.Name = "buttonCompleteEdit2";
            this.buttonCompleteEdit2.Size = new System.Drawing.Size(100, 23);
            this.buttonCompleteEdit2.TabIndex = 3;
            this.buttonCompleteEdit2.Text = "设置...";
            this.buttonCompleteEdit2.UseVisualStyleBackColor = true;
            this.buttonCompleteEdit2.Click += new System.EventHandler(this.buttonCompleteEdit2_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 81);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 4;
            this.label33.Text = "到达位置";
            // 
            // buttonCompleteGoToLocation
            // 
            this.buttonCompleteGoToLocation.Location = new System.Drawing.Point(112, 78);
            this.buttonCompleteGoToLocation.Name = "buttonCompleteGoToLocation";
            this.buttonCompleteGoToLocation.Size = new System.Drawing.Size(100, 23);
            this.buttonCompleteGoToLocation.TabIndex = 5;
            this.buttonCompleteGoToLocation.Text = "设置...";
            this.buttonCompleteGoToLocation.UseVisualStyleBackColor = true;
            this.buttonCompleteGoToLocation.Click += new System.EventHandler(this.buttonCompleteGoToLocation_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(12, 110);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(47, 12);
            this.label50.TabIndex = 6;
            this.label50.Text = "护送NPC";
            // 
            // buttonCompleteConveyNPC
            // 
            this.buttonCompleteConveyNPC.Location = new System.Drawing.Point(112, 107);
            this.buttonCompleteConveyNPC.Name = "buttonCompleteConveyNPC";
            this.buttonCompleteConveyNPC.Size = new System.Drawing.Size(100, 23);
            this.buttonCompleteConveyNPC.TabIndex = 7;
            this.buttonCompleteConveyNPC.Text = "设置...";
            this.buttonCompleteConveyNPC.UseVisualStyleBackColor = true;
            this.buttonCompleteConveyNPC.Click += new System.EventHandler(this.buttonCompleteConveyNPC_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(12, 139);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 12);
            this.label51.TabIndex = 8;
            this.label51.Text = "特殊事件";
            // 
            // buttonCompleteFinishSpecialEvent
            // 
            this.buttonCompleteFinishSpecialEvent.Location = new System.Drawing.Point(112, 136);
            this.buttonCompleteFinishSpecialEvent.Name = "buttonCompleteFinishSpecialEvent";
            this.buttonCompleteFinishSpecialEvent.Size = new System.Drawing.Size(100, 23);
            this.buttonCompleteFinishSpecialEvent.TabIndex = 9;
            this.buttonCompleteFinishSpecialEvent.Text = "设置...";
            this.buttonCompleteFinishSpecialEvent.UseVisualStyleBackColor = true;
            this.buttonCompleteFinishSpecialEvent.Click += new System.EventHandler(this.buttonCompleteFinishSpecialEvent_Click);
            // 
            // tabPageReward
            // 
            this.tabPageReward.Controls.Add(this.textBoxRewardBroadcast);
            this.tabPageReward.Controls.Add(this.comboBoxBroadcastType);
            this.tabPageReward.Controls.Add(this.checkBoxRewardBroadcast);
            this.tabPageReward.Controls.Add(this.checkBox_RefreshTaskLibrary);
            this.tabPageReward.Controls.Add(this.checkBoxRewardDeleteTitle);
            this.tabPageReward.Controls.Add(this.buttonRewardClearTitle);
            this.tabPageReward.Controls.Add(this.labelRewardTitle);
            this.tabPageReward.Controls.Add(this.buttonRewardTitle);
            this.tabPageReward.Controls.Add(this.buttonRewardTask);
            this.tabPageReward.Controls.Add(this.labelRewardTask);
            this.tabPageReward.Controls.Add(this.label35);
            this.tabPageReward.Controls.Add(this.groupBox11);
            this.tabPageReward.Controls.Add(this.groupBox4);
            this.tabPageReward.Location = new System.Drawing.Point(4, 22);
            this.tabPageReward.Name = "tabPageReward";
            this.tabPageReward.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReward.Size = new System.Drawing.Size(850, 606);
            this.tabPageReward.TabIndex = 4;
            this.tabPageReward.Text = "任务奖励";
            this.tabPageReward.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBoxRewardPrestige);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.textBoxRewardPrestigeType);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.textBoxRewardFactionExp);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.textBoxRewardExp);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.textBoxRewardIngot);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.textBoxRewardGold);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(430, 116);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "基础奖励";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "金钱";
            // 
            // textBoxRewardGold
            // 
            this.textBoxRewardGold.Location = new System.Drawing.Point(82, 22);
            this.textBoxRewardGold.Name = "textBoxRewardGold";
            this.textBoxRewardGold.Size = new System.Drawing.Size(120, 21);
            this.textBoxRewardGold.TabIndex = 1;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(222, 25);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(29, 12);
            this.label54.TabIndex = 2;
            this.label54.Text = "元宝";
            // 
            // textBoxRewardIngot
            // 
            this.textBoxRewardIngot.Location = new System.Drawing.Point(292, 22);
            this.textBoxRewardIngot.Name = "textBoxRewardIngot";
            this.textBoxRewardIngot.Size = new System.Drawing.Size(120, 21);
            this.textBoxRewardIngot.TabIndex = 3;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 54);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 4;
            this.label30.Text = "经验";
            // 
            // textBoxRewardExp
            // 
            this.textBoxRewardExp.Location = new System.Drawing.Point(82, 51);
            this.textBoxRewardExp.Name = "textBoxRewardExp";
            this.textBoxRewardExp.Size = new System.Drawing.Size(120, 21);
            this.textBoxRewardExp.TabIndex = 5;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(222, 54);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 6;
            this.label53.Text = "帮派经验";
            // 
            // textBoxRewardFactionExp
            // 
            this.textBoxRewardFactionExp.Location = new System.Drawing.Point(292, 51);
            this.textBoxRewardFactionExp.Name = "textBoxRewardFactionExp";
            this.textBoxRewardFactionExp.Size = new System.Drawing.Size(120, 21);
            this.textBoxRewardFactionExp.TabIndex = 7;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 83);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 8;
            this.label31.Text = "声望类型";
            // 
            // textBoxRewardPrestigeType
            // 
            this.textBoxRewardPrestigeType.Location = new System.Drawing.Point(82, 80);
            this.textBoxRewardPrestigeType.Name = "textBoxRewardPrestigeType";
            this.textBoxRewardPrestigeType.Size = new System.Drawing.Size(120, 21);
            this.textBoxRewardPrestigeType.TabIndex = 9;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(222, 83);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 10;
            this.label32.Text = "声望值";
            // 
            // textBoxRewardPrestige
            // 
            this.textBoxRewardPrestige.Location = new System.Drawing.Point(292, 80);
            this.textBoxRewardPrestige.Name = "textBoxRewardPrestige";
            this.textBoxRewardPrestige.Size = new System.Drawing.Size(120, 21);
            this.textBoxRewardPrestige.TabIndex = 11;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.buttonTransferToLocation);
            this.groupBox11.Controls.Add(this.label28);
            this.groupBox11.Controls.Add(this.buttonRewardMonsterControllerTrigger);
            this.groupBox11.Controls.Add(this.label49);
            this.groupBox11.Controls.Add(this.buttonRewardSkill);
            this.groupBox11.Controls.Add(this.label52);
            this.groupBox11.Controls.Add(this.buttonProfessionRewardItem);
            this.groupBox11.Controls.Add(this.label56);
            this.groupBox11.Controls.Add(this.buttonRewardItem);
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Location = new System.Drawing.Point(6, 128);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(430, 164);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "物品与技能";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "奖励物品";
            // 
            // buttonRewardItem
            // 
            this.buttonRewardItem.Location = new System.Drawing.Point(92, 20);
            this.buttonRewardItem.Name = "buttonRewardItem";
            this.buttonRewardItem.Size = new System.Drawing.Size(100, 23);
            this.buttonRewardItem.TabIndex = 1;
            this.buttonRewardItem.Text = "设置...";
            this.buttonRewardItem.UseVisualStyleBackColor = true;
            this.buttonRewardItem.Click += new System.EventHandler(this.button_RewardItem_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(12, 51);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(77, 12);
            this.label56.TabIndex = 2;
            this.label56.Text = "职业专有物品";
            // 
            // buttonProfessionRewardItem
            // 
            this.buttonProfessionRewardItem.Location = new System.Drawing.Point(92, 48);
            this.buttonProfessionRewardItem.Name = "buttonProfessionRewardItem";
            this.buttonProfessionRewardItem.Size = new System.Drawing.Size(100, 23);
            this.buttonProfessionRewardItem.TabIndex = 3;
            this.buttonProfessionRewardItem.Text = "设置...";
            this.buttonProfessionRewardItem.UseVisualStyleBackColor = true;
            this.buttonProfessionRewardItem.Click += new System.EventHandler(this.buttonProfessionRewardItem_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(12, 79);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(53, 12);
            this.label52.TabIndex = 4;
            this.label52.Text = "奖励技能";
            // 
            // buttonRewardSkill
            // 
            this.buttonRewardSkill.Location = new System.Drawing.Point(92, 76);
            this.buttonRewardSkill.Name = "buttonRewardSkill";
            this.buttonRewardSkill.Size = new System.Drawing.Size(100, 23);
            this.buttonRewardSkill.TabIndex = 5;
            this.buttonRewardSkill.Text = "设置...";
            this.buttonRewardSkill.UseVisualStyleBackColor = true;
            this.buttonRewardSkill.Click += new System.EventHandler(this.buttonRewardSkill_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(12, 107);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 6;
            this.label49.Text = "刷怪触发";
            // 
            // buttonRewardMonsterControllerTrigger
            // 
            this.buttonRewardMonsterControllerTrigger.Location = new System.Drawing.Point(92, 104);
            this.buttonRewardMonsterControllerTrigger.Name = "buttonRewardMonsterControllerTrigger";
            this.buttonRewardMonsterControllerTrigger.Size = new System.Drawing.Size(100, 23);
            this.buttonRewardMonsterControllerTrigger.TabIndex = 7;
            this.buttonRewardMonsterControllerTrigger.Text = "设置...";
            this.buttonRewardMonsterControllerTrigger.UseVisualStyleBackColor = true;
            this.buttonRewardMonsterControllerTrigger.Click += new System.EventHandler(this.buttonRewardMonsterControllerTrigger_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 135);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "传送到位置";
            // 
            // buttonTransferToLocation
            // 
            this.buttonTransferToLocation.Location = new System.Drawing.Point(92, 132);
            this.buttonTransferToLocation.Name = "buttonTransferToLocation";
            this.buttonTransferToLocation.Size = new System.Drawing.Size(100, 23);
            this.buttonTransferToLocation.TabIndex = 9;
            this.buttonTransferToLocation.Text = "设置...";
            this.buttonTransferToLocation.UseVisualStyleBackColor = true;
            this.buttonTransferToLocation.Click += new System.EventHandler(this.button_TransferToLocation_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(448, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 2;
            this.label35.Text = "后续任务";
            // 
            // labelRewardTask
            // 
            this.labelRewardTask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelRewardTask.Location = new System.Drawing.Point(518, 12);
            this.labelRewardTask.Name = "labelRewardTask";
            this.labelRewardTask.Size = new System.Drawing.Size(200, 21);
            this.labelRewardTask.TabIndex = 3;
            this.labelRewardTask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonRewardTask
            // 
            this.buttonRewardTask.Location = new System.Drawing.Point(722, 11);
            this.buttonRewardTask.Name = "buttonRewardTask";
            this.buttonRewardTask.Size = new System.Drawing.Size(32, 23);
            this.buttonRewardTask.TabIndex = 4;
            this.buttonRewardTask.Text = "...";
            this.buttonRewardTask.UseVisualStyleBackColor = true;
            this.buttonRewardTask.Click += new System.EventHandler(this.button_RewardTask_Click);
            // 
            // buttonRewardTitle
            // 
            this.buttonRewardTitle.Location = new System.Drawing.Point(448, 41);
            this.buttonRewardTitle.Name = "buttonRewardTitle";
            this.buttonRewardTitle.Size = new System.Drawing.Size(66, 23);
            this.buttonRewardTitle.TabIndex = 5;
            this.buttonRewardTitle.Text = "奖励称号";
            this.buttonRewardTitle.UseVisualStyleBackColor = true;
            this.buttonRewardTitle.Click += new System.EventHandler(this.button_RewardTitle_Click);
            // 
            // labelRewardTitle
            // 
            this.labelRewardTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelRewardTitle.Location = new System.Drawing.Point(518, 42);
            this.labelRewardTitle.Name = "labelRewardTitle";
            this.labelRewardTitle.Size = new System.Drawing.Size(200, 21);
            this.labelRewardTitle.TabIndex = 6;
            this.labelRewardTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonRewardClearTitle
            // 
            this.buttonRewardClearTitle.Location = new System.Drawing.Point(722, 41);
            this.buttonRewardClearTitle.Name = "buttonRewardClearTitle";
            this.buttonRewardClearTitle.Size = new System.Drawing.Size(60, 23);
            this.buttonRewardClearTitle.TabIndex = 7;
            this.buttonRewardClearTitle.Text = "清除";
            this.buttonRewardClearTitle.UseVisualStyleBackColor = true;
            this.buttonRewardClearTitle.Click += new System.EventHandler(this.button_RewardClearTitle_Click);
            // 
            // checkBoxRewardDeleteTitle
            // 
            this.checkBoxRewardDeleteTitle.AutoSize = true;
            this.checkBoxRewardDeleteTitle.Location = new System.Drawing.Point(518, 72);
            this.checkBoxRewardDeleteTitle.Name = "checkBoxRewardDeleteTitle";
            this.checkBoxRewardDeleteTitle.Size = new System.Drawing.Size(71, 16);
            this.checkBoxRewardDeleteTitle.TabIndex = 8;
            this.checkBoxRewardDeleteTitle.Text = "删除称号";
            this.checkBoxRewardDeleteTitle.UseVisualStyleBackColor = true;
            // 
            // checkBox_RefreshTaskLibrary
            // 
            this.checkBox_RefreshTaskLibrary.AutoSize = true;
            this.checkBox_RefreshTaskLibrary.Location = new System.Drawing.Point(628, 72);
            this.checkBox_RefreshTaskLibrary.Name = "checkBox_RefreshTaskLibrary";
            this.checkBox_RefreshTaskLibrary.Size = new System.Drawing.Size(83, 16);
            this.checkBox_RefreshTaskLibrary.TabIndex = 9;
            this.checkBox_RefreshTaskLibrary.Text = "刷新任务库";
            this.checkBox_RefreshTaskLibrary.UseVisualStyleBackColor = true;
            // 
            // checkBoxRewardBroadcast
            // 
            this.checkBoxRewardBroadcast.AutoSize = true;
            this.checkBoxRewardBroadcast.Location = new System.Drawing.Point(448, 100);
            this.checkBoxRewardBroadcast.Name = "checkBoxRewardBroadcast";
            this.checkBoxRewardBroadcast.Size = new System.Drawing.Size(47, 16);
            this.checkBoxRewardBroadcast.TabIndex = 10;
            this.checkBoxRewardBroadcast.Text = "广播";
            this.checkBoxRewardBroadcast.UseVisualStyleBackColor = true;
            this.checkBoxRewardBroadcast.CheckedChanged += new System.EventHandler(this.checkBox_RewardBroadcast_CheckedChanged);
            // 
            // comboBoxBroadcastType
            // 
            this.comboBoxBroadcastType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBroadcastType.Enabled = false;
            this.comboBoxBroadcastType.FormattingEnabled = true;
            this.comboBoxBroadcastType.Location = new System.Drawing.Point(518, 98);
            this.comboBoxBroadcastType.Name = "comboBoxBroadcastType";
            this.comboBoxBroadcastType.Size = new System.Drawing.Size(200, 20);
            this.comboBoxBroadcastType.TabIndex = 11;
            // 
            // textBoxRewardBroadcast
            // 
            this.textBoxRewardBroadcast.Enabled = false;
            this.textBoxRewardBroadcast.Location = new System.Drawing.Point(518, 126);
            this.textBoxRewardBroadcast.Multiline = true;
            this.textBoxRewardBroadcast.Name = "textBoxRewardBroadcast";
            this.textBoxRewardBroadcast.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRewardBroadcast.Size = new System.Drawing.Size(320, 80);
            this.textBoxRewardBroadcast.TabIndex = 12;
            // 
            // buttonSaveData
            // 
            this.buttonSaveData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveData.Location = new System.Drawing.Point(671, 639);
            this.buttonSaveData.Name = "buttonSaveData";
            this.buttonSaveData.Size = new System.Drawing.Size(90, 23);
            this.buttonSaveData.TabIndex = 1;
            this.buttonSaveData.Text = "保存任务";
            this.buttonSaveData.UseVisualStyleBackColor = true;
            this.buttonSaveData.Click += new System.EventHandler(this.ToolButtonSave_Click);
            // 
            // buttonReloadData
            // 
            this.buttonReloadData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReloadData.Location = new System.Drawing.Point(767, 639);
            this.buttonReloadData.Name = "buttonReloadData";
            this.buttonReloadData.Size = new System.Drawing.Size(90, 23);
            this.buttonReloadData.TabIndex = 2;
            this.buttonReloadData.Text = "重新加载";
            this.buttonReloadData.UseVisualStyleBackColor = true;
            this.buttonReloadData.Click += new System.EventHandler(this.ReloadTask);
            // 
            // MMOTaskEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 716);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MMOTaskEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "任务编辑器";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageBasic.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPageAccept.ResumeLayout(false);
            this.tabPageAccept.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageFail.ResumeLayout(false);
            this.tabPageFail.PerformLayout();
            this.tabPageComplete.ResumeLayout(false);
            this.tabPageComplete.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPageReward.ResumeLayout(false);
            this.tabPageReward.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripButton toolStripButtonWildcard;
    }
}
