/*
 * Modal dialog that edits a CallNpcInfo: which NPC to summon, how long it lives in seconds, and
 * where it goes. The constructor shows the values of the object passed in. The NPC and location
 * buttons open SelectSingleItemDlg and SetLocationDlg and write their results straight into
 * callNpcInfo, and OK checks the input before closing with DialogResult.OK. When a non-null info
 * is passed, callNpcInfo is the caller's own object, so NPC and location edits are already applied
 * to it even after Cancel, while lifetime is only written on a valid OK.
 */
using System;
using System.Windows.Forms;
using cfg;
using cfg.npc;
using xml.cfg.task;

namespace MMOTaskEditor
{
    public class CallNpcDlg : Form
    {
        private Button buttonNpc;
        private Label labelNpc;
        private Label label6;
        private Label label1;
        private Button buttonLocation;
        private Label label2;
        private TextBox textBoxLifeTime;
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonClearNpc;

        /// <summary>
        /// 召唤NPC的具体信息
        /// </summary>
        public CallNpcInfo callNpcInfo = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CallNpcDlg(CallNpcInfo info)
        {
            InitializeComponent();
            // With null info a fresh CallNpcInfo is edited and the lifetime box keeps its designer
            // default of 0. An id of 0 or below means no NPC; a positive id missing from
            // CfgMgrTask.npc leaves the label blank but keeps the id.
            if (info != null)
            {
                this.callNpcInfo = info;
                this.textBoxLifeTime.Text = callNpcInfo.lifetime.ToString();
                if (callNpcInfo.npcid > 0)
                {
                    if (CfgMgrTask.npc.ContainsKey(callNpcInfo.npcid))
                    {
                        NPC npc = CfgMgrTask.npc[callNpcInfo.npcid];
                        this.labelNpc.Text = "[" + callNpcInfo.npcid.ToString() + "]" + npc.name;
                    }
                }
                else
                {
                    this.labelNpc.Text = "";
                }
            }
            else
                this.callNpcInfo = new CallNpcInfo();
        }

        private void buttonNpc_Click(object sender, EventArgs e)
        {
            SelectSingleItemDlg selectDlg = new SelectSingleItemDlg(SelectSingleItemDlg.enumItemType.ItemTypeNpc, callNpcInfo.npcid, false);
            DialogResult result = selectDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The picked id is stored even if CfgMgrTask.npc lacks it; the label is only
                // refreshed when the id is found.
                int id = selectDlg.curSelectedItemId;
                if (CfgMgrTask.npc.ContainsKey(id))
                {
                    NPC npc = CfgMgrTask.npc[id];
                    this.labelNpc.Text = "[" + id.ToString() + "]" + npc.name;
                }
                callNpcInfo.npcid = id;
            }
        }

        private void buttonClearNpc_Click(object sender, EventArgs e)
        {
            // -1 marks no NPC, which also lifts the location requirement checked in
            // buttonOK_Click.
            callNpcInfo.npcid = -1;
            this.labelNpc.Text = "";
        }

        private void buttonLocation_Click(object sender, EventArgs e)
        {
            SetLocationDlg selectLocation = new SetLocationDlg(callNpcInfo.callnpclocation);
            DialogResult result = selectLocation.ShowDialog();
            if (result == DialogResult.OK)
            {
                callNpcInfo.callnpclocation = selectLocation.locationData;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A location is only required once an NPC is chosen; a missing location, or a
            // worldmapid below 1, keeps the dialog open.
            if (callNpcInfo.npcid > 0 && (callNpcInfo.callnpclocation == null || callNpcInfo.callnpclocation.worldmapid < 1))
            {
                MessageBox.Show("请设置NPC到达地点！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Convert.ToUInt32 throws on empty, non-numeric, negative or overflowing text, so
                // only whole numbers from 0 upward pass; any such failure shows a warning and
                // leaves the dialog open.
                callNpcInfo.lifetime = (int)Convert.ToUInt32(this.textBoxLifeTime.Text);
            }
            catch
            {
                MessageBox.Show("请输入正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult on a modally shown form closes it and makes ShowDialog return
            // this value.
            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.buttonNpc = new System.Windows.Forms.Button();
            this.labelNpc = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonLocation = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLifeTime = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonClearNpc = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonNpc
            // 
            this.buttonNpc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonNpc.Location = new System.Drawing.Point(231, 9);
            this.buttonNpc.Name = "buttonNpc";
            this.buttonNpc.Size = new System.Drawing.Size(29, 23);
            this.buttonNpc.TabIndex = 47;
            this.buttonNpc.Text = "...";
            this.buttonNpc.UseVisualStyleBackColor = true;
            this.buttonNpc.Click += new System.EventHandler(this.buttonNpc_Click);
            // 
            // labelNpc
            // 
            this.labelNpc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelNpc.Location = new System.Drawing.Point(98, 11);
            this.labelNpc.Name = "labelNpc";
            this.labelNpc.Size = new System.Drawing.Size(131, 21);
            this.labelNpc.TabIndex = 46;
            this.labelNpc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "NPC";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 48;
            this.label1.Text = "到达特定地点";
            // 
            // buttonLocation
            // 
            this.buttonLocation.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonLocation.Location = new System.Drawing.Point(96, 72);
            this.buttonLocation.Name = "buttonLocation";
            this.buttonLocation.Size = new System.Drawing.Size(29, 23);
            this.buttonLocation.TabIndex = 49;
            this.buttonLocation.Text = "...";
            this.buttonLocation.UseVisualStyleBackColor = true;
            this.buttonLocation.Click += new System.EventHandler(this.buttonLocation_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "生存时间（秒）";
            // 
            // textBoxLifeTime
            // 
            this.textBoxLifeTime.Location = new System.Drawing.Point(97, 41);
            this.textBoxLifeTime.Name = "textBoxLifeTime";
            this.textBoxLifeTime.Size = new System.Drawing.Size(109, 21);
            this.textBoxLifeTime.TabIndex = 51;
            this.textBoxLifeTime.Text = "0";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(39, 113);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 52;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(157, 112);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 53;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonClearNpc
            // 
            this.buttonClearNpc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonClearNpc.Location = new System.Drawing.Point(266, 9);
            this.buttonClearNpc.Name = "buttonClearNpc";
            this.buttonClearNpc.Size = new System.Drawing.Size(29, 23);
            this.buttonClearNpc.TabIndex = 54;
            this.buttonClearNpc.Text = "删";
            this.buttonClearNpc.UseVisualStyleBackColor = true;
            this.buttonClearNpc.Click += new System.EventHandler(this.buttonClearNpc_Click);
            // 
            // CallNpcDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 155);
            this.Controls.Add(this.buttonClearNpc);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxLifeTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonLocation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonNpc);
            this.Controls.Add(this.labelNpc);
            this.Controls.Add(this.label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CallNpcDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "召唤NPC";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
