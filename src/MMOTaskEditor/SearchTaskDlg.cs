/*
 * Searches the editor's task tree in two ways. The ID button selects the first node whose key
 * equals the typed text. The Name button gathers the ids of all tasks whose file path contains the
 * text and selects one per click. The name results, their keyword and the current position persist
 * between clicks, so repeating a keyword steps onward and a new keyword starts over.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    public partial class SearchTaskDlg : Form
    {
        MMOTaskEditor parent = null;

        string curSearchItemNameText = null;
        List<int> searchResult = new List<int>();
        int curIndex = 0;
        public SearchTaskDlg(MMOTaskEditor editor)
        {
            InitializeComponent();
            parent = editor;
            // Pressing Enter runs the ID search.
            AcceptButton = button_ID;
        }

        //根据ID查找
        private void button_ID_Click(object sender, EventArgs e)
        {
            if (parent == null) return;
            string keyWord = textBox_Search.Text;
            keyWord = keyWord.Trim();
            if (keyWord.Length < 1) return;
            TreeView curTreeView = parent.GetTreeView();
            // Find with true searches every tree level by node key, so the trimmed text must equal
            // a key exactly.
            TreeNode[] nodes = curTreeView.Nodes.Find(keyWord, true);
            if (nodes == null || nodes.Length == 0)
            {
                MessageBox.Show("未找到匹配任务", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            curTreeView.SelectedNode = nodes[0];
        }

        //根据名称输入查找
        private void button_ItemName_Click(object sender, EventArgs e)
        {
            if (parent == null) return;
            TreeView curTreeView = parent.GetTreeView();
            string keyWord = textBox_Search.Text;
            keyWord = keyWord.Trim();
            if (keyWord.Length < 1) return;
            // Results are rebuilt only for a new keyword. An empty result clears the cached
            // keyword, so the same text is searched afresh next time.
            if (keyWord != curSearchItemNameText)
            {
                searchResult.Clear();
                foreach (var kv in TaskManager.Instance.m_Tasks)
                {
                    xml.cfg.task.Task task = kv.Value;
                    if (task != null && task.filepath != null && task.filepath.Contains(keyWord))
                    {
                        searchResult.Add(task.id);
                    }
                }
                if (searchResult.Count < 1)
                {
                    curSearchItemNameText = null;
                    MessageBox.Show("未找到匹配任务", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                curSearchItemNameText = keyWord;
                curIndex = 0;
            }

            // With three matches, clicks one to three select each in turn, the fourth reports the
            // end and resets the index, and the fifth selects the first again.
            if (curIndex >= searchResult.Count)
            {
                MessageBox.Show("搜索已达末尾", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                curIndex = 0;
            }
            else
            {
                int id = searchResult[curIndex];
                TreeNode[] nodes = curTreeView.Nodes.Find(id.ToString(), true);
                if (nodes != null && nodes.Length > 0)
                {
                    curTreeView.SelectedNode = nodes[0];
                }
                curIndex = curIndex + 1;
            }
        }
    }
}
