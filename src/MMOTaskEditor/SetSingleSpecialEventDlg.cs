/*
 * Modal dialog that edits one special-event completion condition held in a FinishSpecialEventData
 * record. The constructor loads an existing record into the controls, or creates a new record when
 * given null. The event-type combo handler enables only the inputs that the chosen type uses. The
 * OK handler checks the text boxes, maps combo indices back to enum table entries, writes
 * everything into eventData and closes with OK. The location button edits eventData.location
 * directly through SetLocationDlg, and callers read the result from eventData after ShowDialog
 * returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MMOTaskEditor
{
    // -----------------------------------------
    // 设置单个完成条件
    // -----------------------------------------
    public class SetSingleSpecialEventDlg : Form
    {
        private Label label1;
        private ComboBox comboBoxEventType;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBoxID;
        private TextBox textBoxTargetID;
        private TextBox textBoxCount;
        private Button buttonOK;
        private Button buttonCancel;
        private Label label5;
        private Button buttonLocation;
        private ComboBox comboBoxPlayCGType;
        private Label label6;
        /// <summary>
        /// Record being edited. When the constructor gets a non-null argument, this is that same
        /// object, so edits land in the caller's record.
        /// </summary>
        public xml.cfg.task.FinishSpecialEventData eventData = null; //完成条件

        /// <summary>
        /// Event-type index the dialog last acted on. The change handler compares against it to
        /// ignore selections that leave the type unchanged, including the ones the constructor sets
        /// in code.
        /// </summary>
        private int selectEventIndex = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SetSingleSpecialEventDlg(xml.cfg.task.FinishSpecialEventData data)
        {
            InitializeComponent();
            // Setting SelectedIndex raises SelectedIndexChanged, but selectEventIndex already
            // holds 0, so the handler returns without clearing anything.
            comboBoxEventType.SelectedIndex = 0;
            comboBoxPlayCGType.SelectedIndex = 0;
            // Starting state matches the handler's index-0 case: count is enabled, and target ID,
            // CG timing and location are disabled.
            comboBoxPlayCGType.Enabled = false;
            textBoxTargetID.Enabled = false;
            buttonLocation.Enabled = false;
            selectEventIndex = comboBoxEventType.SelectedIndex;
            if (data != null)
            {
                eventData = data;
                textBoxID.Text = data.id.ToString();
                int index = 0;
                // Combo index i stands for EFinishSpecialEventType[i+1]. For example, a stored [3]
                // gives index 2 ("播放动画"). Any other value, including [1], falls back to index 0.
                if (data.eventtype == xml.cfg.Enums.EFinishSpecialEventType[2])
                    index = 1;
                else if (data.eventtype == xml.cfg.Enums.EFinishSpecialEventType[3])
                    index = 2;
                else if (data.eventtype == xml.cfg.Enums.EFinishSpecialEventType[4])
                    index = 3;
                // selectEventIndex is set before SelectedIndex so the handler raised by the next
                // line sees equal values and returns. Without this, the handler would blank the ID
                // that was just filled in.
                selectEventIndex = index;
                comboBoxEventType.SelectedIndex = index;
                index = 0; 
                // Same +1 offset for CG timing: [2] maps to 1, [3] maps to 2, and anything else
                // maps to 0.
                if (data.playcgtype == xml.cfg.Enums.EPlayingCGType[2])
                    index = 1;
                else if (data.playcgtype == xml.cfg.Enums.EPlayingCGType[3])
                    index = 2;
                comboBoxPlayCGType.SelectedIndex = index;

                // For the play-CG type, the count box stays disabled and empty.
                if (data.eventtype == xml.cfg.Enums.EFinishSpecialEventType[3])//播放动画
                {
                    textBoxCount.Enabled = false;
                }
                else
                {
                    textBoxCount.Text = data.count.ToString();
                    textBoxCount.Enabled = true;
                }
                // Besides count, only the control for the loaded type is enabled. The mining type
                // (index 0) enables none of these.
                if (data.eventtype == xml.cfg.Enums.EFinishSpecialEventType[2])//使用技能
                {
                    textBoxTargetID.Text = data.targetid.ToString();
                    textBoxTargetID.Enabled = true;
                }
                else if (data.eventtype == xml.cfg.Enums.EFinishSpecialEventType[3])//播放动画
                {
                    comboBoxPlayCGType.Enabled = true;
                }
                else if (data.eventtype == xml.cfg.Enums.EFinishSpecialEventType[4])//完成副本
                {
                    buttonLocation.Enabled = true;
                }    
            }
            else
            {
                // A new record starts with default field values, and buttonOK_Click fills it.
                eventData = new xml.cfg.task.FinishSpecialEventData();
            }
        }

        private void comboBoxEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when the index did not change, so in-code selections from the
            // constructor keep the loaded values.
            if (selectEventIndex == comboBoxEventType.SelectedIndex)
                return;
            selectEventIndex = comboBoxEventType.SelectedIndex;
            comboBoxPlayCGType.Enabled = false;
            buttonLocation.Enabled = false;
            // Every input, ID included, is cleared on a type change, so no entry carries over from
            // the previous type.
            textBoxID.Text = "";
            textBoxCount.Text = "";
            textBoxTargetID.Text = "";
            
            // Index 0 uses count only, 1 uses target ID and count, 2 uses neither but enables the
            // CG timing combo, and 3 uses count and enables the location button.
            if (comboBoxEventType.SelectedIndex == 0) //采集矿石
            {  
                textBoxTargetID.Enabled = false;
                textBoxCount.Enabled = true;
            }
            else if (comboBoxEventType.SelectedIndex == 1)//放技能
            {
                textBoxTargetID.Enabled = true;
                textBoxCount.Enabled = true;
            }
            else if (comboBoxEventType.SelectedIndex == 2)//播放CG
            {
                textBoxTargetID.Enabled = false;
                textBoxCount.Enabled = false;
            }
            else if (comboBoxEventType.SelectedIndex == 3)//完成副本
            {
                textBoxTargetID.Enabled = false;
                textBoxCount.Enabled = true;
            }

            if (comboBoxEventType.SelectedIndex == 2)//播放CG
            {   
                comboBoxPlayCGType.Enabled = true;
            }
            if (comboBoxEventType.SelectedIndex == 3)//完成副本
            {   
                buttonLocation.Enabled = true;
            }
        }

        /// <summary>
        /// Checks run in order: type, CG timing, ID, then the fields for the chosen type. The first
        /// failure focuses and selects the offending box, shows a warning and leaves the dialog
        /// open. Because writes happen only at the end, eventData is left untouched.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (comboBoxEventType.SelectedIndex == -1)
            {
                MessageBox.Show("请选择事件类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (comboBoxEventType.SelectedIndex == 2 && comboBoxPlayCGType.SelectedIndex == -1)
            {
                MessageBox.Show("请选择播放动画时机！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The stored id is always replaced by the parsed text. Convert.ToInt32 throws on
                // empty or non-numeric text such as "" or "12a", and on values outside the Int32
                // range.
                var id = eventData.id;
                try
                {
                    id = Convert.ToInt32(textBoxID.Text);
                }
                catch
                {
                    textBoxID.Focus();
                    textBoxID.SelectAll();
                    MessageBox.Show("请输入一个大于0的正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A zero id is rejected. This branch has no return, but nothing after it runs on
                // this path.
                if (id == 0)
                {
                    textBoxID.Focus();
                    textBoxID.SelectAll();
                    MessageBox.Show("请输入一个大于0的正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Each local starts from the value already in eventData, so fields the chosen
                    // type does not edit keep their previous values. playCGType starts at
                    // EPlayingCGType[0] and is replaced only for the play-CG type.
                    var playCGType = xml.cfg.Enums.EPlayingCGType[0];
                    var eventType = eventData.eventtype;
                    var count = eventData.count;
                    var targetID = eventData.targetid;
                    if (comboBoxEventType.SelectedIndex == 0)
                    {
                        eventType = xml.cfg.Enums.EFinishSpecialEventType[1];
                        try
                        {
                            count = Convert.ToInt32(textBoxCount.Text);
                        }
                        catch
                        {
                            textBoxCount.Focus();
                            textBoxCount.SelectAll();
                            MessageBox.Show("请输入正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else if (comboBoxEventType.SelectedIndex == 1)
                    {
                        eventType = xml.cfg.Enums.EFinishSpecialEventType[2];
                        try
                        {
                            targetID = Convert.ToInt32(textBoxTargetID.Text);
                        }
                        catch
                        {
                            textBoxTargetID.Focus();
                            textBoxTargetID.SelectAll();
                            MessageBox.Show("请输入一个大于0的正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The target ID must parse and also be non-zero, while count only has to
                        // parse.
                        if (targetID == 0)
                        {
                            textBoxTargetID.Focus();
                            textBoxTargetID.SelectAll();
                            MessageBox.Show("请输入一个大于0的正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        try
                        {
                            count = Convert.ToInt32(textBoxCount.Text);
                        }
                        catch
                        {
                            textBoxCount.Focus();
                            textBoxCount.SelectAll();
                            MessageBox.Show("请输入正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else if (comboBoxEventType.SelectedIndex == 2) //播放动画
                    {
                        eventType = xml.cfg.Enums.EFinishSpecialEventType[3];
                        // CG combo index i maps to EPlayingCGType[i+1], the inverse of the
                        // constructor's mapping.
                        if (comboBoxPlayCGType.SelectedIndex == 0)
                        {
                            playCGType = xml.cfg.Enums.EPlayingCGType[1];
                        }
                        else if (comboBoxPlayCGType.SelectedIndex == 1)
                        {
                            playCGType = xml.cfg.Enums.EPlayingCGType[2];
                        }
                        else if (comboBoxPlayCGType.SelectedIndex == 2)
                        {
                            playCGType = xml.cfg.Enums.EPlayingCGType[3];
                        }
                    }
                    else if (comboBoxEventType.SelectedIndex == 3) //完成副本
                    {
                        eventType = xml.cfg.Enums.EFinishSpecialEventType[4];
                        try
                        {
                            count = Convert.ToInt32(textBoxCount.Text);
                        }
                        catch
                        {
                            textBoxCount.Focus();
                            textBoxCount.SelectAll();
                            MessageBox.Show("请输入正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // Every check has passed at this point. Setting DialogResult on a modal form
                    // closes it, and ShowDialog returns OK.
                    eventData.id = id;
                    eventData.eventtype = eventType;
                    eventData.playcgtype = playCGType;
                    eventData.count = count;
                    eventData.targetid = targetID;
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves eventData's fields as they were, except any location already saved
            // through buttonLocation_Click.
            DialogResult = DialogResult.Cancel;
        }

        private void buttonLocation_Click(object sender, EventArgs e)
        {
            // The dialog edits a copy, so changes reach eventData only when SetLocationDlg returns
            // OK. worldmapid -1 is the starting value when the record has no location.
            if (eventData != null)
            {
                xml.cfg.task.LocationPointData locationData = new xml.cfg.task.LocationPointData();
                locationData.worldmapid = -1;
                if (eventData.location != null)
                {
                    locationData.x = eventData.location.x;
                    locationData.y = eventData.location.y;
                    locationData.z = eventData.location.z;
                    locationData.worldmapid = eventData.location.worldmapid;
                }
                else
                {
                    // The location is created before the dialog opens so the write-back below has
                    // a target. It stays attached even if the user cancels.
                    eventData.location = new xml.cfg.task.LocationPointData();
                }

                SetLocationDlg dlg = new SetLocationDlg(locationData);
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    // Values are copied field by field into the existing eventData.location, which
                    // is the caller's record when one was passed in.
                    eventData.location.x = dlg.locationData.x;
                    eventData.location.y = dlg.locationData.y;
                    eventData.location.z = dlg.locationData.z;
                    eventData.location.worldmapid = dlg.locationData.worldmapid;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxEventType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.textBoxTargetID = new System.Windows.Forms.TextBox();
            this.textBoxCount = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonLocation = new System.Windows.Forms.Button();
            this.comboBoxPlayCGType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "事件类型";
            // 
            // comboBoxEventType
            // 
            this.comboBoxEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEventType.FormattingEnabled = true;
            this.comboBoxEventType.Items.AddRange(new object[] {
            "采矿",
            "使用技能",
            "播放动画",
            "完成副本"});
            this.comboBoxEventType.Location = new System.Drawing.Point(97, 14);
            this.comboBoxEventType.Name = "comboBoxEventType";
            this.comboBoxEventType.Size = new System.Drawing.Size(121, 20);
            this.comboBoxEventType.TabIndex = 1;
            this.comboBoxEventType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEventType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "对象TID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "次数";
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(97, 80);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(121, 21);
            this.textBoxID.TabIndex = 5;
            // 
            // textBoxTargetID
            // 
            this.textBoxTargetID.Location = new System.Drawing.Point(97, 109);
            this.textBoxTargetID.Name = "textBoxTargetID";
            this.textBoxTargetID.Size = new System.Drawing.Size(121, 21);
            this.textBoxTargetID.TabIndex = 6;
            // 
            // textBoxCount
            // 
            this.textBoxCount.Location = new System.Drawing.Point(97, 175);
            this.textBoxCount.Name = "textBoxCount";
            this.textBoxCount.Size = new System.Drawing.Size(121, 21);
            this.textBoxCount.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(38, 215);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(65, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(123, 215);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(65, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "位置";
            // 
            // buttonLocation
            // 
            this.buttonLocation.Location = new System.Drawing.Point(96, 139);
            this.buttonLocation.Name = "buttonLocation";
            this.buttonLocation.Size = new System.Drawing.Size(32, 25);
            this.buttonLocation.TabIndex = 11;
            this.buttonLocation.Text = "...";
            this.buttonLocation.UseVisualStyleBackColor = true;
            this.buttonLocation.Click += new System.EventHandler(this.buttonLocation_Click);
            // 
            // comboBoxPlayCGType
            // 
            this.comboBoxPlayCGType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlayCGType.FormattingEnabled = true;
            this.comboBoxPlayCGType.Items.AddRange(new object[] {
            "接取任务时",
            "达成条件未交任务时",
            "完成任务时"});
            this.comboBoxPlayCGType.Location = new System.Drawing.Point(97, 45);
            this.comboBoxPlayCGType.Name = "comboBoxPlayCGType";
            this.comboBoxPlayCGType.Size = new System.Drawing.Size(121, 20);
            this.comboBoxPlayCGType.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "播放动画时机";
            // 
            // SetSingleSpecialEventDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 251);
            this.Controls.Add(this.comboBoxPlayCGType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonLocation);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxCount);
            this.Controls.Add(this.textBoxTargetID);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxEventType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetSingleSpecialEventDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "事件编辑";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
