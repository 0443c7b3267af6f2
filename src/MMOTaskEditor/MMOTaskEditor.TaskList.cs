/*
 * Drives the task tree of the editor form: it paints tree nodes by hand, runs Subversion actions
 * on each task's XML file, deletes and reloads tasks, and copies a Task into the form controls.
 * Each SVN action works on the selected node. When that node is named "root", the action runs over
 * all its children; otherwise it runs on the one task whose id is the node's name. A task's file
 * path is built as the workspace path plus the task's filepath plus ".xml". The file's read-only
 * flag, which svn:needs-lock keeps set until this copy holds a lock, decides whether a node shows
 * the FILE or the LOCKED image. Reverting and reloading read the current task from disk again,
 * store it back into TaskManager and redraw it with ShowTask.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;

using cfg;
using xml.cfg.task;
using SharpSvn;

namespace MMOTaskEditor
{
    public partial class MMOTaskEditor : Form
    {
        #region Event

        /// <summary>
        /// Paints a tree node by hand. A selected or focused node gets a blue fill behind white
        /// text. Any other node gets black text on the existing background. A keyboard-focused node
        /// also gets a dotted gray frame.
        /// </summary>
        private void treeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Font nodeFont = e.Node.NodeFont;
            // A node without its own font falls back to the tree's font, so DrawString never gets
            // a null font.
            if (nodeFont == null) nodeFont = ((TreeView)sender).Font;
            if ((e.State & TreeNodeStates.Selected) != 0 || (e.State & TreeNodeStates.Focused) != 0)
            {
                SolidBrush brush = new SolidBrush(Color.FromArgb(51, 153, 255));
                Rectangle r = e.Node.Bounds;
                // The fill covers only the node's own bounds, the text area, not the whole row
                // given by e.Bounds.
                e.Graphics.FillRectangle(brush, r);
                // Inflate(1, -1) widens the text rectangle by one pixel on each side and trims one
                // pixel from top and bottom; bounds of 100x18 at (20,40) become 102x16 at (19,41).
                r = Rectangle.Inflate(e.Bounds, 1, -1);
                e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.White, r);
            }
            else
            {
                Rectangle r = Rectangle.Inflate(e.Bounds, 1, -1);
                e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.Black, r);
            }
            // keyboard focused node should draw dot round the text.
            if ((e.State & TreeNodeStates.Focused) != 0)
            {
                using (Pen focusPen = new Pen(Color.LightGray))
                {
                    focusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    Rectangle focusBounds = e.Node.Bounds;
                    // DrawRectangle outlines one pixel beyond the given width and height, so
                    // shrinking by one keeps the dotted frame inside the node bounds.
                    focusBounds.Size = new Size(focusBounds.Width - 1, focusBounds.Height - 1);
                    e.Graphics.DrawRectangle(focusPen, focusBounds);
                }
            }
        }
#endregion
        #region SharpSVN
        /// <summary>
        /// Puts a new task's XML file under SVN. It adds the file, marks it svn:needs-lock and
        /// commits it, then locks and commits again so the file is left checked out to this working
        /// copy. On SvnException the cursor is restored, the message and error code are shown, and
        /// the remaining steps are skipped.
        /// </summary>
        public void AddTaskToSVN(Task task)
        {
            this.Cursor = Cursors.WaitCursor;
            // Example path: workspace D:\ws and filepath quest\101 give D:\ws\quest\101.xml.
            string path = workspacePath + @"\" + task.filepath + @".xml";
            try
            {
                // Force keeps Add from failing when the path is already versioned.
                sharpSvnClient.Add(path, new SvnAddArgs {Depth = SvnDepth.Infinity, Force = true});
                // With svn:needs-lock set, SVN keeps the working file read-only unless this copy
                // holds its lock; the rest of this code uses that read-only flag as its
                // checked-out test.
                sharpSvnClient.SetProperty(path, "svn:needs-lock", "x");
                sharpSvnClient.Commit(path, new SvnCommitArgs { LogMessage = "add task" });

                // Taking the lock makes the file writable again, so a freshly added task shows as
                // editable.
                sharpSvnClient.Lock(path, "");
                sharpSvnClient.Commit(path);
            }
            catch (SvnException ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message + "\nError: " + ex.SvnErrorCode + Environment.NewLine, "svn add error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Runs svn update and then recomputes node icons. For the root node it updates the whole
        /// workspace and refreshes every child node. For any other node it updates only that task's
        /// file and icon.
        /// </summary>
        private void UpdateTask(object sender, EventArgs e)
        {
            // Does nothing when no workspace is set or its folder no longer exists.
            if (workspacePath == null || !Directory.Exists(workspacePath)) return;
            // The root node stands for the whole task list; every other node's Name holds a task
            // id.
            if (treeView.SelectedNode.Name == "root")
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    sharpSvnClient.Update(workspacePath);
                }
                catch (SvnException ex)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(ex.Message + "\nError: " + ex.SvnErrorCode + Environment.NewLine, "svn update error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                foreach (TreeNode n in treeView.SelectedNode.Nodes)
                {
                    int id = 0;
                    // A non-numeric name leaves id at 0, which is then looked up like any other
                    // id; nodes with no matching task are skipped.
                    try { id = Convert.ToInt32(n.Name); }
                    catch { }
                    Task task = TaskManager.Instance.GetTask(id);
                    if (task != null)
                    {
                        string file = workspacePath + @"\" + task.filepath + @".xml";
                        //判断文件是否被锁住
                        bool fileExists = File.Exists(file);
                        // A missing file counts as read-only, so it shows the plain FILE image.
                        bool isReadOnly = true;
                        if (fileExists) isReadOnly = new FileInfo(file).IsReadOnly;
                        // A writable file means this copy holds the lock and shows LOCKED; a
                        // read-only one shows FILE. Both image indexes are set so the icon stays
                        // the same when the node is selected.
                        n.ImageIndex = isReadOnly ? (int)ETaskImage.FILE : (int)ETaskImage.LOCKED;
                        n.SelectedImageIndex = isReadOnly ? (int)ETaskImage.FILE : (int)ETaskImage.LOCKED;
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                int id = 0;
                try { id = Convert.ToInt32(treeView.SelectedNode.Name); }
                catch { }
                Task task = TaskManager.Instance.GetTask(id);
                if (task != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // Only this task's file is updated; its icon is then recomputed the same
                        // way as in the root branch.
                        sharpSvnClient.Update(workspacePath + @"\" + task.filepath + @".xml");
                    }
                    catch (SvnException ex)
                    {
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show(ex.Message + "\nError: " + ex.SvnErrorCode + Environment.NewLine, "svn update error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    string file = workspacePath + @"\" + task.filepath + @".xml";
                    bool fileExists = File.Exists(file);
                    bool isReadOnly = true;
                    if (fileExists) isReadOnly = new FileInfo(file).IsReadOnly;
                    treeView.SelectedNode.ImageIndex = isReadOnly ? (int)ETaskImage.FILE : (int)ETaskImage.LOCKED;
                    treeView.SelectedNode.SelectedImageIndex = isReadOnly ? (int)ETaskImage.FILE : (int)ETaskImage.LOCKED;
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Checks out one task by taking its SVN lock. It returns true at once if the file is
        /// already writable. It returns false on null arguments, on an SvnException, or when the
        /// file is still read-only after locking. On success the node shows LOCKED.
        /// </summary>
        private bool CheckoutOneTask(Task task, TreeNode node)
        {
            if (task == null || node == null) return false;
            string file = workspacePath + @"\" + task.filepath + @".xml";

            bool isReadOnly = true;
            // A missing file is treated as read-only, so a lock is still attempted.
            if (File.Exists(file)) isReadOnly = new FileInfo(file).IsReadOnly;
            if (!isReadOnly)
            {
                return true;
            }
            try
            {
                sharpSvnClient.Lock(file, "");
                sharpSvnClient.Commit(file);
            }
            catch (SvnException ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message + "\nError: " + ex.SvnErrorCode + Environment.NewLine, "svn checkout error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            isReadOnly = true;
            // The read-only flag is read again because it, not the absence of an exception,
            // decides success.
            if (File.Exists(file)) isReadOnly = new FileInfo(file).IsReadOnly;
            if (!isReadOnly)
            {
                node.ImageIndex = (int)ETaskImage.LOCKED;
                node.SelectedImageIndex = (int)ETaskImage.LOCKED;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
                // Shown when locking raised no error but the file stayed read-only.
                MessageBox.Show("Checkout失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks out the selected task, or each child task of the root node in order. The root
        /// loop stops at the first task that fails, so later tasks are left untouched and only one
        /// error box appears.
        /// </summary>
        private void CheckoutTask(object sender, EventArgs e)
        {
            if (workspacePath == null || !Directory.Exists(workspacePath)) return;
            if (treeView.SelectedNode.Name == "root")
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (TreeNode n in treeView.SelectedNode.Nodes)
                {
                    int id = 0;
                    try { id = Convert.ToInt32(n.Name); }
                    catch { }
                    Task task = TaskManager.Instance.GetTask(id);
                    if (task != null)
                    {
                        // Stopping on failure leaves the tasks before this one checked out.
                        if (!CheckoutOneTask(task, n))
                        {
                            break;
                        }
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                int id = 0;
                try { id = Convert.ToInt32(treeView.SelectedNode.Name); }
                catch { }
                Task task = TaskManager.Instance.GetTask(id);
                if (task != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The result is ignored here because CheckoutOneTask has already shown any
                    // error.
                    CheckoutOneTask(task, treeView.SelectedNode);
                    this.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Checks in one task: it releases the lock and commits the file with the message "save
        /// task". It counts as checked in only if the file is read-only afterwards, in which case
        /// the node goes back to the FILE image.
        /// </summary>
        private bool CheckinOneTask(Task task, TreeNode node)
        {
            if (task == null || node == null) return false;
            string file = workspacePath + @"\" + task.filepath + @".xml";

            try
            {
                // SVN errors from Unlock are swallowed here. The read-only check below decides
                // what the user sees.
                sharpSvnClient.Unlock(file);
            }
            catch (SvnException)
            {
            }
            try
            {
                // A commit error shows a message and returns false, which ends the root loop in
                // CheckinTask.
                sharpSvnClient.Commit(file, new SvnCommitArgs { LogMessage = "save task" });
            }
            catch (SvnException ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message + "\nError: " + ex.SvnErrorCode + Environment.NewLine, "svn checkin error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            bool fileExists = File.Exists(file);
            bool isReadOnly = true;
            if (fileExists) isReadOnly = new FileInfo(file).IsReadOnly;
            // A read-only file means the lock is gone. A writable one means the lock is still
            // held, so the check-in is reported as failed.
            if (isReadOnly)
            {
                node.ImageIndex = (int)ETaskImage.FILE;
                node.SelectedImageIndex = (int)ETaskImage.FILE;
            }
            else
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("Checkin失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same selection rules as CheckoutTask. The root node checks in each child task
        /// until one fails; any other node checks in only its own task.
        /// </summary>
        private void CheckinTask(object sender, EventArgs e)
        {
            if (workspacePath == null || !Directory.Exists(workspacePath)) return;
            if (treeView.SelectedNode.Name == "root")
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (TreeNode n in treeView.SelectedNode.Nodes)
                {
                    int id = 0;
                    try { id = Convert.ToInt32(n.Name); }
                    catch { }
                    Task task = TaskManager.Instance.GetTask(id);
                    if (task != null)
                    {
                        if (!CheckinOneTask(task, n))
                        {
                            break;
                        }
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                int id = 0;
                try { id = Convert.ToInt32(treeView.SelectedNode.Name); }
                catch { }
                Task task = TaskManager.Instance.GetTask(id);
                if (task != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    CheckinOneTask(task, treeView.SelectedNode);
                    this.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Runs svn cleanup on the whole workspace. Unlike the other handlers, an error here still
        /// falls through to the final cursor reset.
        /// </summary>
        private void CleanupSVN(object sender, EventArgs e)
        {
            if (workspacePath == null || !Directory.Exists(workspacePath)) return;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                sharpSvnClient.CleanUp(workspacePath);
            }
            catch (SvnException ex)
            {
                MessageBox.Show(ex.Message + "\nError: " + ex.SvnErrorCode + Environment.NewLine, "svn cleanup error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Reverts local changes to one checked-out task and releases its lock. Only a writable
        /// file is touched; a read-only or missing file is left as it is. It returns false only for
        /// null arguments, so an SVN error is shown but does not stop the root loop.
        /// </summary>
        private bool RevertOneTask(Task task, TreeNode node)
        {
            if (task == null || node == null) return false;
            string file = workspacePath + @"\" + task.filepath + @".xml";
            bool fileExists = File.Exists(file);
            bool isReadOnly = true;
            if (fileExists) isReadOnly = new FileInfo(file).IsReadOnly;
            if (!isReadOnly)
            {
                try
                {
                    sharpSvnClient.Revert(file);
                    // Revert runs before Unlock. An error in Revert skips Unlock, but the
                    // read-only check below still runs.
                    sharpSvnClient.Unlock(file);
                }
                catch (SvnException ex)
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show(ex.Message + "\nError: " + ex.SvnErrorCode + Environment.NewLine, "svn revert error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                //任务tree节点状态
                isReadOnly = new FileInfo(file).IsReadOnly;
                // If the file is now read-only the node falls back to FILE; otherwise its icon is
                // left as it was.
                if (isReadOnly)
                {
                    node.ImageIndex = (int)ETaskImage.FILE;
                    node.SelectedImageIndex = (int)ETaskImage.FILE;
                }
            }
            return true;
        }
        /// <summary>
        /// Reverts the selected task, or each child of the root node, and then reloads the task
        /// shown in the form from disk.
        /// </summary>
        private void RevertSVN(object sender, EventArgs e)
        {
            if (workspacePath == null || !Directory.Exists(workspacePath)) return;

            //获取当前任务路径
            string currentFilePath = "";
            // The shown task's path is captured before reverting so the file can be reread
            // afterwards. With no current task the path stays empty and the reload is skipped.
            if(curTask != null)
                currentFilePath = workspacePath + @"\" + curTask.filepath + @".xml";
            
            if (treeView.SelectedNode.Name == "root")
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (TreeNode n in treeView.SelectedNode.Nodes)
                {
                    int id = 0;
                    try { id = Convert.ToInt32(n.Name); }
                    catch { }
                    Task task = TaskManager.Instance.GetTask(id);
                    if (task != null)
                    {
                        if (!RevertOneTask(task, n))
                        {
                            break;
                        }
                    }
                }
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                int id = 0;
                try { id = Convert.ToInt32(treeView.SelectedNode.Name); }
                catch { }
                Task task = TaskManager.Instance.GetTask(id);
                if (task != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    RevertOneTask(task, treeView.SelectedNode);
                    this.Cursor = Cursors.Arrow;
                }
            }

            //重新加载任务
            try
            {
                if (!string.IsNullOrEmpty(currentFilePath))
                {
                    // The current task is reloaded whichever node was reverted, replaced in
                    // TaskManager and redrawn. Any exception during the load or the display shows
                    // a warning instead.
                    curTask = TaskManager.LoadFile(currentFilePath);
                    TaskManager.Instance.ModifyTask(curTask);
                    ShowTask(curTask);
                }
            }
            catch
            {
                MessageBox.Show("重新加载任务失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
#endregion

        /// <summary>
        /// Deletes the selected task after the user confirms. The file must be writable, meaning
        /// checked out. It is deleted and committed in SVN. Only if it is then gone from disk is
        /// the task removed from TaskManager and from the tree, and cleared from the form if it is
        /// the one shown.
        /// </summary>
        private void DeleteTask(object sender, EventArgs e)
        {
            int id = 0;
            try { id = Convert.ToInt32(treeView.SelectedNode.Name); }
            catch { }
            Task task = TaskManager.Instance.GetTask(id);
            if (task != null)
            {
                DialogResult result = MessageBox.Show("确定删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    string fullname = workspacePath + @"\" + task.filepath + @".xml";
                    
                    //判断文件是否被锁住
                    bool fileExists = File.Exists(fullname);
                    // Unlike the other handlers, a missing file counts as not read-only here, so
                    // the delete still goes to SVN.
                    bool isReadOnly = false;
                    if (fileExists) isReadOnly = new FileInfo(fullname).IsReadOnly;
                    // A read-only file has no local lock, so the user is told to check the task
                    // out first and nothing is deleted.
                    if (isReadOnly)
                    {
                        MessageBox.Show("请先Checkout任务！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // Delete schedules the removal in the working copy and Commit sends it;
                        // whether the file is still on disk afterwards is the success test.
                        sharpSvnClient.Delete(fullname, new SvnDeleteArgs { LogMessage = "delete task" });
                        sharpSvnClient.Commit(fullname, new SvnCommitArgs { LogMessage = "delete task" });

                    }
                    catch (SvnException ex)
                    {
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show(ex.Message + "\nError: " + ex.SvnErrorCode + Environment.NewLine, "svn delete error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    this.Cursor = Cursors.Arrow;
                    fileExists = File.Exists(fullname);
                    if (fileExists)
                    {
                        MessageBox.Show("删除任务失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        try
                        {
                            // The task leaves the manager first, so it can no longer be saved
                            // back. Any exception while removing the node or clearing the form
                            // is swallowed.
                            TaskManager.Instance.RemoveTask(id);
                            treeView.SelectedNode.Remove();
                            // labelTaskID holds the id shown in the form, or is empty when that
                            // task's id is not positive, which leaves curid at 0.
                            int curid = 0;
                            try
                            {
                                if(labelTaskID.Text.Length>0)
                                    curid = Convert.ToInt32(labelTaskID.Text);
                            }
                            catch
                            { }
                            // If the deleted task is the one on screen, the form is reset by
                            // showing a new, empty Task.
                            if (curid == id)
                            {
                                ShowTask(new Task());
                            }
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the task shown in the form after the user confirms, whatever node is selected.
        /// It rereads curTask from its file, stores the new object in TaskManager and redraws it.
        /// Nothing happens when no task is shown.
        /// </summary>
        private void ReloadTask(object sender, EventArgs e)
        {
            int id = 0;
            try { id = Convert.ToInt32(treeView.SelectedNode.Name); }
            catch { }
            if(curTask != null)
            {
                DialogResult result = MessageBox.Show("确定重新加载吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    string currentFilePath = workspacePath + @"\" + curTask.filepath + @".xml";
                    try
                    {
                        curTask = TaskManager.LoadFile(currentFilePath);
                        TaskManager.Instance.ModifyTask(curTask);
                        ShowTask(curTask);
                    }
                    catch
                    {
                        MessageBox.Show("重新加载任务失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the search dialog modally and passes it this form.
        /// </summary>
        private void SearchTask(object sender, EventArgs e)
        {
            SearchTaskDlg searchTaskDlg = new SearchTaskDlg(this);
            searchTaskDlg.ShowDialog();
        }

        /// <summary>
        /// Copies a task's fields into the form controls section by section: basic info, dialogue,
        /// accept and complete requirements, failure flags and rewards. A null task leaves the form
        /// unchanged.
        /// </summary>
        public void ShowTask(Task task)
        {
            if (task != null)
            {
                //基本信息
                textBoxTaskName.Text = task.basic.name;
                // A non-positive id shows as an empty label, which DeleteTask reads as id 0.
                if (task.id > 0)
                    labelTaskID.Text = task.id.ToString();
                else
                    labelTaskID.Text = "";
                comboBoxType.SelectedValue = task.basic.tasktype;
                comboBoxContentType.SelectedIndex = task.basic.contenttype;
                checkBoxCanBeCancel.Checked = task.basic.canbecancle;
                checkBoxCanClose.Checked = task.basic.close;
                checkBoxCanFindPath.Checked = task.basic.autopathfind;
                checkBoxFinishedCount.Checked = task.basic.finishedtaskcount;
                checkBoxCanBeSearched.Checked = task.basic.canbesearch;
                checkBoxHideTask.Checked = task.basic.hidetask;
                checkBoxAutoBeTriggered.Checked = task.basic.autobetrigger;
                checkBoxAutoFinish.Checked = task.basic.autofinish;
                // The ring-task dialogue box is enabled and filled only for ring tasks; for other
                // types it is disabled and cleared.
                if (task.basic.tasktype == (int)ETaskType.ETaskTypeRing)
                {
                    textBoxRingTaskTalk.Enabled = true;
                    textBoxRingTaskTalk.Text = task.basic.ringtasktalk;
                }
                else
                {
                    textBoxRingTaskTalk.Enabled = false;
                    textBoxRingTaskTalk.Text = "";    
                }
                // The box is checked only when the task's counttype matches a count type whose
                // name is "全服". If nothing matches, the box stays unchecked.
                checkBoxCountByServer.Checked = false;
                foreach (cfg.common.CountType countType in CfgMgrTask.counttype.Values)
                {
                    if (task.basic.counttype == countType.id)
                    {
                        if (countType.name == "全服") checkBoxCountByServer.Checked = true;
                        break;
                    }
                }
                // A limit of 0 or below is displayed as "0".
                if (task.basic.countlimit > 0)
                    textBoxMaxLimitCount.Text = task.basic.countlimit.ToString();
                else
                    textBoxMaxLimitCount.Text = "0";
                comboBoxResetTime.SelectedValue = task.basic.resetcounttimerid;
                comboBoxNavMode.SelectedValue = task.basic.navmode;
                //任务对白
                if (comboBoxDialogueType.SelectedIndex == -1)
                    comboBoxDialogueType.SelectedIndex = 0;
                // Keeps the current dialogue type, or the first type when none is selected. It
                // clears the list and the text and resets the position and speaker radios to left
                // and self. ShowDialogueData then fills the list for that type.
                curComboBoxDialogueTypeSelectedIndex = comboBoxDialogueType.SelectedIndex;
                listViewDialogue.Items.Clear();
                textBoxDialogue.Clear();
                if (!radioButtonLeftPos.Checked)
                    radioButtonLeftPos.Checked = true;
                if (!radioButtonRoleSelf.Checked)
                    radioButtonRoleSelf.Checked = true;
                ShowDialogueData(task, curComboBoxDialogueTypeSelectedIndex);
                textBoxAcceptHint.Text = task.basic.hints.acceptedhint;

                //接受要求
                comboBoxAcceptMode.SelectedIndex = task.accept.mode;
                comboBoxWeek.SelectedIndex = task.accept.week;
                textBoxRoleLevelMin.Text = task.accept.rolelevelmin.ToString();
                textBoxRoleLevelMax.Text = task.accept.rolelevelmax.ToString();
                textBoxFactionLevelMin.Text = task.accept.factionlevelmin.ToString();
                textBoxFactionLevelMax.Text = task.accept.factionlevelmax.ToString();
                textBoxAcceptPrestigeType.Text = task.accept.prestigetype.ToString();
                textBoxAcceptPrestige.Text = task.accept.prestige.ToString();

                // The NPC label reads "[id]name"; NPC 2005 named Elder gives "[2005]Elder". An id
                // of 0, or one not in the NPC table, leaves the label empty.
                if (task.accept.npcid > 0)
                {
                    if (CfgMgrTask.npc.ContainsKey(task.accept.npcid))
                    {
                        cfg.npc.NPC npc = CfgMgrTask.npc[task.accept.npcid];
                        labelAcceptNpc.Text = "[" + task.accept.npcid.ToString() + "]" + npc.name;
                    }
                    else
                        labelAcceptNpc.Text = "";
                }
                else
                {
                    labelAcceptNpc.Text = "";
                }

                //完成附加条件
                checkBoxAnyOne.Checked = task.accept.finishanyonepretask;
                checkBoxRoleDead.Checked = task.failed.roledead;
                checkBoxPlayerOffline.Checked = task.failed.playeroffline;

                //完成要求
                comboBoxCompleteMode.SelectedIndex = task.complete.mode;
                textBoxCompleteRoleLevel.Text = task.complete.rolelevel.ToString();
                textBoxCompleteRoleGold.Text = task.complete.rolemoney.ToString();
                textBoxCompletePrestigeType.Text = task.complete.prestigetype.ToString();
                textBoxCompletePrestige.Text = task.complete.prestige.ToString();
                // The two radio buttons are set as opposites, so exactly one of kill monster or
                // collection is shown.
                radioButtonCompleteKillMonster.Checked = task.complete.needkillmonster;
                radioButtonCompleteCollection.Checked = !task.complete.needkillmonster;
                // Uses the same "[id]name" format and empty fallback as the accept NPC.
                if (task.complete.npcid > 0)
                {
                    if (CfgMgrTask.npc.ContainsKey(task.complete.npcid))
                    {
                        cfg.npc.NPC npc = CfgMgrTask.npc[task.complete.npcid];
                        labelCompleteNpc.Text = "[" + task.complete.npcid.ToString() + "]" + npc.name;
                    }
                    else
                        labelCompleteNpc.Text = "";
                }
                else
                {
                    labelCompleteNpc.Text = "";
                }

                //奖励
                if (task.reward.broadcasttype == 0)
                {
                    // A broadcasttype of 0 means no broadcast: the checkbox is cleared, both
                    // inputs are disabled and emptied, and the type combo goes to its first entry.
                    // Any other value enables the inputs and selects that type.
                    checkBoxRewardBroadcast.Checked = false;
                    comboBoxBroadcastType.Enabled = false;
                    textBoxRewardBroadcast.Enabled = false;
                    textBoxRewardBroadcast.Text = "";
                    comboBoxBroadcastType.SelectedIndex = 0;
                }
                else
                {
                    checkBoxRewardBroadcast.Checked = true;
                    comboBoxBroadcastType.Enabled = true;
                    textBoxRewardBroadcast.Enabled = true;
                    comboBoxBroadcastType.SelectedValue = task.reward.broadcasttype;
                    textBoxRewardBroadcast.Text = task.reward.broadcastcontent;
                }
                textBoxRewardGold.Text = task.reward.money.ToString();
                textBoxRewardIngot.Text = task.reward.ingot.ToString();
                textBoxRewardExp.Text = task.reward.exp.ToString();
                textBoxRewardFactionExp.Text = task.reward.factionexp.ToString();
                // The follow-up reward task is shown by its file path, found through TaskManager;
                // an unknown id leaves the label empty.
                Task rewardTask = TaskManager.Instance.GetTask(task.reward.taskid);
                if (rewardTask != null)
                    labelRewardTask.Text = rewardTask.filepath;
                else
                    labelRewardTask.Text = "";
                checkBox_RefreshTaskLibrary.Checked = task.reward.refreshtasklibrary;
                textBoxRewardPrestigeType.Text = task.reward.prestigetype.ToString();
                textBoxRewardPrestige.Text = task.reward.prestige.ToString();
                // The title label shows the title's name from the config table, or stays empty if
                // the id is not in that table.
                if (CfgMgrTask.title.ContainsKey(task.reward.titleid))
                {
                    cfg.role.Title title = CfgMgrTask.title[task.reward.titleid];
                    labelRewardTitle.Text = title.name;
                }
                else
                    labelRewardTitle.Text = "";
                checkBoxRewardDeleteTitle.Checked = task.reward.deletetitle;
            }
        }
    }
}
