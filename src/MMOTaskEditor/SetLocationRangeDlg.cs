using System;
using System.Windows.Forms;
using xml.cfg.task;

namespace MMOTaskEditor
{
    /// <summary>
    /// Edits a copy of one location range; the caller takes locationData only on OK.
    /// </summary>
    public class SetLocationRangeDlg : Form
    {
        public LocationRangeData locationData = new LocationRangeData();

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox textBoxMinX;
        private TextBox textBoxMinY;
        private TextBox textBoxMinZ;
        private TextBox textBoxMaxX;
        private TextBox textBoxMaxY;
        private TextBox textBoxMaxZ;
        private TextBox textBoxWorldMapId;
        private Button buttonOK;
        private Button buttonCancel;

        private System.ComponentModel.IContainer components = null;

        public SetLocationRangeDlg(LocationRangeData info)
        {
            InitializeComponent();
            // Seeded before the copy so that, with no input range, the boxes show default bounds
            // and a world map id of -1.
            locationData.worldmapid = -1;
            if (info != null)
            {
                // Copied field by field; the caller's object is never written, so Cancel leaves it
                // untouched.
                locationData.minx = info.minx;
                locationData.miny = info.miny;
                locationData.minz = info.minz;
                locationData.maxx = info.maxx;
                locationData.maxy = info.maxy;
                locationData.maxz = info.maxz;
                locationData.worldmapid = info.worldmapid;
            }
            textBoxMinX.Text = locationData.minx.ToString();
            textBoxMinY.Text = locationData.miny.ToString();
            textBoxMinZ.Text = locationData.minz.ToString();
            textBoxMaxX.Text = locationData.maxx.ToString();
            textBoxMaxY.Text = locationData.maxy.ToString();
            textBoxMaxZ.Text = locationData.maxz.ToString();
            textBoxWorldMapId.Text = locationData.worldmapid.ToString();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            float minx, miny, minz, maxx, maxy, maxz;
            int worldmapid;
            // All six bounds are parsed into locals first, so one bad box aborts with locationData
            // unchanged rather than half-updated. Parsing uses the current culture, matching the
            // ToString calls in the constructor.
            try
            {
                minx = Convert.ToSingle(textBoxMinX.Text);
                miny = Convert.ToSingle(textBoxMinY.Text);
                minz = Convert.ToSingle(textBoxMinZ.Text);
                maxx = Convert.ToSingle(textBoxMaxX.Text);
                maxy = Convert.ToSingle(textBoxMaxY.Text);
                maxz = Convert.ToSingle(textBoxMaxZ.Text);
            }
            catch
            {
                MessageBox.Show("请输入坐标数值！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Checked only after the coordinates, so a bad coordinate is reported first even if
            // the map id is also invalid. An id outside the int range throws OverflowException,
            // which the bare catch also reports.
            try
            {
                worldmapid = Convert.ToInt32(textBoxWorldMapId.Text);
            }
            catch
            {
                MessageBox.Show("请世界地图ID输入整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            locationData.minx = minx;
            locationData.miny = miny;
            locationData.minz = minz;
            locationData.maxx = maxx;
            locationData.maxy = maxy;
            locationData.maxz = maxz;
            locationData.worldmapid = worldmapid;
            // Reached only when all seven values parsed; setting DialogResult closes the modal
            // dialog.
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
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxMinX = new System.Windows.Forms.TextBox();
            this.textBoxMinY = new System.Windows.Forms.TextBox();
            this.textBoxMinZ = new System.Windows.Forms.TextBox();
            this.textBoxMaxX = new System.Windows.Forms.TextBox();
            this.textBoxMaxY = new System.Windows.Forms.TextBox();
            this.textBoxMaxZ = new System.Windows.Forms.TextBox();
            this.textBoxWorldMapId = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "X";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Z";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "最小";
            // 
            // textBoxMinX
            // 
            this.textBoxMinX.Location = new System.Drawing.Point(90, 31);
            this.textBoxMinX.Name = "textBoxMinX";
            this.textBoxMinX.Size = new System.Drawing.Size(70, 21);
            this.textBoxMinX.TabIndex = 4;
            // 
            // textBoxMinY
            // 
            this.textBoxMinY.Location = new System.Drawing.Point(170, 31);
            this.textBoxMinY.Name = "textBoxMinY";
            this.textBoxMinY.Size = new System.Drawing.Size(70, 21);
            this.textBoxMinY.TabIndex = 5;
            // 
            // textBoxMinZ
            // 
            this.textBoxMinZ.Location = new System.Drawing.Point(250, 31);
            this.textBoxMinZ.Name = "textBoxMinZ";
            this.textBoxMinZ.Size = new System.Drawing.Size(70, 21);
            this.textBoxMinZ.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "最大";
            // 
            // textBoxMaxX
            // 
            this.textBoxMaxX.Location = new System.Drawing.Point(90, 60);
            this.textBoxMaxX.Name = "textBoxMaxX";
            this.textBoxMaxX.Size = new System.Drawing.Size(70, 21);
            this.textBoxMaxX.TabIndex = 8;
            // 
            // textBoxMaxY
            // 
            this.textBoxMaxY.Location = new System.Drawing.Point(170, 60);
            this.textBoxMaxY.Name = "textBoxMaxY";
            this.textBoxMaxY.Size = new System.Drawing.Size(70, 21);
            this.textBoxMaxY.TabIndex = 9;
            // 
            // textBoxMaxZ
            // 
            this.textBoxMaxZ.Location = new System.Drawing.Point(250, 60);
            this.textBoxMaxZ.Name = "textBoxMaxZ";
            this.textBoxMaxZ.Size = new System.Drawing.Size(70, 21);
            this.textBoxMaxZ.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "世界地图ID";
            // 
            // textBoxWorldMapId
            // 
            this.textBoxWorldMapId.Location = new System.Drawing.Point(90, 89);
            this.textBoxWorldMapId.Name = "textBoxWorldMapId";
            this.textBoxWorldMapId.Size = new System.Drawing.Size(150, 21);
            this.textBoxWorldMapId.TabIndex = 12;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(75, 126);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 13;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(185, 126);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 14;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // SetLocationRangeDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 165);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxWorldMapId);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxMaxZ);
            this.Controls.Add(this.textBoxMaxY);
            this.Controls.Add(this.textBoxMaxX);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxMinZ);
            this.Controls.Add(this.textBoxMinY);
            this.Controls.Add(this.textBoxMinX);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetLocationRangeDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置地点范围";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
