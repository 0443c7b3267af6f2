namespace MMOTaskEditor
{
    partial class SetDialogueDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxVoice = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxDelay = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxDialogFrame = new System.Windows.Forms.ComboBox();
            this.buttonVoice = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonDialogueNpc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonRoleSelf = new System.Windows.Forms.RadioButton();
            this.radioButtonRoleNPC = new System.Windows.Forms.RadioButton();
            this.labelDialogueNpc = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonLeftPos = new System.Windows.Forms.RadioButton();
            this.radioButtonRightPos = new System.Windows.Forms.RadioButton();
            this.listViewDialogue = new System.Windows.Forms.ListView();
            this.content = new System.Windows.Forms.ColumnHeader();
            this.headposition = new System.Windows.Forms.ColumnHeader();
            this.role = new System.Windows.Forms.ColumnHeader();
            this.npc = new System.Windows.Forms.ColumnHeader();
            this.delay = new System.Windows.Forms.ColumnHeader();
            this.dialogframetype = new System.Windows.Forms.ColumnHeader();
            this.voice = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxDialogueType = new System.Windows.Forms.ComboBox();
            this.buttonDelDialogue = new System.Windows.Forms.Button();
            this.textBoxDialogue = new System.Windows.Forms.TextBox();
            this.buttonModifyDialogue = new System.Windows.Forms.Button();
            this.buttonAddDialogue = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxVoice);
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Controls.Add(this.textBoxDelay);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.comboBoxDialogFrame);
            this.groupBox5.Controls.Add(this.buttonVoice);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.buttonDialogueNpc);
            this.groupBox5.Controls.Add(this.groupBox1);
            this.groupBox5.Controls.Add(this.labelDialogueNpc);
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Controls.Add(this.listViewDialogue);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.comboBoxDialogueType);
            this.groupBox5.Controls.Add(this.buttonDelDialogue);
            this.groupBox5.Controls.Add(this.textBoxDialogue);
            this.groupBox5.Controls.Add(this.buttonModifyDialogue);
            this.groupBox5.Controls.Add(this.buttonAddDialogue);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(663, 602);
            this.groupBox5.TabIndex = 62;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "对白";
            // 
            // textBoxVoice
            // 
            this.textBoxVoice.Location = new System.Drawing.Point(357, 199);
            this.textBoxVoice.Name = "textBoxVoice";
            this.textBoxVoice.Size = new System.Drawing.Size(131, 21);
            this.textBoxVoice.TabIndex = 64;
            this.textBoxVoice.Text = "-1";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(6, 246);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(650, 2);
            this.groupBox3.TabIndex = 63;
            this.groupBox3.TabStop = false;
            // 
            // textBoxDelay
            // 
            this.textBoxDelay.Location = new System.Drawing.Point(93, 164);
            this.textBoxDelay.Name = "textBoxDelay";
            this.textBoxDelay.Size = new System.Drawing.Size(162, 21);
            this.textBoxDelay.TabIndex = 53;
            this.textBoxDelay.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 167);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 52;
            this.label10.Text = "延时";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 51;
            this.label9.Text = "UI气泡类型";
            // 
            // comboBoxDialogFrame
            // 
            this.comboBoxDialogFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDialogFrame.FormattingEnabled = true;
            this.comboBoxDialogFrame.Location = new System.Drawing.Point(93, 199);
            this.comboBoxDialogFrame.Name = "comboBoxDialogFrame";
            this.comboBoxDialogFrame.Size = new System.Drawing.Size(162, 20);
            this.comboBoxDialogFrame.TabIndex = 50;
            // 
            // buttonVoice
            // 
            this.buttonVoice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonVoice.Location = new System.Drawing.Point(494, 198);
            this.buttonVoice.Name = "buttonVoice";
            this.buttonVoice.Size = new System.Drawing.Size(32, 23);
            this.buttonVoice.TabIndex = 49;
            this.buttonVoice.Text = "...";
            this.buttonVoice.UseVisualStyleBackColor = true;
            this.buttonVoice.Click += new System.EventHandler(this.buttonVoice_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(286, 202);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 47;
            this.label8.Text = "语音文件ID";
            // 
            // buttonDialogueNpc
            // 
            this.buttonDialogueNpc.Enabled = false;
            this.buttonDialogueNpc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonDialogueNpc.Location = new System.Drawing.Point(225, 127);
            this.buttonDialogueNpc.Name = "buttonDialogueNpc";
            this.buttonDialogueNpc.Size = new System.Drawing.Size(32, 23);
            this.buttonDialogueNpc.TabIndex = 46;
            this.buttonDialogueNpc.Text = "...";
            this.buttonDialogueNpc.UseVisualStyleBackColor = true;
            this.buttonDialogueNpc.Click += new System.EventHandler(this.buttonDialogueNpc_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonRoleSelf);
            this.groupBox1.Controls.Add(this.radioButtonRoleNPC);
            this.groupBox1.Location = new System.Drawing.Point(94, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(162, 32);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            // 
            // radioButtonRoleSelf
            // 
            this.radioButtonRoleSelf.AutoSize = true;
            this.radioButtonRoleSelf.Checked = true;
            this.radioButtonRoleSelf.Location = new System.Drawing.Point(12, 12);
            this.radioButtonRoleSelf.Name = "radioButtonRoleSelf";
            this.radioButtonRoleSelf.Size = new System.Drawing.Size(47, 16);
            this.radioButtonRoleSelf.TabIndex = 24;
            this.radioButtonRoleSelf.TabStop = true;
            this.radioButtonRoleSelf.Text = "主角";
            this.radioButtonRoleSelf.UseVisualStyleBackColor = true;
            this.radioButtonRoleSelf.CheckedChanged += new System.EventHandler(this.radioButtonRoleSelf_CheckedChanged);
            // 
            // radioButtonRoleNPC
            // 
            this.radioButtonRoleNPC.AutoSize = true;
            this.radioButtonRoleNPC.Location = new System.Drawing.Point(87, 12);
            this.radioButtonRoleNPC.Name = "radioButtonRoleNPC";
            this.radioButtonRoleNPC.Size = new System.Drawing.Size(41, 16);
            this.radioButtonRoleNPC.TabIndex = 25;
            this.radioButtonRoleNPC.Text = "NPC";
            this.radioButtonRoleNPC.UseVisualStyleBackColor = true;
            // 
            // labelDialogueNpc
            // 
            this.labelDialogueNpc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDialogueNpc.Enabled = false;
            this.labelDialogueNpc.Location = new System.Drawing.Point(94, 129);
            this.labelDialogueNpc.Name = "labelDialogueNpc";
            this.labelDialogueNpc.Size = new System.Drawing.Size(131, 21);
            this.labelDialogueNpc.TabIndex = 45;
            this.labelDialogueNpc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonLeftPos);
            this.groupBox2.Controls.Add(this.radioButtonRightPos);
            this.groupBox2.Location = new System.Drawing.Point(94, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(162, 32);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            // 
            // radioButtonLeftPos
            // 
            this.radioButtonLeftPos.AutoSize = true;
            this.radioButtonLeftPos.Checked = true;
            this.radioButtonLeftPos.Location = new System.Drawing.Point(11, 11);
            this.radioButtonLeftPos.Name = "radioButtonLeftPos";
            this.radioButtonLeftPos.Size = new System.Drawing.Size(47, 16);
            this.radioButtonLeftPos.TabIndex = 22;
            this.radioButtonLeftPos.TabStop = true;
            this.radioButtonLeftPos.Text = "左边";
            this.radioButtonLeftPos.UseVisualStyleBackColor = true;
            // 
            // radioButtonRightPos
            // 
            this.radioButtonRightPos.AutoSize = true;
            this.radioButtonRightPos.Location = new System.Drawing.Point(87, 11);
            this.radioButtonRightPos.Name = "radioButtonRightPos";
            this.radioButtonRightPos.Size = new System.Drawing.Size(47, 16);
            this.radioButtonRightPos.TabIndex = 23;
            this.radioButtonRightPos.Text = "右边";
            this.radioButtonRightPos.UseVisualStyleBackColor = true;
            // 
            // listViewDialogue
            // 
            this.listViewDialogue.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.content,
            this.headposition,
            this.role,
            this.npc,
            this.delay,
            this.dialogframetype,
            this.voice});
            this.listViewDialogue.FullRowSelect = true;
            this.listViewDialogue.HideSelection = false;
            this.listViewDialogue.Location = new System.Drawing.Point(12, 303);
            this.listViewDialogue.Name = "listViewDialogue";
            this.listViewDialogue.Size = new System.Drawing.Size(640, 285);
            this.listViewDialogue.TabIndex = 21;
            this.listViewDialogue.UseCompatibleStateImageBehavior = false;
            this.listViewDialogue.View = System.Windows.Forms.View.Details;
            this.listViewDialogue.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewDialogue_ItemSelectionChanged);
            // 
            // content
            // 
            this.content.Text = "对白内容";
            this.content.Width = 260;
            // 
            // headposition
            // 
            this.headposition.Text = "头像位置";
            // 
            // role
            // 
            this.role.Text = "说话人身份";
            this.role.Width = 72;
            // 
            // npc
            // 
            this.npc.Text = "NPC名称";
            this.npc.Width = 72;
            // 
            // delay
            // 
            this.delay.Text = "延时";
            this.delay.Width = 40;
            // 
            // dialogframetype
            // 
            this.dialogframetype.Text = "气泡类型";
            this.dialogframetype.Width = 64;
            // 
            // voice
            // 
            this.voice.Text = "语音文件";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "对白类型";
            // 
            // comboBoxDialogueType
            // 
            this.comboBoxDialogueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDialogueType.FormattingEnabled = true;
            this.comboBoxDialogueType.Items.AddRange(new object[] {
            "接任务时对白",
            "已完成但未提交时对白",
            "交任务时对白"});
            this.comboBoxDialogueType.Location = new System.Drawing.Point(94, 27);
            this.comboBoxDialogueType.Name = "comboBoxDialogueType";
            this.comboBoxDialogueType.Size = new System.Drawing.Size(162, 20);
            this.comboBoxDialogueType.TabIndex = 8;
            this.comboBoxDialogueType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDialogueType_SelectedIndexChanged);
            // 
            // buttonDelDialogue
            // 
            this.buttonDelDialogue.Location = new System.Drawing.Point(423, 265);
            this.buttonDelDialogue.Name = "buttonDelDialogue";
            this.buttonDelDialogue.Size = new System.Drawing.Size(106, 23);
            this.buttonDelDialogue.TabIndex = 20;
            this.buttonDelDialogue.Text = "删除";
            this.buttonDelDialogue.UseVisualStyleBackColor = true;
            this.buttonDelDialogue.Click += new System.EventHandler(this.buttonDelDialogue_Click);
            // 
            // textBoxDialogue
            // 
            this.textBoxDialogue.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxDialogue.Location = new System.Drawing.Point(288, 44);
            this.textBoxDialogue.Multiline = true;
            this.textBoxDialogue.Name = "textBoxDialogue";
            this.textBoxDialogue.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDialogue.Size = new System.Drawing.Size(237, 140);
            this.textBoxDialogue.TabIndex = 9;
            // 
            // buttonModifyDialogue
            // 
            this.buttonModifyDialogue.Location = new System.Drawing.Point(258, 265);
            this.buttonModifyDialogue.Name = "buttonModifyDialogue";
            this.buttonModifyDialogue.Size = new System.Drawing.Size(106, 23);
            this.buttonModifyDialogue.TabIndex = 19;
            this.buttonModifyDialogue.Text = "修改";
            this.buttonModifyDialogue.UseVisualStyleBackColor = true;
            this.buttonModifyDialogue.Click += new System.EventHandler(this.buttonModifyDialogue_Click);
            // 
            // buttonAddDialogue
            // 
            this.buttonAddDialogue.Location = new System.Drawing.Point(102, 265);
            this.buttonAddDialogue.Name = "buttonAddDialogue";
            this.buttonAddDialogue.Size = new System.Drawing.Size(100, 23);
            this.buttonAddDialogue.TabIndex = 18;
            this.buttonAddDialogue.Text = "添加";
            this.buttonAddDialogue.UseVisualStyleBackColor = true;
            this.buttonAddDialogue.Click += new System.EventHandler(this.buttonAddDialogue_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "头像位置";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(287, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "对白内容";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "说话人身份";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "NPC";
            // 
            // SetDialogueDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 626);
            this.Controls.Add(this.groupBox5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetDialogueDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "喊话对白设置";
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonDialogueNpc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonRoleSelf;
        private System.Windows.Forms.RadioButton radioButtonRoleNPC;
        private System.Windows.Forms.Label labelDialogueNpc;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonLeftPos;
        private System.Windows.Forms.RadioButton radioButtonRightPos;
        private System.Windows.Forms.ListView listViewDialogue;
        private System.Windows.Forms.ColumnHeader content;
        private System.Windows.Forms.ColumnHeader headposition;
        private System.Windows.Forms.ColumnHeader role;
        private System.Windows.Forms.ColumnHeader npc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxDialogueType;
        private System.Windows.Forms.Button buttonDelDialogue;
        private System.Windows.Forms.TextBox textBoxDialogue;
        private System.Windows.Forms.Button buttonModifyDialogue;
        private System.Windows.Forms.Button buttonAddDialogue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxDelay;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxDialogFrame;
        private System.Windows.Forms.Button buttonVoice;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ColumnHeader delay;
        private System.Windows.Forms.ColumnHeader dialogframetype;
        private System.Windows.Forms.ColumnHeader voice;
        private System.Windows.Forms.TextBox textBoxVoice;
    }
}
