/*
 * A modal WinForms dialog that edits one show/hide record for a task: a world map ID, an alias,
 * and up to four show/hide groups. The constructor copies the record into the text boxes and loads
 * its first groups into four slots. Each slot's button opens a SetShowHideGroupDlg to edit that
 * group, and each clear button empties its slot. Nothing is written back until OK, which updates
 * the same ShowHideData object that was passed in and rebuilds its group list from the filled
 * slots. Cancel skips every write this form would make.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    public class SetShowHideDlg : Form
    {
        //----------------------------------------------------------------------------------------------
        public xml.cfg.task.ShowHideData curShowHideInfo = null;
        /// <summary>
        /// Selects the window title and is passed on to every group dialog. It keeps the NPC
        /// default when the constructor skips setup.
        /// </summary>
        ShowHideType curShowHideInfoType = ShowHideType.eShowHideTypeNPC;
        private Label label1;
        private Label label2;
        private Label labelTaskName;
        private TextBox textBoxScene;
        private Button buttonOK;
        private Button buttonCancel;
        private Button button_ShowHide1;
        private Button buttonClear1;
        private Button buttonClear2;
        private Button button_ShowHide2;
        private Button buttonClear3;
        private Button button_ShowHide3;
        private Button buttonClear4;
        private Button button_ShowHide4;
        private TextBox textBoxAlias;
        private Label label3;
        /// <summary>
        /// The four slots behind the four buttons. Null means the slot is empty, which the button
        /// shows with the "(空)" suffix.
        /// </summary>
        xml.cfg.task.ShowHideGroup group1 = null;
        xml.cfg.task.ShowHideGroup group2 = null;
        xml.cfg.task.ShowHideGroup group3 = null;
        xml.cfg.task.ShowHideGroup group4 = null;
        //----------------------------------------------------------------------------------------------

        public SetShowHideDlg(int taskId, xml.cfg.task.ShowHideData info, ShowHideType type)
        {
            InitializeComponent();

            // With taskId 0 or a null info, the form keeps its designer defaults and all the
            // fields above stay null.
            if (taskId != 0 && info != null)
            {
                curShowHideInfoType = type;
                curShowHideInfo = info;
                // The task lookup only fills the name label. If no task is found, the label stays
                // blank but every other field is still loaded.
                xml.cfg.task.Task task = TaskManager.Instance.GetTask(taskId);
                if (task != null)
                {
                    this.labelTaskName.Text = "[" + taskId + "]" + task.basic.name;
                }

                this.textBoxScene.Text = info.worldmapid.ToString();
                this.textBoxAlias.Text = info.alias;
                // A type other than these three keeps the designer title.
                if (type == ShowHideType.eShowHideTypeNPC)
                {
                    this.Text = "NPC显隐配置";
                }
                else if (type == ShowHideType.eShowHideTypeMineral)
                {
                    this.Text = "矿物显隐配置";
                }
                else if (type == ShowHideType.eShowHideTypeGFX)
                {
                    this.Text = "GFX显隐配置";
                }

                if (curShowHideInfo.showhide != null)
                {
                    // Only indexes 0–3 map to slots, and a null entry stops loading. Because OK
                    // rebuilds the list from the slots, any skipped entries are dropped. For
                    // example, [A, null, B] loads only A, and OK then saves [A].
                    for (int k = 0; k < curShowHideInfo.showhide.Count; ++k)
                    {
                        if (curShowHideInfo.showhide[k] == null) break;

                        if (k == 0)
                        {
                            this.button_ShowHide1.Text = "显隐配置1";
                            this.group1 = curShowHideInfo.showhide[k];
                        }
                        else if (k == 1)
                        {
                            this.button_ShowHide2.Text = "显隐配置2";
                            this.group2 = curShowHideInfo.showhide[k];
                        }
                        else if (k == 2)
                        {
                            this.button_ShowHide3.Text = "显隐配置3";
                            this.group3 = curShowHideInfo.showhide[k];
                        }
                        else if (k == 3)
                        {
                            this.button_ShowHide4.Text = "显隐配置4";
                            this.group4 = curShowHideInfo.showhide[k];
                        }
                    }
                }
            }
        }

        private void button_ShowHide1_Click(object sender, EventArgs e)
        {
            // Passes the slot's current group, which may be null. On OK the returned group
            // replaces the slot; on cancel the slot is unchanged. The handlers for slots 2–4
            // follow the same pattern, each with its own slot.
            SetShowHideGroupDlg newShowHideDlg = new SetShowHideGroupDlg(group1, curShowHideInfoType);
            DialogResult result = newShowHideDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // A group with no ids counts as clearing the slot, so an empty group is never
                // saved.
                if (newShowHideDlg.curShowHideGroupInfo.allid.Count > 0)
                {
                    this.group1 = newShowHideDlg.curShowHideGroupInfo;
                    this.button_ShowHide1.Text = "显隐配置1";
                }
                else
                {
                    this.group1 = null;
                    this.button_ShowHide1.Text = "显隐配置1(空)";
                }
            }
        }

        private void button_ShowHide2_Click(object sender, EventArgs e)
        {
            SetShowHideGroupDlg newShowHideDlg = new SetShowHideGroupDlg(group2, curShowHideInfoType);
            DialogResult result = newShowHideDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (newShowHideDlg.curShowHideGroupInfo.allid.Count > 0)
                {
                    this.group2 = newShowHideDlg.curShowHideGroupInfo;
                    this.button_ShowHide2.Text = "显隐配置2";
                }
                else
                {
                    this.group2 = null;
                    this.button_ShowHide2.Text = "显隐配置2(空)";
                }
            }
        }

        private void button_ShowHide3_Click(object sender, EventArgs e)
        {
            SetShowHideGroupDlg newShowHideDlg = new SetShowHideGroupDlg(group3, curShowHideInfoType);
            DialogResult result = newShowHideDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (newShowHideDlg.curShowHideGroupInfo.allid.Count > 0)
                {
                    this.group3 = newShowHideDlg.curShowHideGroupInfo;
                    this.button_ShowHide3.Text = "显隐配置3";
                }
                else
                {
                    this.group3 = null;
                    this.button_ShowHide3.Text = "显隐配置3(空)";
                }
            }
        }

        private void button_ShowHide4_Click(object sender, EventArgs e)
        {
            SetShowHideGroupDlg newShowHideDlg = new SetShowHideGroupDlg(group4, curShowHideInfoType);
            DialogResult result = newShowHideDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (newShowHideDlg.curShowHideGroupInfo.allid.Count > 0)
                {
                    this.group4 = newShowHideDlg.curShowHideGroupInfo;
                    this.button_ShowHide4.Text = "显隐配置4";
                }
                else
                {
                    this.group4 = null;
                    this.button_ShowHide4.Text = "显隐配置4(空)";
                }
            }
        }

        /// <summary>
        /// Clearing only changes the slot. The record itself changes only when OK is pressed.
        /// </summary>
        private void buttonClear1_Click(object sender, EventArgs e)
        {
            this.group1 = null;
            this.button_ShowHide1.Text = "显隐配置1(空)";
        }

        private void buttonClear2_Click(object sender, EventArgs e)
        {
            this.group2 = null;
            this.button_ShowHide2.Text = "显隐配置2(空)";
        }

        private void buttonClear3_Click(object sender, EventArgs e)
        {
            this.group3 = null;
            this.button_ShowHide3.Text = "显隐配置3(空)";
        }

        private void buttonClear4_Click(object sender, EventArgs e)
        {
            this.group4 = null;
            this.button_ShowHide4.Text = "显隐配置4(空)";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // An empty box skips this block and keeps the record's previous worldmapid.
            if (this.textBoxScene.Text.Length > 0)
            {
                try
                {
                    // Convert.ToInt32 throws on text that isn't a number or is out of int range.
                    // The assignment then never happens, the warning is shown, and the return
                    // leaves the dialog open with no fields written.
                    curShowHideInfo.worldmapid = Convert.ToInt32(textBoxScene.Text);
                }
                catch
                {
                    MessageBox.Show("请世界地图ID输入正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Zero or negative values are stored as -1. For example, "0" and "-5" both become
                // -1, while "12" stays 12.
                if (curShowHideInfo.worldmapid < 1) curShowHideInfo.worldmapid = -1;
            }

            curShowHideInfo.alias = this.textBoxAlias.Text;
            // Trimming turns "  abc " into "abc", and whitespace-only text into an empty alias.
            curShowHideInfo.alias = curShowHideInfo.alias.Trim();

            // Rebuilding the list compacts gaps. With slots 1 and 3 filled, the list becomes
            // [group1, group3], and reopening the dialog loads them into slots 1 and 2.
            curShowHideInfo.showhide.Clear();
            if (this.group1 != null) curShowHideInfo.showhide.Add(group1);
            if (this.group2 != null) curShowHideInfo.showhide.Add(group2);
            if (this.group3 != null) curShowHideInfo.showhide.Add(group3);
            if (this.group4 != null) curShowHideInfo.showhide.Add(group4);

            // Setting DialogResult closes the modal form, and the caller's ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without writing anything to the record.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// InitializeComponent never assigns components, so only the base disposal runs here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        /// <summary>
        /// Every slot button starts with the "(空)" text. The constructor then relabels the slots it
        /// loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTaskName = new System.Windows.Forms.Label();
            this.textBoxScene = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.button_ShowHide1 = new System.Windows.Forms.Button();
            this.buttonClear1 = new System.Windows.Forms.Button();
            this.buttonClear2 = new System.Windows.Forms.Button();
            this.button_ShowHide2 = new System.Windows.Forms.Button();
            this.buttonClear3 = new System.Windows.Forms.Button();
            this.button_ShowHide3 = new System.Windows.Forms.Button();
            this.buttonClear4 = new System.Windows.Forms.Button();
            this.button_ShowHide4 = new System.Windows.Forms.Button();
            this.textBoxAlias = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "任务名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 31;
            this.label2.Text = "世界地图ID";
            // 
            // labelTaskName
            // 
            this.labelTaskName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelTaskName.Location = new System.Drawing.Point(82, 10);
            this.labelTaskName.Name = "labelTaskName";
            this.labelTaskName.Size = new System.Drawing.Size(162, 23);
            this.labelTaskName.TabIndex = 8;
            this.labelTaskName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxScene
            // 
            this.textBoxScene.Location = new System.Drawing.Point(82, 41);
            this.textBoxScene.Name = "textBoxScene";
            this.textBoxScene.Size = new System.Drawing.Size(162, 21);
            this.textBoxScene.TabIndex = 9;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(45, 288);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(155, 288);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // button_ShowHide1
            // 
            this.button_ShowHide1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ShowHide1.Location = new System.Drawing.Point(13, 112);
            this.button_ShowHide1.Name = "button_ShowHide1";
            this.button_ShowHide1.Size = new System.Drawing.Size(187, 23);
            this.button_ShowHide1.TabIndex = 32;
            this.button_ShowHide1.Text = "显隐配置1(空)";
            this.button_ShowHide1.UseVisualStyleBackColor = true;
            this.button_ShowHide1.Click += new System.EventHandler(this.button_ShowHide1_Click);
            // 
            // buttonClear1
            // 
            this.buttonClear1.Location = new System.Drawing.Point(206, 112);
            this.buttonClear1.Name = "buttonClear1";
            this.buttonClear1.Size = new System.Drawing.Size(38, 23);
            this.buttonClear1.TabIndex = 33;
            this.buttonClear1.Text = "清除";
            this.buttonClear1.UseVisualStyleBackColor = true;
            this.buttonClear1.Click += new System.EventHandler(this.buttonClear1_Click);
            // 
            // buttonClear2
            // 
            this.buttonClear2.Location = new System.Drawing.Point(205, 151);
            this.buttonClear2.Name = "buttonClear2";
            this.buttonClear2.Size = new System.Drawing.Size(38, 23);
            this.buttonClear2.TabIndex = 35;
            this.buttonClear2.Text = "清除";
            this.buttonClear2.UseVisualStyleBackColor = true;
            this.buttonClear2.Click += new System.EventHandler(this.buttonClear2_Click);
            // 
            // button_ShowHide2
            // 
            this.button_ShowHide2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ShowHide2.Location = new System.Drawing.Point(12, 151);
            this.button_ShowHide2.Name = "button_ShowHide2";
            this.button_ShowHide2.Size = new System.Drawing.Size(188, 23);
            this.button_ShowHide2.TabIndex = 34;
            this.button_ShowHide2.Text = "显隐配置2(空)";
            this.button_ShowHide2.UseVisualStyleBackColor = true;
            this.button_ShowHide2.Click += new System.EventHandler(this.button_ShowHide2_Click);
            // 
            // buttonClear3
            // 
            this.buttonClear3.Location = new System.Drawing.Point(206, 192);
            this.buttonClear3.Name = "buttonClear3";
            this.buttonClear3.Size = new System.Drawing.Size(38, 23);
            this.buttonClear3.TabIndex = 37;
            this.buttonClear3.Text = "清除";
            this.buttonClear3.UseVisualStyleBackColor = true;
            this.buttonClear3.Click += new System.EventHandler(this.buttonClear3_Click);
            // 
            // button_ShowHide3
            // 
            this.button_ShowHide3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ShowHide3.Location = new System.Drawing.Point(13, 192);
            this.button_ShowHide3.Name = "button_ShowHide3";
            this.button_ShowHide3.Size = new System.Drawing.Size(187, 23);
            this.button_ShowHide3.TabIndex = 36;
            this.button_ShowHide3.Text = "显隐配置3(空)";
            this.button_ShowHide3.UseVisualStyleBackColor = true;
            this.button_ShowHide3.Click += new System.EventHandler(this.button_ShowHide3_Click);
            // 
            // buttonClear4
            // 
            this.buttonClear4.Location = new System.Drawing.Point(206, 235);
            this.buttonClear4.Name = "buttonClear4";
            this.buttonClear4.Size = new System.Drawing.Size(38, 23);
            this.buttonClear4.TabIndex = 39;
            this.buttonClear4.Text = "清除";
            this.buttonClear4.UseVisualStyleBackColor = true;
            this.buttonClear4.Click += new System.EventHandler(this.buttonClear4_Click);
            // 
            // button_ShowHide4
            // 
            this.button_ShowHide4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ShowHide4.Location = new System.Drawing.Point(13, 235);
            this.button_ShowHide4.Name = "button_ShowHide4";
            this.button_ShowHide4.Size = new System.Drawing.Size(187, 23);
            this.button_ShowHide4.TabIndex = 38;
            this.button_ShowHide4.Text = "显隐配置4(空)";
            this.button_ShowHide4.UseVisualStyleBackColor = true;
            this.button_ShowHide4.Click += new System.EventHandler(this.button_ShowHide4_Click);
            // 
            // textBoxAlias
            // 
            this.textBoxAlias.Location = new System.Drawing.Point(81, 75);
            this.textBoxAlias.Name = "textBoxAlias";
            this.textBoxAlias.Size = new System.Drawing.Size(162, 21);
            this.textBoxAlias.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 41;
            this.label3.Text = "别名";
            // 
            // SetShowHideDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 335);
            this.Controls.Add(this.textBoxAlias);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonClear4);
            this.Controls.Add(this.button_ShowHide4);
            this.Controls.Add(this.buttonClear3);
            this.Controls.Add(this.button_ShowHide3);
            this.Controls.Add(this.buttonClear2);
            this.Controls.Add(this.button_ShowHide2);
            this.Controls.Add(this.buttonClear1);
            this.Controls.Add(this.button_ShowHide1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxScene);
            this.Controls.Add(this.labelTaskName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetShowHideDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显隐配置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
