/*
 * Modal picker that lists candidate tasks from TaskManager.Instance.m_Tasks in a tree and hands
 * one chosen id back through curSelectedTaskId. The constructor fills the tree with one root node
 * per eligible task, keyed by the id as a string and labelled with the file path, so every later
 * lookup goes through Nodes.Find on that key. Clicking a node, the ID search and the file-name
 * search all move the tree selection and copy the id and name into the two top labels. OK then
 * reads the id back from the selected node's key. The tree is owner-drawn so that the selection
 * stays highlighted in a fixed colour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    public partial class SelectSingleTaskDlg : Form
    {
        /// <summary>
        /// Text of the last file-name search that found matches. A different text triggers a
        /// rescan, while the same text steps through the cached results. Null means nothing is
        /// cached.
        /// </summary>
        string curSearchFileNameText = null;
        /// <summary>
        /// Ids matching curSearchFileNameText, in the order m_Tasks enumerates them.
        /// </summary>
        List<int> searchResult = new List<int>();
        /// <summary>
        /// Position of the next result to show from searchResult. It is reset to 0 on a new search
        /// or after the end is reached.
        /// </summary>
        int curIndex = 0;
        int curEditTaskId = 0;
        /// <summary>
        /// Read by the caller after ShowDialog returns OK. It stays 0 unless OK parsed a node key.
        /// </summary>
        public int curSelectedTaskId = 0;
        bool isEditPreTask = true;
        /// <summary>
        /// Lists every task except the one being edited. When isPreTask is true, only tasks with
        /// countlimit == 1 are listed. A selectedTaskId above 0 preselects that task; callers pass
        /// 0 for no preselection.
        /// </summary>
        public SelectSingleTaskDlg(bool isPreTask, int curTaskId,int selectedTaskId)
        {
            InitializeComponent();

            isEditPreTask = isPreTask;
            curEditTaskId = curTaskId;

            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(Properties.Resources));
            // The list holds a single image, so every node uses index 0 for both its normal and
            // its selected image.
            treeView_Task.ImageList = new ImageList();
            treeView_Task.ImageList.Images.Add((Image)(resources.GetObject("treeNode_normal3")));

            treeView_Task.HideSelection = false;
            // Only the text is owner-drawn: treeView_DrawNode paints the label, and the control
            // still draws lines and images itself.
            treeView_Task.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeView_Task.DrawNode += new DrawTreeNodeEventHandler(treeView_DrawNode);

            foreach (KeyValuePair<int, xml.cfg.task.Task> T in TaskManager.Instance.m_Tasks)
            {
                // Same eligibility test as both searches use. Pre-task mode keeps only tasks whose
                // countlimit is 1, the other mode keeps all tasks, and the task being edited is
                // always left out. A change here needs the same change in button_ID_Click and
                // button_FileName_Click.
                if (((isEditPreTask && T.Value.basic.countlimit == 1)//如果是选择前提，只列出一次性任务
                    || !isEditPreTask) //如果是选择互斥任务,全部列出
                    && (T.Value.id != curEditTaskId)//排除当前任务自身
                    )
                {
                    // The key is the id string, which Find and ContainsKey match on here and in
                    // the calling dialog. The text is the file path, not the task name.
                    treeView_Task.Nodes.Add(T.Value.id.ToString(), T.Value.filepath,0,0);
                }
            }

            if (selectedTaskId > 0)
            {
                // Finds nothing when the preselected id was filtered out above, for example the
                // task being edited. The labels then stay empty.
                TreeNode[] nodes = treeView_Task.Nodes.Find(selectedTaskId.ToString(),false);
                if( nodes != null && nodes.Length != 0 )
                {
                    treeView_Task.SelectedNode = nodes[0];

                    label_TaskID.Text = selectedTaskId.ToString();
                    label_TaskName.Text = nodes[0].Text;
                }
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (treeView_Task.SelectedNode == null)
            {
                MessageBox.Show("请选择一个任务", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // The key was written from an int, so it normally parses. If it does not, the
                    // exception is dropped and curSelectedTaskId keeps its earlier value while OK
                    // is still returned.
                    curSelectedTaskId = Convert.ToInt32(treeView_Task.SelectedNode.Name);
                }
                catch
                {
                }

                // Setting DialogResult on a form shown with ShowDialog closes it and makes
                // ShowDialog return this value.
                this.DialogResult = DialogResult.OK;//对话框ok返回
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;//对话框cancel返回
        }

        private void button_ID_Click(object sender, EventArgs e)
        {
            String txt = textBox_Search.Text;
            txt = txt.Trim();
            // Blank or whitespace-only input does nothing and shows no message.
            if (txt.Length < 1)
                return;

            bool isFind = false;
            foreach (KeyValuePair<int, xml.cfg.task.Task> T in TaskManager.Instance.m_Tasks)
            {
                // Matches by exact string equality on the trimmed text, so "7" finds task 7 but
                // "07" or "7a" does not. Only the first eligible match is used.
                if (((isEditPreTask && T.Value.basic.countlimit == 1)//如果是选择前提，只列出一次性任务
                    || !isEditPreTask) //如果是选择互斥任务,全部列出
                    && (T.Value.id != curEditTaskId)//排除当前任务自身
                    
                    && T.Value.id.ToString() == txt)
                {
                    isFind = true;

                    TreeNode[] nodes = treeView_Task.Nodes.Find(txt, false);
                    if (nodes != null && nodes.Length != 0) treeView_Task.SelectedNode = nodes[0];

                    label_TaskID.Text = T.Value.id.ToString();
                    // The label shows basic.name from the task data, while the tree node text is
                    // the file path.
                    label_TaskName.Text = T.Value.basic.name;
                    
                    break;
                }
            }

            if (!isFind)
                MessageBox.Show("未找到相关任务", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void button_FileName_Click(object sender, EventArgs e)
        {
            String txt = textBox_Search.Text;
            txt = txt.Trim();
            if (txt.Length < 1)
                return;

            // Repeating the text of the last successful search steps to the next cached hit, and
            // any other text rebuilds searchResult. For example, if "main" matches tasks 3 and 8,
            // successive clicks select 3, then 8, then show the end message, then select 3 again.
            if (txt != curSearchFileNameText)
            {
                searchResult.Clear();
                foreach (KeyValuePair<int, xml.cfg.task.Task> T in TaskManager.Instance.m_Tasks)
                {
                    // The filepath test is string.Contains, an ordinal and case-sensitive
                    // substring match.
                    if (((isEditPreTask && T.Value.basic.countlimit == 1)//如果是选择前提，只列出一次性任务
                        || !isEditPreTask) //如果是选择互斥任务,全部列出
                        && (T.Value.id != curEditTaskId)//排除当前任务自身
                        
                        && T.Value.filepath.Contains(txt))
                    {
                        searchResult.Add(T.Value.id);
                    }
                }

                if (searchResult.Count < 1)
                {
                    // Clearing the cache here means that retrying the same text rescans instead of
                    // stepping through an empty list.
                    curSearchFileNameText = null;
                    MessageBox.Show("未找到相关任务", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                curSearchFileNameText = txt;
                curIndex = 0;
            }

            // Reached after the last hit was shown. Resetting to 0 makes the next click restart
            // from the first hit.
            if (curIndex >= searchResult.Count)
            {
                MessageBox.Show("搜索已达末尾", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                curIndex = 0;
                return;
            }

            int taskId = searchResult[curIndex];
            TreeNode[] nodes = treeView_Task.Nodes.Find(taskId.ToString(), false);
            if (nodes != null && nodes.Length != 0)
            {
                treeView_Task.SelectedNode = nodes[0];

                label_TaskID.Text = taskId.ToString();
                label_TaskName.Text = nodes[0].Text;
            }


            // Advances even when no node was found, so a missing node is simply skipped.
            ++curIndex;
        }

        private void treeView_Task_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int taskId = 0;
            try
            {
                // Node names are the id strings written in the constructor. A name that does not
                // parse leaves taskId at 0, and the click is ignored.
                taskId = Convert.ToInt32(e.Node.Name);
            }
            catch
            {
            }

            if (taskId <= 0)
                return;

            // The labels are filled from the task record itself, so they show basic.name rather
            // than the node's file path.
            xml.cfg.task.Task task = TaskManager.Instance.GetTask(taskId);

            label_TaskID.Text = task.id.ToString();
            label_TaskName.Text = task.basic.name;
        }

        private void treeView_Task_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        private void treeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Font nodeFont = e.Node.NodeFont;
            if (nodeFont == null) nodeFont = ((TreeView)sender).Font;

            // Focused but unselected nodes get the same blue fill as selected ones, so the
            // highlight also follows keyboard focus.
            if ((e.State & TreeNodeStates.Selected) != 0 || (e.State & TreeNodeStates.Focused) != 0)
            {
                //为选种的node添加高亮颜色 
                SolidBrush brush = new SolidBrush(Color.FromArgb(51, 153, 255)); 
                // Fills the node's own bounds, which cover only its text area, before the text is
                // drawn on top in white.
                Rectangle nodeRect = e.Node.Bounds; 
                e.Graphics.FillRectangle(brush, nodeRect); 

                //调整node显示区域 
                nodeRect = Rectangle.Inflate(e.Bounds, 1, -1);
                e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.White, nodeRect); 
            }
            else
            {
                // As in the selected branch, Inflate(1, -1) widens the text box by 1 pixel on each
                // side and trims 1 pixel at the top and bottom. For example, 100 by 16 becomes 102
                // by 14.
                Rectangle nodeRect = Rectangle.Inflate(e.Bounds,1,-1);
                //adjust node appear
                e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.Black, nodeRect); 
            }
            
            if ((e.State & TreeNodeStates.Focused) != 0)
            {
                using (Pen focusPen = new Pen(Color.LightGray))
                {
                    focusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    Rectangle focusBounds = e.Node.Bounds;
                    // DrawRectangle draws one pixel past the given width and height, so shrinking
                    // by 1 keeps the dotted focus frame inside the node bounds.
                    focusBounds.Size = new Size(focusBounds.Width - 1, focusBounds.Height - 1);
                    e.Graphics.DrawRectangle(focusPen, focusBounds);
                }
            }
        }
    }
}
