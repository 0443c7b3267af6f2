/*
 * A modal WinForms dialog for editing one kill-monster entry of a task: a monster and how many to
 * kill, an optional drop item with its count and probability, and two flags. The constructor
 * copies an optional KillMonsterData into the public fields and fills the controls, resolving
 * display names from the cfg.CfgMgrTask tables. The two "..." buttons open SelectSingleItemDlg and
 * write the chosen ID straight into a field. OK validates and parses the text boxes into the same
 * fields, then sets DialogResult.OK. The caller reads the public fields once ShowDialog has
 * returned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MMOTaskEditor
{
	/// <summary>
	/// The public fields below are both the dialog's input, seeded by the constructor, and its
	/// output, which the caller reads after an OK result.
	/// </summary>
	public class SelectKilledMonsterPropertyDlg : Form
	{
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox_LevelLimit;
        private System.Windows.Forms.CheckBox checkBox_DropOne;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TextBox textBox_MonsterCount;
        private System.Windows.Forms.TextBox textBox_DropCount;
        private System.Windows.Forms.TextBox textBox_Probability;
        /// <summary>
        /// These two labels only display "[id]name" for the current picks; the IDs themselves live
        /// in monsterId and dropItemId.
        /// </summary>
        private System.Windows.Forms.Label label_Monster;
        private System.Windows.Forms.Label label_DropItem;
        private System.Windows.Forms.Button button_SelectMonster;
        private System.Windows.Forms.Button button_SelectDropItem;
        /// <summary>
        /// 选择的怪物ID
        /// </summary>
        public int monsterId = 0;
        /// <summary>
        /// 需要杀怪数量
        /// </summary>
        public int monsterCount = 0;
        /// <summary>
        /// 掉落物品ID
        /// </summary>
        public int dropItemId = 0;
        /// <summary>
        /// 掉落物品数量
        /// </summary>
        public int dropItemCount = 0;
        /// <summary>
        /// 掉落物品概率
        /// </summary>
        public float dropItemProbability = 0;
        /// <summary>
        /// 玩家等级限制
        /// </summary>
        public bool roleLevelLimit = false;
        /// <summary>
        /// 组队时，组内掉落一份
        /// </summary>
        public bool dropOneInTeam = false;

		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// When monsterData is null, every field stays at zero or false and the controls keep their
        /// designer defaults: "0" in each text box and empty name labels.
        /// </summary>
        public SelectKilledMonsterPropertyDlg(xml.cfg.task.KillMonsterData monsterData = null)
        {
            // The controls are created here, so this call must come before any control property is
            // set below.
            InitializeComponent();
            if (monsterData != null)
            {
                monsterId = monsterData.monsterid;
                monsterCount = monsterData.monstercount;
                dropItemId = monsterData.dropitemid;
                dropItemCount = monsterData.dropitemcount;
                dropItemProbability = monsterData.probability;
                roleLevelLimit = monsterData.rolelevellimit;
                dropOneInTeam = monsterData.droponeinteam;

                // An ID of zero or less counts as "none chosen". In that case the count box stays
                // at its designer "0" even if monsterData carried a non-zero monstercount.
                if (monsterId > 0)
                {
                    // For an ID missing from the monster table, the label is cleared but monsterId
                    // keeps its value, so OK will still accept it.
                    if (cfg.CfgMgrTask.monster.ContainsKey(monsterId))
                    {
                        cfg.monster.Monster mon = cfg.CfgMgrTask.monster[monsterId];
                        label_Monster.Text = "[" + monsterId.ToString() + "]" + mon.name;
                    }
                    else
                        label_Monster.Text = "";
                    textBox_MonsterCount.Text = monsterCount.ToString();
                }
                // The tables are searched in order: itembasic, equip, fragment, petfragment, and
                // the first match supplies the name. For example, ID 5 present only in equip shows
                // "[5]" plus the equip name. If no table holds the ID, the label, count and
                // probability boxes keep their defaults while dropItemId keeps the loaded value.
                if (dropItemId > 0)
                {
                    if (cfg.CfgMgrTask.itembasic.ContainsKey(dropItemId))
                    {
                        cfg.item.ItemBasic item = cfg.CfgMgrTask.itembasic[dropItemId];
                        label_DropItem.Text = "[" + dropItemId.ToString() + "]" + item.name;
                        textBox_DropCount.Text = dropItemCount.ToString();
                        // float.ToString uses the current culture, which is also what
                        // Convert.ToSingle in button_OK_Click parses with, so the two stay
                        // consistent.
                        textBox_Probability.Text = dropItemProbability.ToString();
                    }
                    else if (cfg.CfgMgrTask.equip.ContainsKey(dropItemId))
                    {
                        cfg.equip.Equip equip = cfg.CfgMgrTask.equip[dropItemId];
                        label_DropItem.Text = "[" + dropItemId.ToString() + "]" + equip.name;
                        textBox_DropCount.Text = dropItemCount.ToString();
                        textBox_Probability.Text = dropItemProbability.ToString();
                    }
                    else if (cfg.CfgMgrTask.fragment.ContainsKey(dropItemId))
                    {
                        cfg.equip.Fragment fragment = cfg.CfgMgrTask.fragment[dropItemId];
                        label_DropItem.Text = "[" + dropItemId.ToString() + "]" + fragment.name;
                        textBox_DropCount.Text = dropItemCount.ToString();
                        textBox_Probability.Text = dropItemProbability.ToString();
                    }
                    else if (cfg.CfgMgrTask.petfragment.ContainsKey(dropItemId))
                    {
                        cfg.pet.PetFragment petfragment = cfg.CfgMgrTask.petfragment[dropItemId];
                        label_DropItem.Text = "[" + dropItemId.ToString() + "]" + petfragment.name;
                        textBox_DropCount.Text = dropItemCount.ToString();
                        textBox_Probability.Text = dropItemProbability.ToString();
                    }
                }
                checkBox_LevelLimit.Checked = roleLevelLimit;
                checkBox_DropOne.Checked = dropOneInTeam;
            }
        }

        /// <summary>
        /// Opens the item picker seeded with the current dropItemId. On OK the new ID is stored
        /// even if it is in none of the four tables, and in that case the label keeps showing the
        /// previous item's text.
        /// </summary>
        private void button_SelectDropItem_Click(object sender, EventArgs e)
        {
            SelectSingleItemDlg dlg = new SelectSingleItemDlg(SelectSingleItemDlg.enumItemType.ItemTypeNormal, dropItemId, false);
            DialogResult ret = dlg.ShowDialog();
            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                dropItemId = dlg.curSelectedItemId;
                if (cfg.CfgMgrTask.itembasic.ContainsKey(dropItemId))
                {
                    cfg.item.ItemBasic item = cfg.CfgMgrTask.itembasic[dropItemId];
                    label_DropItem.Text = "[" + dropItemId.ToString() + "]" + item.name;
                }
                else if (cfg.CfgMgrTask.equip.ContainsKey(dropItemId))
                {
                    cfg.equip.Equip equip = cfg.CfgMgrTask.equip[dropItemId];
                    label_DropItem.Text = "[" + dropItemId.ToString() + "]" + equip.name;
                }
                else if (cfg.CfgMgrTask.fragment.ContainsKey(dropItemId))
                {
                    cfg.equip.Fragment fragment = cfg.CfgMgrTask.fragment[dropItemId];
                    label_DropItem.Text = "[" + dropItemId.ToString() + "]" + fragment.name;
                }
                else if (cfg.CfgMgrTask.petfragment.ContainsKey(dropItemId))
                {
                    cfg.pet.PetFragment petfragment = cfg.CfgMgrTask.petfragment[dropItemId];
                    label_DropItem.Text = "[" + dropItemId.ToString() + "]" + petfragment.name;
                }
            }
        }

        private void button_SelectMonster_Click(object sender, EventArgs e)
        {
            // Like the drop-item picker but with the monster item type. Here an unknown ID clears
            // the label instead of leaving the old text.
            SelectSingleItemDlg dlg = new SelectSingleItemDlg(SelectSingleItemDlg.enumItemType.ItemTypeMonster, monsterId, false);
            DialogResult ret = dlg.ShowDialog();
            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                monsterId = dlg.curSelectedItemId;
                if (cfg.CfgMgrTask.monster.ContainsKey(monsterId))
                {
                    cfg.monster.Monster mon = cfg.CfgMgrTask.monster[monsterId];
                    label_Monster.Text = "[" + monsterId.ToString() + "]" + mon.name;
                }
                else
                    label_Monster.Text = "";
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure. A monster must be chosen and
            // its count must be filled in and parse. The drop count and probability are optional,
            // and an empty box leaves that field at its previous value.
            if (monsterId <= 0)
            {
                MessageBox.Show ("请选择怪物！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (textBox_MonsterCount.Text.Length < 1)
            {
                MessageBox.Show("请填写杀怪数量！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Convert.ToInt32 throws for non-numeric or out-of-range text, and the bare catch
                // turns either case into the message. Zero and negative counts pass.
                monsterCount = Convert.ToInt32(textBox_MonsterCount.Text);
            }
            catch
            {
                MessageBox.Show("怪物数量填写错误，请输入整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (textBox_DropCount.Text.Length > 0)
            {
                try
                {
                    // Once parsed, this value is kept in dropItemCount even if a later check fails
                    // and the dialog stays open.
                    dropItemCount = Convert.ToInt32(textBox_DropCount.Text);
                }
                catch
                {
                    MessageBox.Show("掉落物品数量填写错误，请输入整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            if (textBox_Probability.Text.Length > 0)
            {
                try
                {
                    dropItemProbability = Convert.ToSingle(textBox_Probability.Text);
                }
                catch
                {
                    MessageBox.Show("掉落物品概率填写错误，请输入浮点数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The range is 0 to 1 inclusive. For example, "0.25" passes, while "25" parses to
                // 25 and is rejected here after it has already been stored in the field.
                if (dropItemProbability < 0 || dropItemProbability > 1.0f)
                {
                    MessageBox.Show("掉落物品概率填写错误（范围0~1.0）！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // The flags are copied only after every check has passed, so a rejected OK leaves them
            // at their earlier values.
            roleLevelLimit = checkBox_LevelLimit.Checked;
            dropOneInTeam = checkBox_DropOne.Checked;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Closing with Cancel does not undo IDs already written into the fields by the picker
            // buttons, so callers should ignore the fields unless the result is OK.
            DialogResult = DialogResult.Cancel;
        }

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose, not during
			// finalization. The controls added to the form are disposed by the base Form.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_LevelLimit = new System.Windows.Forms.CheckBox();
            this.checkBox_DropOne = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.textBox_MonsterCount = new System.Windows.Forms.TextBox();
            this.textBox_DropCount = new System.Windows.Forms.TextBox();
            this.textBox_Probability = new System.Windows.Forms.TextBox();
            this.label_Monster = new System.Windows.Forms.Label();
            this.label_DropItem = new System.Windows.Forms.Label();
            this.button_SelectMonster = new System.Windows.Forms.Button();
            this.button_SelectDropItem = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "怪物：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "怪物数量：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "掉落物品：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "掉落数量：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "掉落概率：";
            // 
            // checkBox_LevelLimit
            // 
            this.checkBox_LevelLimit.AutoSize = true;
            this.checkBox_LevelLimit.Location = new System.Drawing.Point(12, 202);
            this.checkBox_LevelLimit.Name = "checkBox_LevelLimit";
            this.checkBox_LevelLimit.Size = new System.Drawing.Size(96, 16);
            this.checkBox_LevelLimit.TabIndex = 5;
            this.checkBox_LevelLimit.Text = "玩家等级限制";
            this.checkBox_LevelLimit.UseVisualStyleBackColor = true;
            // 
            // checkBox_DropOne
            // 
            this.checkBox_DropOne.AutoSize = true;
            this.checkBox_DropOne.Location = new System.Drawing.Point(12, 232);
            this.checkBox_DropOne.Name = "checkBox_DropOne";
            this.checkBox_DropOne.Size = new System.Drawing.Size(108, 16);
            this.checkBox_DropOne.TabIndex = 6;
            this.checkBox_DropOne.Text = "组队只掉落一份";
            this.checkBox_DropOne.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(37, 273);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(63, 23);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(138, 273);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(63, 23);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // textBox_MonsterCount
            // 
            this.textBox_MonsterCount.Location = new System.Drawing.Point(72, 52);
            this.textBox_MonsterCount.Name = "textBox_MonsterCount";
            this.textBox_MonsterCount.Size = new System.Drawing.Size(133, 21);
            this.textBox_MonsterCount.TabIndex = 9;
            this.textBox_MonsterCount.Text = "0";
            // 
            // textBox_DropCount
            // 
            this.textBox_DropCount.Location = new System.Drawing.Point(72, 123);
            this.textBox_DropCount.Name = "textBox_DropCount";
            this.textBox_DropCount.Size = new System.Drawing.Size(133, 21);
            this.textBox_DropCount.TabIndex = 10;
            this.textBox_DropCount.Text = "0";
            // 
            // textBox_Probability
            // 
            this.textBox_Probability.Location = new System.Drawing.Point(72, 163);
            this.textBox_Probability.Name = "textBox_Probability";
            this.textBox_Probability.Size = new System.Drawing.Size(133, 21);
            this.textBox_Probability.TabIndex = 11;
            this.textBox_Probability.Text = "0";
            // 
            // label_Monster
            // 
            this.label_Monster.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Monster.Location = new System.Drawing.Point(72, 15);
            this.label_Monster.Name = "label_Monster";
            this.label_Monster.Size = new System.Drawing.Size(133, 22);
            this.label_Monster.TabIndex = 12;
            this.label_Monster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_DropItem
            // 
            this.label_DropItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_DropItem.Location = new System.Drawing.Point(72, 86);
            this.label_DropItem.Name = "label_DropItem";
            this.label_DropItem.Size = new System.Drawing.Size(133, 22);
            this.label_DropItem.TabIndex = 13;
            this.label_DropItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_SelectMonster
            // 
            this.button_SelectMonster.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SelectMonster.Location = new System.Drawing.Point(211, 14);
            this.button_SelectMonster.Name = "button_SelectMonster";
            this.button_SelectMonster.Size = new System.Drawing.Size(28, 22);
            this.button_SelectMonster.TabIndex = 14;
            this.button_SelectMonster.Text = "...";
            this.button_SelectMonster.UseVisualStyleBackColor = true;
            this.button_SelectMonster.Click += new System.EventHandler(this.button_SelectMonster_Click);
            // 
            // button_SelectDropItem
            // 
            this.button_SelectDropItem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SelectDropItem.Location = new System.Drawing.Point(212, 85);
            this.button_SelectDropItem.Name = "button_SelectDropItem";
            this.button_SelectDropItem.Size = new System.Drawing.Size(28, 22);
            this.button_SelectDropItem.TabIndex = 15;
            this.button_SelectDropItem.Text = "...";
            this.button_SelectDropItem.UseVisualStyleBackColor = true;
            this.button_SelectDropItem.Click += new System.EventHandler(this.button_SelectDropItem_Click);
            // 
            // SelectKilledMonsterPropertyDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 318);
            this.Controls.Add(this.button_SelectDropItem);
            this.Controls.Add(this.button_SelectMonster);
            this.Controls.Add(this.label_DropItem);
            this.Controls.Add(this.label_Monster);
            this.Controls.Add(this.textBox_Probability);
            this.Controls.Add(this.textBox_DropCount);
            this.Controls.Add(this.textBox_MonsterCount);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.checkBox_DropOne);
            this.Controls.Add(this.checkBox_LevelLimit);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectKilledMonsterPropertyDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "杀怪属性";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
