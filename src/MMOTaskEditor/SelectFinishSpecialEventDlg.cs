/*
 * Lets the user switch on up to four special events, describe each one, edit its details, and
 * choose whether all of them must be completed. The constructor copies the caller's non-null
 * entries into finishSpecialEvent and ticks the matching checkboxes. Each checkbox enables its own
 * text box and edit button. Each edit button passes its 1-based slot number to EditEvent, which
 * opens SetSingleSpecialEventDlg on that slot. Only the OK handler turns the checkbox states and
 * texts into final data, and callers read finishSpecialEvent and needFinishAll after it closes the
 * form with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    public class SelectFinishSpecialEventDlg : Form
    {
        private Label label1;
        private CheckBox checkBoxEvent1;
        private TextBox textBoxDesc1;
        private Button buttonEditEvent1;
        private Button buttonEditEvent2;
        private TextBox textBoxDesc2;
        private CheckBox checkBoxEvent2;
        private Button buttonEditEvent3;
        private TextBox textBoxDesc3;
        private CheckBox checkBoxEvent3;
        private Button buttonEditEvent4;
        private TextBox textBoxDesc4;
        private CheckBox checkBoxEvent4;
        private CheckBox checkBoxNeedFinishAll;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Holds one slot per event row. The code indexes slots 0 to 3, so the constant must be at
        /// least 4, or the constructor and OK handler throw IndexOutOfRangeException. The slots
        /// hold the same objects as the caller's array, so OK edits those objects in place.
        /// </summary>
        public xml.cfg.task.FinishSpecialEventData[] finishSpecialEvent = new xml.cfg.task.FinishSpecialEventData[(int)ConstDefine.MaxCompleteFinishSpecialEventDataNum];
        /// <summary>
        /// Set from the checkbox only by the OK handler, so it stays false until then, whatever
        /// finishAll was.
        /// </summary>
        public bool needFinishAll = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Entries past index 3 are ignored, and a null entry leaves its row unticked and disabled.
        /// Setting Checked also raises CheckedChanged, which enables the same controls; finishAll
        /// only sets the checkbox.
        /// </summary>
        public SelectFinishSpecialEventDlg(xml.cfg.task.FinishSpecialEventData[] eventData, bool finishAll)
        {
            InitializeComponent();
            if (eventData != null && eventData.Length > 0)
            {
                if (eventData[0] != null)
                {
                    checkBoxEvent1.Checked = true;
                    textBoxDesc1.Text = eventData[0].description;
                    textBoxDesc1.Enabled = true;
                    buttonEditEvent1.Enabled = true;
                    finishSpecialEvent[0] = eventData[0];
                }
                if (eventData.Length >= 2 && eventData[1] != null)
                {
                    checkBoxEvent2.Checked = true;
                    textBoxDesc2.Text = eventData[1].description;
                    textBoxDesc2.Enabled = true;
                    buttonEditEvent2.Enabled = true;
                    finishSpecialEvent[1] = eventData[1];
                }
                if (eventData.Length >= 3 && eventData[2] != null)
                {
                    checkBoxEvent3.Checked = true;
                    textBoxDesc3.Text = eventData[2].description;
                    textBoxDesc3.Enabled = true;
                    buttonEditEvent3.Enabled = true;
                    finishSpecialEvent[2] = eventData[2];
                }
                if (eventData.Length >= 4 && eventData[3] != null)
                {
                    checkBoxEvent4.Checked = true;
                    textBoxDesc4.Text = eventData[3].description;
                    textBoxDesc4.Enabled = true;
                    buttonEditEvent4.Enabled = true;
                    finishSpecialEvent[3] = eventData[3];
                }
            }

            checkBoxNeedFinishAll.Checked = finishAll;
        }

        /// <summary>
        /// Unticking keeps the typed text and the slot's object. The OK handler then discards that
        /// object by nulling the slot.
        /// </summary>
        private void checkBoxEvent1_CheckedChanged(object sender, EventArgs e)
        {
            textBoxDesc1.Enabled = checkBoxEvent1.Checked;
            buttonEditEvent1.Enabled = checkBoxEvent1.Checked;
        }

        private void checkBoxEvent2_CheckedChanged(object sender, EventArgs e)
        {
            textBoxDesc2.Enabled = checkBoxEvent2.Checked;
            buttonEditEvent2.Enabled = checkBoxEvent2.Checked;
        }

        private void checkBoxEvent3_CheckedChanged(object sender, EventArgs e)
        {
            textBoxDesc3.Enabled = checkBoxEvent3.Checked;
            buttonEditEvent3.Enabled = checkBoxEvent3.Checked;
        }

        private void checkBoxEvent4_CheckedChanged(object sender, EventArgs e)
        {
            textBoxDesc4.Enabled = checkBoxEvent4.Checked;
            buttonEditEvent4.Enabled = checkBoxEvent4.Checked;
        }

        /// <summary>
        /// index is 1-based (the buttons pass 1 to 4), hence index - 1. The current slot, possibly
        /// null, is handed to the child dialog and is replaced by its eventData only on OK, so
        /// cancelling keeps the previous object.
        /// </summary>
        private void EditEvent(int index)
        {
            SetSingleSpecialEventDlg dlg = new SetSingleSpecialEventDlg(finishSpecialEvent[index - 1]);
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
                finishSpecialEvent[index - 1] = dlg.eventData;
        }

        private void buttonEditEvent1_Click(object sender, EventArgs e)
        {
            EditEvent(1);
        }

        private void buttonEditEvent2_Click(object sender, EventArgs e)
        {
            EditEvent(2);
        }

        private void buttonEditEvent3_Click(object sender, EventArgs e)
        {
            EditEvent(3);
        }

        private void buttonEditEvent4_Click(object sender, EventArgs e)
        {
            EditEvent(4);
        }

        /// <summary>
        /// A ticked row keeps its existing object, or creates one if the slot is null, and
        /// overwrites its description with the text box. It gets a new location only when none
        /// exists, so a location set through EditEvent survives. An unticked row's slot becomes
        /// null even if it was edited. Example: rows 1 and 3 ticked, rows 2 and 4 not, gives [obj,
        /// null, obj, null].
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (checkBoxEvent1.Checked)
            {
                if(finishSpecialEvent[0] == null)finishSpecialEvent[0] = new xml.cfg.task.FinishSpecialEventData();
                finishSpecialEvent[0].description = textBoxDesc1.Text;
                if (finishSpecialEvent[0].location == null)
                {
                    finishSpecialEvent[0].location = new xml.cfg.task.LocationPointData();
                    finishSpecialEvent[0].location.worldmapid = -1; 
                }
            }
            else
            {
                finishSpecialEvent[0] = null;
            }
            if (checkBoxEvent2.Checked)
            {
                if (finishSpecialEvent[1] == null) finishSpecialEvent[1] = new xml.cfg.task.FinishSpecialEventData(); ;
                finishSpecialEvent[1].description = textBoxDesc2.Text;
                if (finishSpecialEvent[1].location == null)
                {
                    finishSpecialEvent[1].location = new xml.cfg.task.LocationPointData();
                    finishSpecialEvent[1].location.worldmapid = -1;
                }
            }
            else
            {
                finishSpecialEvent[1] = null;
            }
            if (checkBoxEvent3.Checked)
            {
                if (finishSpecialEvent[2] == null) finishSpecialEvent[2] = new xml.cfg.task.FinishSpecialEventData(); ;
                finishSpecialEvent[2].description = textBoxDesc3.Text;
                if (finishSpecialEvent[2].location == null)
                {
                    finishSpecialEvent[2].location = new xml.cfg.task.LocationPointData();
                    finishSpecialEvent[2].location.worldmapid = -1;
                }
            }
            else
            {
                finishSpecialEvent[2] = null;
            }
            if (checkBoxEvent4.Checked)
            {
                if (finishSpecialEvent[3] == null) finishSpecialEvent[3] = new xml.cfg.task.FinishSpecialEventData(); ;
                finishSpecialEvent[3].description = textBoxDesc4.Text;
                if (finishSpecialEvent[3].location == null)
                {
                    finishSpecialEvent[3].location = new xml.cfg.task.LocationPointData();
                    finishSpecialEvent[3].location.worldmapid = -1;
                }
            }
            else
            {
                finishSpecialEvent[3] = null;
            }

            needFinishAll = checkBoxNeedFinishAll.Checked;
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Leaves finishSpecialEvent as is, including slots already replaced through EditEvent, so
        /// callers should read the fields only after OK.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All edit controls start disabled, and the checkbox and button handlers
        /// are wired here, so this must run before the constructor touches the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxEvent1 = new System.Windows.Forms.CheckBox();
            this.textBoxDesc1 = new System.Windows.Forms.TextBox();
            this.buttonEditEvent1 = new System.Windows.Forms.Button();
            this.buttonEditEvent2 = new System.Windows.Forms.Button();
            this.textBoxDesc2 = new System.Windows.Forms.TextBox();
            this.checkBoxEvent2 = new System.Windows.Forms.CheckBox();
            this.buttonEditEvent3 = new System.Windows.Forms.Button();
            this.textBoxDesc3 = new System.Windows.Forms.TextBox();
            this.checkBoxEvent3 = new System.Windows.Forms.CheckBox();
            this.buttonEditEvent4 = new System.Windows.Forms.Button();
            this.textBoxDesc4 = new System.Windows.Forms.TextBox();
            this.checkBoxEvent4 = new System.Windows.Forms.CheckBox();
            this.checkBoxNeedFinishAll = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(401, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请先勾选让事件生效，之后填写事件描述，再点编辑事件按钮设置具体参数";
            // 
            // checkBoxEvent1
            // 
            this.checkBoxEvent1.AutoSize = true;
            this.checkBoxEvent1.Location = new System.Drawing.Point(19, 44);
            this.checkBoxEvent1.Name = "checkBoxEvent1";
            this.checkBoxEvent1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEvent1.TabIndex = 3;
            this.checkBoxEvent1.UseVisualStyleBackColor = true;
            this.checkBoxEvent1.CheckedChanged += new System.EventHandler(this.checkBoxEvent1_CheckedChanged);
            // 
            // textBoxDesc1
            // 
            this.textBoxDesc1.Enabled = false;
            this.textBoxDesc1.Location = new System.Drawing.Point(40, 40);
            this.textBoxDesc1.Name = "textBoxDesc1";
            this.textBoxDesc1.Size = new System.Drawing.Size(301, 21);
            this.textBoxDesc1.TabIndex = 4;
            // 
            // buttonEditEvent1
            // 
            this.buttonEditEvent1.Enabled = false;
            this.buttonEditEvent1.Location = new System.Drawing.Point(344, 39);
            this.buttonEditEvent1.Name = "buttonEditEvent1";
            this.buttonEditEvent1.Size = new System.Drawing.Size(73, 23);
            this.buttonEditEvent1.TabIndex = 5;
            this.buttonEditEvent1.Text = "编辑事件";
            this.buttonEditEvent1.UseVisualStyleBackColor = true;
            this.buttonEditEvent1.Click += new System.EventHandler(this.buttonEditEvent1_Click);
            // 
            // buttonEditEvent2
            // 
            this.buttonEditEvent2.Enabled = false;
            this.buttonEditEvent2.Location = new System.Drawing.Point(344, 74);
            this.buttonEditEvent2.Name = "buttonEditEvent2";
            this.buttonEditEvent2.Size = new System.Drawing.Size(73, 23);
            this.buttonEditEvent2.TabIndex = 8;
            this.buttonEditEvent2.Text = "编辑事件";
            this.buttonEditEvent2.UseVisualStyleBackColor = true;
            this.buttonEditEvent2.Click += new System.EventHandler(this.buttonEditEvent2_Click);
            // 
            // textBoxDesc2
            // 
            this.textBoxDesc2.Enabled = false;
            this.textBoxDesc2.Location = new System.Drawing.Point(40, 75);
            this.textBoxDesc2.Name = "textBoxDesc2";
            this.textBoxDesc2.Size = new System.Drawing.Size(301, 21);
            this.textBoxDesc2.TabIndex = 7;
            // 
            // checkBoxEvent2
            // 
            this.checkBoxEvent2.AutoSize = true;
            this.checkBoxEvent2.Location = new System.Drawing.Point(19, 79);
            this.checkBoxEvent2.Name = "checkBoxEvent2";
            this.checkBoxEvent2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEvent2.TabIndex = 6;
            this.checkBoxEvent2.UseVisualStyleBackColor = true;
            this.checkBoxEvent2.CheckedChanged += new System.EventHandler(this.checkBoxEvent2_CheckedChanged);
            // 
            // buttonEditEvent3
            // 
            this.buttonEditEvent3.Enabled = false;
            this.buttonEditEvent3.Location = new System.Drawing.Point(344, 110);
            this.buttonEditEvent3.Name = "buttonEditEvent3";
            this.buttonEditEvent3.Size = new System.Drawing.Size(73, 23);
            this.buttonEditEvent3.TabIndex = 11;
            this.buttonEditEvent3.Text = "编辑事件";
            this.buttonEditEvent3.UseVisualStyleBackColor = true;
            this.buttonEditEvent3.Click += new System.EventHandler(this.buttonEditEvent3_Click);
            // 
            // textBoxDesc3
            // 
            this.textBoxDesc3.Enabled = false;
            this.textBoxDesc3.Location = new System.Drawing.Point(40, 111);
            this.textBoxDesc3.Name = "textBoxDesc3";
            this.textBoxDesc3.Size = new System.Drawing.Size(301, 21);
            this.textBoxDesc3.TabIndex = 10;
            // 
            // checkBoxEvent3
            // 
            this.checkBoxEvent3.AutoSize = true;
            this.checkBoxEvent3.Location = new System.Drawing.Point(19, 115);
            this.checkBoxEvent3.Name = "checkBoxEvent3";
            this.checkBoxEvent3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEvent3.TabIndex = 9;
            this.checkBoxEvent3.UseVisualStyleBackColor = true;
            this.checkBoxEvent3.CheckedChanged += new System.EventHandler(this.checkBoxEvent3_CheckedChanged);
            // 
            // buttonEditEvent4
            // 
            this.buttonEditEvent4.Enabled = false;
            this.buttonEditEvent4.Location = new System.Drawing.Point(344, 144);
            this.buttonEditEvent4.Name = "buttonEditEvent4";
            this.buttonEditEvent4.Size = new System.Drawing.Size(73, 23);
            this.buttonEditEvent4.TabIndex = 14;
            this.buttonEditEvent4.Text = "编辑事件";
            this.buttonEditEvent4.UseVisualStyleBackColor = true;
            this.buttonEditEvent4.Click += new System.EventHandler(this.buttonEditEvent4_Click);
            // 
            // textBoxDesc4
            // 
            this.textBoxDesc4.Enabled = false;
            this.textBoxDesc4.Location = new System.Drawing.Point(40, 145);
            this.textBoxDesc4.Name = "textBoxDesc4";
            this.textBoxDesc4.Size = new System.Drawing.Size(301, 21);
            this.textBoxDesc4.TabIndex = 13;
            // 
            // checkBoxEvent4
            // 
            this.checkBoxEvent4.AutoSize = true;
            this.checkBoxEvent4.Location = new System.Drawing.Point(19, 148);
            this.checkBoxEvent4.Name = "checkBoxEvent4";
            this.checkBoxEvent4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxEvent4.TabIndex = 12;
            this.checkBoxEvent4.UseVisualStyleBackColor = true;
            this.checkBoxEvent4.CheckedChanged += new System.EventHandler(this.checkBoxEvent4_CheckedChanged);
            // 
            // checkBoxNeedFinishAll
            // 
            this.checkBoxNeedFinishAll.AutoSize = true;
            this.checkBoxNeedFinishAll.Location = new System.Drawing.Point(148, 180);
            this.checkBoxNeedFinishAll.Name = "checkBoxNeedFinishAll";
            this.checkBoxNeedFinishAll.Size = new System.Drawing.Size(108, 16);
            this.checkBoxNeedFinishAll.TabIndex = 15;
            this.checkBoxNeedFinishAll.Text = "需触发所有事件";
            this.checkBoxNeedFinishAll.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(96, 211);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(225, 212);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // SelectFinishSpecialEventDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 252);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxNeedFinishAll);
            this.Controls.Add(this.buttonEditEvent4);
            this.Controls.Add(this.textBoxDesc4);
            this.Controls.Add(this.checkBoxEvent4);
            this.Controls.Add(this.buttonEditEvent3);
            this.Controls.Add(this.textBoxDesc3);
            this.Controls.Add(this.checkBoxEvent3);
            this.Controls.Add(this.buttonEditEvent2);
            this.Controls.Add(this.textBoxDesc2);
            this.Controls.Add(this.checkBoxEvent2);
            this.Controls.Add(this.buttonEditEvent1);
            this.Controls.Add(this.textBoxDesc1);
            this.Controls.Add(this.checkBoxEvent1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectFinishSpecialEventDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "完成特定事件设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
