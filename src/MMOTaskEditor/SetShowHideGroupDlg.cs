/*
 * Runs as a modal editor for one visibility group of NPC, mineral or GFX ids. The constructor
 * fixes the mode, fills the NPC picker in NPC mode, and loads the given group's ids and flags into
 * the list view and check boxes. Add and Delete then change only the list view, which serves as
 * the working copy. OK rebuilds curShowHideGroupInfo from the list view and check boxes and closes
 * with DialogResult.OK, so the caller should read that field only after OK. The group passed in is
 * only read, never written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using xml.cfg.task;

namespace MMOTaskEditor
{
    /// <summary>
    /// Edits one visibility group: its ids and the accept/complete/finish/fail flags. NPC ids are
    /// picked from the NPC table, mineral and GFX ids are typed. curShowHideGroupInfo is a copy
    /// that is filled from the controls on OK.
    /// </summary>
    public class SetShowHideGroupDlg : Form
    {
        /// <summary>
        /// Created empty here, not from the group passed in; it holds the edited data only after
        /// buttonOK_Click has run.
        /// </summary>
        public ShowHideGroup curShowHideGroupInfo = new ShowHideGroup();
        /// <summary>
        /// Set once in the constructor; AddId and button_Add_Click branch on it.
        /// </summary>
        private ShowHideType curShowHideType = ShowHideType.eShowHideTypeNPC;

        private ListBox listBox_AllNpc;
        private TextBox textBoxId;
        private ListView listView_Id;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button button_Add;
        private Button button_Del;
        private CheckBox checkBoxAccept;
        private CheckBox checkBoxComplete;
        private CheckBox checkBoxFinish;
        private CheckBox checkBoxFail;
        private Button buttonOK;
        private Button buttonCancel;

        private System.ComponentModel.IContainer components = null;

        public SetShowHideGroupDlg(ShowHideGroup group, ShowHideType type)
        {
            InitializeComponent();
            curShowHideType = type;
            // NPC mode binds the list box to a DataTable, so SelectedValue returns the boxed int
            // from the ID column, which button_Add_Click casts directly. The text box sits at the
            // same position as the list box and is hidden, so each mode shows only one input.
            if (type == ShowHideType.eShowHideTypeNPC)
            {
                this.Text = "NPC显隐组";
                DataTable content = new DataTable();
                content.Columns.Add(new DataColumn("ID", typeof(int)));
                content.Columns.Add(new DataColumn("Name", typeof(string)));
                foreach (cfg.npc.NPC npc in cfg.CfgMgrTask.npc.Values)
                {
                    DataRow dr = content.NewRow();
                    dr[0] = npc.id;
                    dr[1] = "[" + npc.id + "]" + npc.name;
                    content.Rows.Add(dr);
                }
                listBox_AllNpc.DisplayMember = "Name";
                listBox_AllNpc.ValueMember = "ID";
                listBox_AllNpc.DataSource = content;
                textBoxId.Visible = false;
            }
            else
            {
                this.Text = type == ShowHideType.eShowHideTypeMineral ? "矿物显隐组" : "GFX显隐组";
                listBox_AllNpc.Visible = false;
            }

            // A null group leaves the id list empty and all four boxes unchecked.
            if (group == null) return;
            // Each id goes through AddId, so an id repeated in group.allid appears only once.
            foreach (int id in group.allid)
                AddId(id);
            checkBoxAccept.Checked = group.showhideaccept;
            checkBoxComplete.Checked = group.showhidecomplete;
            checkBoxFinish.Checked = group.showhidefinish;
            checkBoxFail.Checked = group.showhidefail;
        }

        private void AddId(int id)
        {
            // The item key is the id text. That makes ContainsKey the duplicate check, and it lets
            // buttonOK_Click parse the ids back from item.Name.
            if (listView_Id.Items.ContainsKey(id.ToString())) return;
            ListViewItem item = listView_Id.Items.Add(id.ToString(), id.ToString(), 0);
            // The name column is filled only for NPC ids found in the NPC table; mineral, GFX and
            // unknown ids show the id alone.
            if (curShowHideType == ShowHideType.eShowHideTypeNPC && cfg.CfgMgrTask.npc.ContainsKey(id))
                item.SubItems.Add(cfg.CfgMgrTask.npc[id].name);
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            int id = 0;
            if (curShowHideType == ShowHideType.eShowHideTypeNPC)
            {
                if (listBox_AllNpc.SelectedValue == null) return;
                id = (int)listBox_AllNpc.SelectedValue;
            }
            else
            {
                // Text that fails to parse or overflows leaves id at 0, so the check below rejects
                // it along with zero and negatives. For example, both "12a" and "-3" bring up the
                // warning.
                try
                {
                    id = Convert.ToInt32(textBoxId.Text);
                }
                catch { }
                if (id <= 0)
                {
                    MessageBox.Show("请输入正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Checked here as well as in AddId so the user is told; AddId on its own would ignore
            // a duplicate without a message.
            if (listView_Id.Items.ContainsKey(id.ToString()))
            {
                MessageBox.Show("该ID已经添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            AddId(id);
        }

        private void button_Del_Click(object sender, EventArgs e)
        {
            // The list view allows a single selection, so at most one item is removed; nothing
            // happens when none is selected.
            if (listView_Id.SelectedItems.Count < 1) return;
            listView_Id.Items.Remove(listView_Id.SelectedItems[0]);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Cleared first, so the result holds exactly the ids now in the list view, in display
            // order.
            curShowHideGroupInfo.allid.Clear();
            foreach (ListViewItem item in listView_Id.Items)
                curShowHideGroupInfo.allid.Add(Convert.ToInt32(item.Name));
            curShowHideGroupInfo.showhideaccept = checkBoxAccept.Checked;
            curShowHideGroupInfo.showhidecomplete = checkBoxComplete.Checked;
            curShowHideGroupInfo.showhidefinish = checkBoxFinish.Checked;
            curShowHideGroupInfo.showhidefail = checkBoxFail.Checked;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching curShowHideGroupInfo, which stays as it was constructed.
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.listBox_AllNpc = new System.Windows.Forms.ListBox();
            this.textBoxId = new System.Windows.Forms.TextBox();
            this.listView_Id = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Del = new System.Windows.Forms.Button();
            this.checkBoxAccept = new System.Windows.Forms.CheckBox();
            this.checkBoxComplete = new System.Windows.Forms.CheckBox();
            this.checkBoxFinish = new System.Windows.Forms.CheckBox();
            this.checkBoxFail = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_AllNpc
            // 
            this.listBox_AllNpc.FormattingEnabled = true;
            this.listBox_AllNpc.ItemHeight = 12;
            this.listBox_AllNpc.Location = new System.Drawing.Point(4, 6);
            this.listBox_AllNpc.Name = "listBox_AllNpc";
            this.listBox_AllNpc.Size = new System.Drawing.Size(196, 256);
            this.listBox_AllNpc.TabIndex = 0;
            // 
            // textBoxId
            // 
            this.textBoxId.Location = new System.Drawing.Point(4, 6);
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.Size = new System.Drawing.Size(196, 21);
            this.textBoxId.TabIndex = 1;
            // 
            // listView_Id
            // 
            this.listView_Id.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_Id.FullRowSelect = true;
            this.listView_Id.GridLines = true;
            this.listView_Id.HideSelection = false;
            this.listView_Id.Location = new System.Drawing.Point(253, 8);
            this.listView_Id.MultiSelect = false;
            this.listView_Id.Name = "listView_Id";
            this.listView_Id.Size = new System.Drawing.Size(225, 254);
            this.listView_Id.TabIndex = 2;
            this.listView_Id.UseCompatibleStateImageBehavior = false;
            this.listView_Id.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "名称";
            this.columnHeader2.Width = 145;
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(206, 100);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(41, 23);
            this.button_Add.TabIndex = 3;
            this.button_Add.Text = "增加";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Del
            // 
            this.button_Del.Location = new System.Drawing.Point(206, 144);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(41, 23);
            this.button_Del.TabIndex = 4;
            this.button_Del.Text = "删除";
            this.button_Del.UseVisualStyleBackColor = true;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // checkBoxAccept
            // 
            this.checkBoxAccept.AutoSize = true;
            this.checkBoxAccept.Location = new System.Drawing.Point(8, 274);
            this.checkBoxAccept.Name = "checkBoxAccept";
            this.checkBoxAccept.Size = new System.Drawing.Size(72, 16);
            this.checkBoxAccept.TabIndex = 5;
            this.checkBoxAccept.Text = "接受任务";
            this.checkBoxAccept.UseVisualStyleBackColor = true;
            // 
            // checkBoxComplete
            // 
            this.checkBoxComplete.AutoSize = true;
            this.checkBoxComplete.Location = new System.Drawing.Point(128, 274);
            this.checkBoxComplete.Name = "checkBoxComplete";
            this.checkBoxComplete.Size = new System.Drawing.Size(72, 16);
            this.checkBoxComplete.TabIndex = 6;
            this.checkBoxComplete.Text = "完成任务";
            this.checkBoxComplete.UseVisualStyleBackColor = true;
            // 
            // checkBoxFinish
            // 
            this.checkBoxFinish.AutoSize = true;
            this.checkBoxFinish.Location = new System.Drawing.Point(248, 274);
            this.checkBoxFinish.Name = "checkBoxFinish";
            this.checkBoxFinish.Size = new System.Drawing.Size(72, 16);
            this.checkBoxFinish.TabIndex = 7;
            this.checkBoxFinish.Text = "提交任务";
            this.checkBoxFinish.UseVisualStyleBackColor = true;
            // 
            // checkBoxFail
            // 
            this.checkBoxFail.AutoSize = true;
            this.checkBoxFail.Location = new System.Drawing.Point(368, 274);
            this.checkBoxFail.Name = "checkBoxFail";
            this.checkBoxFail.Size = new System.Drawing.Size(72, 16);
            this.checkBoxFail.TabIndex = 8;
            this.checkBoxFail.Text = "任务失败";
            this.checkBoxFail.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(140, 304);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(265, 304);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // SetShowHideGroupDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 340);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxFail);
            this.Controls.Add(this.checkBoxFinish);
            this.Controls.Add(this.checkBoxComplete);
            this.Controls.Add(this.checkBoxAccept);
            this.Controls.Add(this.button_Del);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.listView_Id);
            this.Controls.Add(this.textBoxId);
            this.Controls.Add(this.listBox_AllNpc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetShowHideGroupDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "显隐组";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
