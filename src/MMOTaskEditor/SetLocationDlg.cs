/*
 * A modal dialog for editing one location point: the constructor copies the given point's x, y, z
 * and worldmapid into locationData and shows them in four text boxes. buttonOK_Click parses the
 * boxes back and writes them into locationData only when all four parse. Cancel closes the dialog
 * without changing locationData.
 */
using System;
using System.Windows.Forms;
using xml.cfg.task;

namespace MMOTaskEditor
{
    /// <summary>
    /// Edits a copy of one location point; the caller takes locationData only on OK.
    /// </summary>
    public class SetLocationDlg : Form
    {
        /// <summary>
        /// Public so the caller can read it after the dialog closes; it is filled with parsed
        /// values only on a successful OK.
        /// </summary>
        public LocationPointData locationData = new LocationPointData();

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox textBoxX;
        private TextBox textBoxY;
        private TextBox textBoxZ;
        private TextBox textBoxWorldMapId;
        private Button buttonOK;
        private Button buttonCancel;

        private System.ComponentModel.IContainer components = null;

        public SetLocationDlg(LocationPointData info)
        {
            InitializeComponent();
            // With a null argument the coordinates keep their defaults and the world map ID shows
            // as -1.
            locationData.worldmapid = -1;
            if (info != null)
            {
                locationData.x = info.x;
                locationData.y = info.y;
                locationData.z = info.z;
                locationData.worldmapid = info.worldmapid;
            }
            textBoxX.Text = locationData.x.ToString();
            textBoxY.Text = locationData.y.ToString();
            textBoxZ.Text = locationData.z.ToString();
            textBoxWorldMapId.Text = locationData.worldmapid.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            float x, y, z;
            int worldmapid;
            // The coordinates are parsed first, and any failure (for example an empty box or
            // "abc") warns and returns before locationData changes. A bad world map ID returns the
            // same way, so no field is ever partly updated.
            try
            {
                x = Convert.ToSingle(textBoxX.Text);
                y = Convert.ToSingle(textBoxY.Text);
                z = Convert.ToSingle(textBoxZ.Text);
            }
            catch
            {
                MessageBox.Show("请输入坐标数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                worldmapid = Convert.ToInt32(textBoxWorldMapId.Text);
            }
            catch
            {
                MessageBox.Show("请世界地图ID输入整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            locationData.x = x;
            locationData.y = y;
            locationData.z = z;
            locationData.worldmapid = worldmapid;
            // Setting DialogResult on a modal form closes it.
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxX = new System.Windows.Forms.TextBox();
            this.textBoxY = new System.Windows.Forms.TextBox();
            this.textBoxZ = new System.Windows.Forms.TextBox();
            this.textBoxWorldMapId = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "X";
            // 
            // textBoxX
            // 
            this.textBoxX.Location = new System.Drawing.Point(90, 12);
            this.textBoxX.Name = "textBoxX";
            this.textBoxX.Size = new System.Drawing.Size(130, 21);
            this.textBoxX.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Y";
            // 
            // textBoxY
            // 
            this.textBoxY.Location = new System.Drawing.Point(90, 41);
            this.textBoxY.Name = "textBoxY";
            this.textBoxY.Size = new System.Drawing.Size(130, 21);
            this.textBoxY.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Z";
            // 
            // textBoxZ
            // 
            this.textBoxZ.Location = new System.Drawing.Point(90, 70);
            this.textBoxZ.Name = "textBoxZ";
            this.textBoxZ.Size = new System.Drawing.Size(130, 21);
            this.textBoxZ.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "世界地图ID";
            // 
            // textBoxWorldMapId
            // 
            this.textBoxWorldMapId.Location = new System.Drawing.Point(90, 99);
            this.textBoxWorldMapId.Name = "textBoxWorldMapId";
            this.textBoxWorldMapId.Size = new System.Drawing.Size(130, 21);
            this.textBoxWorldMapId.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(30, 136);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(135, 136);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // SetLocationDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 175);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxWorldMapId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxZ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxY);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxX);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetLocationDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置地点";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
