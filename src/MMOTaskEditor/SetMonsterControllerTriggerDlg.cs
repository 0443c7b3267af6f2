using System;
using System.Collections.Generic;
using System.Windows.Forms;
using xml.cfg.task;

namespace MMOTaskEditor
{
    /// <summary>
    /// Edits the caller's monster controller list. The rows are written back into that list only
    /// on OK, at most MaxMonsterControllerTriggerNum of them, one per controller id.
    /// </summary>
    public class SetMonsterControllerTriggerDlg : Form
    {
        private List<MonsterController> controllers = null;

        private ListView listView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label1;
        private TextBox textBoxControllerId;
        private CheckBox checkBoxTrigger;
        private Button button_Add;
        private Button button_Del;
        private Button buttonOK;
        private Button buttonCancel;

        private System.ComponentModel.IContainer components = null;

        public SetMonsterControllerTriggerDlg(List<MonsterController> list)
        {
            InitializeComponent();
            controllers = list;
            if (list == null) return;
            foreach (MonsterController controller in list)
            {
                if (controller != null)
                    SetRow(controller.controllerid, controller.trigger);
            }
        }

        /// <summary>
        /// Adds a row for the id, or changes the trigger flag of the row that already has it.
        /// </summary>
        private void SetRow(int id, bool trigger)
        {
            ListViewItem item = listView.Items[id.ToString()];
            if (item == null)
            {
                item = listView.Items.Add(id.ToString(), id.ToString(), 0);
                item.SubItems.Add("");
            }
            item.SubItems[1].Text = trigger ? "是" : "否";
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count < 1) return;
            textBoxControllerId.Text = listView.SelectedItems[0].Name;
            checkBoxTrigger.Checked = listView.SelectedItems[0].SubItems[1].Text == "是";
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(textBoxControllerId.Text);
            }
            catch { }
            if (id <= 0)
            {
                MessageBox.Show("请输入正整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!listView.Items.ContainsKey(id.ToString()) && listView.Items.Count >= (int)ConstDefine.MaxMonsterControllerTriggerNum)
            {
                MessageBox.Show("最多只能添加" + (int)ConstDefine.MaxMonsterControllerTriggerNum + "个怪物控制器！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SetRow(id, checkBoxTrigger.Checked);
        }

        private void button_Del_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count < 1) return;
            listView.Items.Remove(listView.SelectedItems[0]);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (controllers != null)
            {
                controllers.Clear();
                foreach (ListViewItem item in listView.Items)
                {
                    MonsterController controller = new MonsterController();
                    controller.controllerid = Convert.ToInt32(item.Name);
                    controller.trigger = item.SubItems[1].Text == "是";
                    controllers.Add(controller);
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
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
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxControllerId = new System.Windows.Forms.TextBox();
            this.checkBoxTrigger = new System.Windows.Forms.CheckBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Del = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(8, 8);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(200, 200);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "控制器ID";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "触发";
            this.columnHeader2.Width = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(218, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "控制器ID";
            // 
            // textBoxControllerId
            // 
            this.textBoxControllerId.Location = new System.Drawing.Point(218, 30);
            this.textBoxControllerId.Name = "textBoxControllerId";
            this.textBoxControllerId.Size = new System.Drawing.Size(100, 21);
            this.textBoxControllerId.TabIndex = 2;
            // 
            // checkBoxTrigger
            // 
            this.checkBoxTrigger.AutoSize = true;
            this.checkBoxTrigger.Location = new System.Drawing.Point(218, 60);
            this.checkBoxTrigger.Name = "checkBoxTrigger";
            this.checkBoxTrigger.Size = new System.Drawing.Size(48, 16);
            this.checkBoxTrigger.TabIndex = 3;
            this.checkBoxTrigger.Text = "触发";
            this.checkBoxTrigger.UseVisualStyleBackColor = true;
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(218, 88);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(100, 23);
            this.button_Add.TabIndex = 4;
            this.button_Add.Text = "增加/修改";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Del
            // 
            this.button_Del.Location = new System.Drawing.Point(218, 120);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(100, 23);
            this.button_Del.TabIndex = 5;
            this.button_Del.Text = "删除";
            this.button_Del.UseVisualStyleBackColor = true;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(70, 220);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(180, 220);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // SetMonsterControllerTriggerDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 255);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.button_Del);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.checkBoxTrigger);
            this.Controls.Add(this.textBoxControllerId);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetMonsterControllerTriggerDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "怪物控制器触发";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
