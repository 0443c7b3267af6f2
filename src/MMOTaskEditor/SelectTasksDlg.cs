/*
 * Edits a list of task ids for the task curTaskId, either its pre-tasks or its mutually exclusive
 * tasks depending on isPreTask. Each list row is keyed by the task id string and shows the file
 * path. Add and Modify open SelectSingleTaskDlg with the same mode and task, so the same
 * eligibility filter applies, and they reject ids already present. The caller's list object is
 * kept and rewritten from the rows in OnClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    /// <summary>
    /// 选择任务列表
    /// 1.调用者传入选中任务列表taskIds,显示在对话框listview中
    /// 2.对话框关闭前同步当前listview中显示的任务到taskIds，返回给调用者
    /// </summary>
    public partial class SelectTasksDlg : Form
    {
        /// <summary>
        /// This is the same List instance the caller passed in, so the rewrite in OnClosing is
        /// visible to the caller. It stays null when null was passed, and then nothing is written
        /// back.
        /// </summary>
        public List<int> selectTaskId = null;
        int curEditTaskId = 0;
        bool isEditPreTask = true;
        public SelectTasksDlg(bool isPreTask, int curTaskId, List<int> taskIds)
        {
            InitializeComponent();

            isEditPreTask = isPreTask;
            if (isEditPreTask)
                this.Text = "前提任务";
            else
                this.Text = "互斥任务";

            curEditTaskId = curTaskId;

            if (taskIds != null)
            {
                selectTaskId = taskIds;
                foreach (int taskId in taskIds)
                {
                    xml.cfg.task.Task task = TaskManager.Instance.GetTask(taskId);
                    // Ids that TaskManager does not know are not shown. Because OnClosing rebuilds
                    // from the rows, such ids are dropped from the list on close.
                    if (task != null)
                        listView_Task.Items.Add(task.id.ToString(), task.filepath,0);
                }
            }
        }

        private void button_Add_Click(object sender, EventArgs e)
        {
            // Passing 0 opens the picker with nothing preselected.
            SelectSingleTaskDlg ssTaskDlg = new SelectSingleTaskDlg(isEditPreTask, curEditTaskId, 0);
            DialogResult dr = ssTaskDlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                int taskId = ssTaskDlg.curSelectedTaskId;
                // The duplicate check uses the row key, the id string, which stops the same task
                // appearing twice.
                if (!listView_Task.Items.ContainsKey(taskId.ToString()))
                {
                    xml.cfg.task.Task task = TaskManager.Instance.GetTask(ssTaskDlg.curSelectedTaskId);
                    listView_Task.Items.Add(task.id.ToString(),task.filepath,0);
                }
                else
                    MessageBox.Show("该任务已经添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button_Del_Click(object sender, EventArgs e)
        {
            if (listView_Task.SelectedItems == null || listView_Task.SelectedItems.Count < 1)
                return;

            DialogResult dr = MessageBox.Show("确定删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // Only the first selected row is removed.
            if (dr == DialogResult.Yes)
                listView_Task.Items.Remove(listView_Task.SelectedItems[0]);
        }

        private void button_Modify_Click(object sender, EventArgs e)
        {
            if (listView_Task.SelectedItems == null || listView_Task.SelectedItems.Count < 1)
                return;

            ListViewItem modifyItem = listView_Task.SelectedItems[0];

            // Preselects the row's current task in the picker.
            SelectSingleTaskDlg ssTaskDlg = new SelectSingleTaskDlg(isEditPreTask, curEditTaskId, Convert.ToInt32(modifyItem.Name));

            DialogResult dr = ssTaskDlg.ShowDialog();
            if (dr == DialogResult.OK)
            {
                int taskId = ssTaskDlg.curSelectedTaskId;

                // Choosing the same task again leaves the row unchanged.
                if (taskId == Convert.ToUInt32(modifyItem.Name))
                    return;

                if (!listView_Task.Items.ContainsKey(taskId.ToString()))
                {
                    xml.cfg.task.Task task = TaskManager.Instance.GetTask(ssTaskDlg.curSelectedTaskId);
                    // Updates the row in place, so its position in the list, and thus in the
                    // written-back order, is kept.
                    modifyItem.Text = task.filepath;
                    modifyItem.Name = task.id.ToString();
                }
                else
                    MessageBox.Show("该任务已经添加", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;//对话框cancel返回
        }

        /// <summary>
        /// Runs on every close, including the close button and the window's close box, so edits are
        /// written back whatever the DialogResult is. Rows are copied in display order, and
        /// non-positive ids are skipped.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (selectTaskId == null)
                return;

            selectTaskId.Clear();
            foreach (ListViewItem taskItem in listView_Task.Items)
            {
                int taskId = Convert.ToInt32(taskItem.Name);
                if (taskId > 0)
                    selectTaskId.Add(taskId);
            }
        }
    }
}
