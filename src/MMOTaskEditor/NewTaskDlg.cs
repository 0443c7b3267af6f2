/*
 * Asks for a new task file name. OK refuses an empty name, or a name whose .xml file already
 * exists in the editor's workspace folder. Otherwise it sets DialogResult to OK, which closes the
 * modal dialog, and the caller then reads the name with GetTaskName.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace MMOTaskEditor
{
    public partial class NewTaskDlg : Form
    {
        MMOTaskEditor parent = null;

        public NewTaskDlg()
        {
            InitializeComponent();
        }
        public void SetParam(MMOTaskEditor editor)
        {
            parent = editor;
        }

        /// <summary>
        /// Returns the name as typed, without the folder or the .xml extension that the OK check
        /// adds.
        /// </summary>
        public string GetTaskName()
        {
            return textBox_Name.Text;
        }

        //确定
        private void button_OK_Click(object sender, EventArgs e)
        {
            // SetParam must be called first; without an editor, OK does nothing.
            if (parent == null) return;
            if (textBox_Name.Text.Length < 1)
            {
                MessageBox.Show("请填写任务文件名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string filename = parent.workspacePath + "\\" + textBox_Name.Text + ".xml";
            if (File.Exists(filename))
            {
                //任务文件名已经存在
                MessageBox.Show("该任务文件名已经存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        //取消
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
