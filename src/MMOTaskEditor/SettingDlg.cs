/*
 * Settings dialog that shows and changes the editor's workspace folder and CSV data folder,
 * reading and writing them on the MMOTaskEditor given to SetParam. SetParam must run before any
 * button is used, because every handler dereferences parent. A workspace change goes through
 * parent.SetWorkspacePath. A CSV folder change is stored on parent, saved with SaveAppSettings,
 * and followed by a restart prompt.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace MMOTaskEditor
{
	public class SettingDlg : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set only by SetParam, and null until then.
        /// </summary>
        private MMOTaskEditor parent;

        private System.Windows.Forms.Label label_baseID;
        /// <summary>
        /// The designer disables these text boxes, so they only display values, which change
        /// through the buttons.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_baseTaskID;
        private System.Windows.Forms.TextBox textBox_WorkspacePath;
        private System.Windows.Forms.Button button_SelectDir;
        private System.Windows.Forms.Button button_OpenDir;
        private System.Windows.Forms.Button button_OpenBinDataPath;
        private System.Windows.Forms.Button button_CSV_BinDataPath;
        private TextBox textBox_csvBinDataPath;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SettingDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the editor's current values into the boxes. baseTaskID is shown but cannot be
        /// edited here.
        /// </summary>
        public void SetParam(MMOTaskEditor editor)
        {
            parent = editor;
            textBox_WorkspacePath.Text = parent.workspacePath;
            textBox_baseTaskID.Text = parent.baseTaskID.ToString();
            textBox_csvBinDataPath.Text = parent.csvDataPath;
        }

        //设置工作空间路径
        private void button_SelectDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDlg = new FolderBrowserDialog();
            if (folderBrowserDlg.ShowDialog() == DialogResult.OK)
            {
                string selectPath = folderBrowserDlg.SelectedPath;
                // Compare with ignoreCase true treats "D:\Tasks" and "d:\tasks" as equal, so
                // reselecting the same folder does nothing.
                if (string.Compare(selectPath, parent.workspacePath, true) != 0)
                {
                    textBox_WorkspacePath.Text = selectPath;
                    parent.SetWorkspacePath(selectPath);
                }
            }
        }
        //打开工作空间路径
        private void button_OpenDir_Click(object sender, System.EventArgs e)
        {
            // Process.Start with a folder path opens it in the shell. A null or missing folder is
            // skipped silently.
            if (parent.workspacePath != null && Directory.Exists(parent.workspacePath))
                Process.Start(parent.workspacePath);
        }

        private void button_CSV_DataPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserConfigDlg = new FolderBrowserDialog();
            if (folderBrowserConfigDlg.ShowDialog() == DialogResult.OK)
            {
                string selectPath = folderBrowserConfigDlg.SelectedPath;
                // Uses the same case-insensitive check. A new path is saved at once, and the
                // message asks for a restart before it takes effect.
                if (string.Compare(selectPath, parent.csvDataPath, true) != 0)
                {
                    textBox_csvBinDataPath.Text = selectPath;
                    parent.csvDataPath = selectPath;
                    parent.SaveAppSettings();
                    MessageBox.Show("数据路径已更改，请重新启动应用程序！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        
        private void button_OpenTextDataPath_Click(object sender, System.EventArgs e)
        {
            if (parent.csvTextDataPath != null && Directory.Exists(parent.csvTextDataPath))
                Process.Start(parent.csvTextDataPath);
        }

        private void button_OpenBinDataPath_Click(object sender, System.EventArgs e)
        {
            // Same shell open as the workspace folder, applied to the CSV data folder.
            if (parent.csvDataPath != null && Directory.Exists(parent.csvDataPath))
                Process.Start(parent.csvDataPath);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.label_baseID = new System.Windows.Forms.Label();
            this.textBox_baseTaskID = new System.Windows.Forms.TextBox();
            this.textBox_WorkspacePath = new System.Windows.Forms.TextBox();
            this.button_SelectDir = new System.Windows.Forms.Button();
            this.button_OpenDir = new System.Windows.Forms.Button();
            this.button_OpenBinDataPath = new System.Windows.Forms.Button();
            this.button_CSV_BinDataPath = new System.Windows.Forms.Button();
            this.textBox_csvBinDataPath = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_baseID
            // 
            this.label_baseID.AutoSize = true;
            this.label_baseID.Location = new System.Drawing.Point(11, 122);
            this.label_baseID.Name = "label_baseID";
            this.label_baseID.Size = new System.Drawing.Size(77, 12);
            this.label_baseID.TabIndex = 0;
            this.label_baseID.Text = "baseTaskID：";
            // 
            // textBox_baseTaskID
            // 
            this.textBox_baseTaskID.Enabled = false;
            this.textBox_baseTaskID.Location = new System.Drawing.Point(94, 118);
            this.textBox_baseTaskID.Name = "textBox_baseTaskID";
            this.textBox_baseTaskID.Size = new System.Drawing.Size(130, 21);
            this.textBox_baseTaskID.TabIndex = 1;
            // 
            // textBox_WorkspacePath
            // 
            this.textBox_WorkspacePath.Enabled = false;
            this.textBox_WorkspacePath.Location = new System.Drawing.Point(13, 35);
            this.textBox_WorkspacePath.Name = "textBox_WorkspacePath";
            this.textBox_WorkspacePath.Size = new System.Drawing.Size(361, 21);
            this.textBox_WorkspacePath.TabIndex = 3;
            // 
            // button_SelectDir
            // 
            this.button_SelectDir.Location = new System.Drawing.Point(12, 10);
            this.button_SelectDir.Name = "button_SelectDir";
            this.button_SelectDir.Size = new System.Drawing.Size(171, 23);
            this.button_SelectDir.TabIndex = 4;
            this.button_SelectDir.Text = "请设置任务保存目录";
            this.button_SelectDir.UseVisualStyleBackColor = true;
            this.button_SelectDir.Click += new System.EventHandler(this.button_SelectDir_Click);
            // 
            // button_OpenDir
            // 
            this.button_OpenDir.Location = new System.Drawing.Point(380, 33);
            this.button_OpenDir.Name = "button_OpenDir";
            this.button_OpenDir.Size = new System.Drawing.Size(42, 23);
            this.button_OpenDir.TabIndex = 5;
            this.button_OpenDir.Text = "打开";
            this.button_OpenDir.UseVisualStyleBackColor = true;
            this.button_OpenDir.Click += new System.EventHandler(this.button_OpenDir_Click);
            // 
            // button_OpenBinDataPath
            // 
            this.button_OpenBinDataPath.Location = new System.Drawing.Point(380, 88);
            this.button_OpenBinDataPath.Name = "button_OpenBinDataPath";
            this.button_OpenBinDataPath.Size = new System.Drawing.Size(39, 23);
            this.button_OpenBinDataPath.TabIndex = 11;
            this.button_OpenBinDataPath.Text = "打开";
            this.button_OpenBinDataPath.UseVisualStyleBackColor = true;
            this.button_OpenBinDataPath.Click += new System.EventHandler(this.button_OpenBinDataPath_Click);
            // 
            // button_CSV_BinDataPath
            // 
            this.button_CSV_BinDataPath.Location = new System.Drawing.Point(12, 63);
            this.button_CSV_BinDataPath.Name = "button_CSV_BinDataPath";
            this.button_CSV_BinDataPath.Size = new System.Drawing.Size(171, 23);
            this.button_CSV_BinDataPath.TabIndex = 10;
            this.button_CSV_BinDataPath.Text = "请设置csv数据目录";
            this.button_CSV_BinDataPath.UseVisualStyleBackColor = true;
            this.button_CSV_BinDataPath.Click += new System.EventHandler(this.button_CSV_DataPath_Click);
            // 
            // textBox_csvBinDataPath
            // 
            this.textBox_csvBinDataPath.Enabled = false;
            this.textBox_csvBinDataPath.Location = new System.Drawing.Point(13, 88);
            this.textBox_csvBinDataPath.Name = "textBox_csvBinDataPath";
            this.textBox_csvBinDataPath.Size = new System.Drawing.Size(361, 21);
            this.textBox_csvBinDataPath.TabIndex = 9;
            // 
            // SettingDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 158);
            this.Controls.Add(this.button_OpenBinDataPath);
            this.Controls.Add(this.button_CSV_BinDataPath);
            this.Controls.Add(this.textBox_csvBinDataPath);
            this.Controls.Add(this.button_OpenDir);
            this.Controls.Add(this.button_SelectDir);
            this.Controls.Add(this.textBox_WorkspacePath);
            this.Controls.Add(this.textBox_baseTaskID);
            this.Controls.Add(this.label_baseID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
