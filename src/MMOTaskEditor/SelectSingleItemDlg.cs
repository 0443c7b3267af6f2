/*
 * Builds a tree picker in one of three modes chosen at construction. Normal mode groups items by
 * category and adds equipment by slot, fragments and pet fragments; monster mode puts all monsters
 * under one node; NPC mode groups NPCs by scene. Every leaf node's Name is its id as a string,
 * while category nodes keep an empty Name. The click handler, the OK button and both searches rely
 * on that key: Find locates nodes by id, and parsing Name tells leaves from categories. A leaf
 * click shows its id and name in the two labels, and OK stores the parsed id in curSelectedItemId.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MMOTaskEditor
{
    public partial class SelectSingleItemDlg : Form
    {
        /// <summary>
        /// Set by the OK handler; it stays 0 when the selected node's Name does not parse to a
        /// positive number, and OK then keeps the dialog open.
        /// </summary>
        public int curSelectedItemId = 0;
        /// <summary>
        /// Item id buckets filled by itemtype in the constructor, in table enumeration order; each
        /// one becomes one top-level branch of the tree.
        /// </summary>
        private List<int> commonItems = new List<int>();
        private List<int> medicineItems = new List<int>();
        private List<int> currencyItems = new List<int>();
        private List<int> giftpackItems = new List<int>();
        private List<int> enhanceItems = new List<int>();
        private List<int> questItems = new List<int>();
        private List<int> otherItems = new List<int>();
        private List<int> monsterItems = new List<int>();
        private List<int> npcItems = new List<int>();

        /// <summary>
        /// Text of the last name search that found something; while the search box holds the same
        /// text, further presses step through searchResult instead of searching again.
        /// </summary>
        private string curSearchItemNameText = null;
        /// <summary>
        /// Ids matching curSearchItemNameText, in table order; curIndex is the position of the next
        /// one to select.
        /// </summary>
        private List<int> searchResult = new List<int>();
        private int curIndex = 0;
        /// <summary>
        /// Fixed at construction; it decides which tables the tree, displayItemInfo and the name
        /// search read.
        /// </summary>
        private enumItemType eItemType = enumItemType.ItemTypeNormal;

        /// <summary>
        /// Selects which config table the dialog picks from; it also sets the window title and the
        /// OK prompt text.
        /// </summary>
        public enum enumItemType
        {
            ItemTypeNormal,
            ItemTypeMonster,
            ItemTypeNpc
        };

        /// <summary>
        /// eType picks the tree content, a positive selItemId preselects its node, and
        /// npcIsExclusive (NPC mode only) limits the tree to NPCs whose isexclusive flag is set.
        /// </summary>
        public SelectSingleItemDlg(enumItemType eType = enumItemType.ItemTypeNormal, int selItemId = 0, bool npcIsExclusive = false)
        {
            this.InitializeComponent();
            eItemType = eType;
            this.treeView.HideSelection = false;
            // OwnerDrawText hands only the label painting to treeView_DrawNode; lines, expand
            // boxes and images are still drawn by the control.
            this.treeView.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.treeView.DrawNode += new DrawTreeNodeEventHandler(this.treeView_DrawNode);
            if (eItemType == enumItemType.ItemTypeNormal)
            {
                foreach (cfg.item.ItemBasic itemBasic in cfg.CfgMgrTask.itembasic.Values)
                {
                    // itemtype 1 to 5 and 7 each get their own bucket; any other value, for
                    // example 6 or 0, lands in otherItems and shows under the last branch.
                    if (itemBasic.itemtype == 1)
                    {
                        commonItems.Add(itemBasic.id);
                    }
                    else if (itemBasic.itemtype == 2)
                    {
                        medicineItems.Add(itemBasic.id);
                    }
                    else if (itemBasic.itemtype == 3)
                    {
                        currencyItems.Add(itemBasic.id);
                    }
                    else if (itemBasic.itemtype == 4)
                    {
                        giftpackItems.Add(itemBasic.id);
                    }
                    else if (itemBasic.itemtype == 5)
                    {
                        enhanceItems.Add(itemBasic.id);
                    }
                    else if (itemBasic.itemtype == 7)
                    {
                        questItems.Add(itemBasic.id);
                    }
                    else
                    {
                        otherItems.Add(itemBasic.id);
                    }
                }
                // Branch order is fixed here, and it is also the order Nodes.Find walks, so when
                // an id exists in more than one table the node in the earlier branch is the one
                // found.
                TreeNode tnCommon = this.treeView.Nodes.Add("普通");
                foreach (int id in commonItems)
                {
                    cfg.item.ItemBasic itemInfo = this.GetItemInfo(id);
                    // Key is the id string and text is the name; the last two arguments give image
                    // index 0 for both the normal and the selected state.
                    tnCommon.Nodes.Add(id.ToString(), itemInfo.name, 0, 0);
                }
                TreeNode tnMedicine = this.treeView.Nodes.Add("消耗品");
                foreach (int id2 in medicineItems)
                {
                    cfg.item.ItemBasic itemInfo2 = this.GetItemInfo(id2);
                    tnMedicine.Nodes.Add(id2.ToString(), itemInfo2.name, 0, 0);
                }
                TreeNode tnCurrency = this.treeView.Nodes.Add("元宝经验类");
                foreach (int id3 in currencyItems)
                {
                    cfg.item.ItemBasic itemInfo3 = this.GetItemInfo(id3);
                    tnCurrency.Nodes.Add(id3.ToString(), itemInfo3.name, 0, 0);
                }
                TreeNode tnGiftpack = this.treeView.Nodes.Add("礼包");
                foreach (int id4 in giftpackItems)
                {
                    cfg.item.ItemBasic itemInfo4 = this.GetItemInfo(id4);
                    tnGiftpack.Nodes.Add(id4.ToString(), itemInfo4.name, 0, 0);
                }
                TreeNode tnEnhance = this.treeView.Nodes.Add("强化道具");
                foreach (int id5 in enhanceItems)
                {
                    cfg.item.ItemBasic itemInfo5 = this.GetItemInfo(id5);
                    tnEnhance.Nodes.Add(id5.ToString(), itemInfo5.name, 0, 0);
                }
                TreeNode tnQuest = this.treeView.Nodes.Add("任务物品");
                foreach (int id6 in questItems)
                {
                    cfg.item.ItemBasic itemInfo6 = this.GetItemInfo(id6);
                    tnQuest.Nodes.Add(id6.ToString(), itemInfo6.name, 0, 0);
                }
                // Equipment comes straight from the equip table and is split by type 18 to 24 into
                // seven slot nodes; an equip with any other type gets no node, though the name
                // search still returns its id.
                TreeNode tnEquip = this.treeView.Nodes.Add("装备");
                TreeNode tnEquipBracelet = tnEquip.Nodes.Add("手镯");
                TreeNode tnEquipNecklace = tnEquip.Nodes.Add("项链");
                TreeNode tnEquipRing = tnEquip.Nodes.Add("戒指");
                TreeNode tnEquipMainhand = tnEquip.Nodes.Add("武器");
                TreeNode tnEquipBody = tnEquip.Nodes.Add("衣服");
                TreeNode tnEquipHat = tnEquip.Nodes.Add("帽子");
                TreeNode tnEquipFoot = tnEquip.Nodes.Add("鞋子");
                foreach (cfg.equip.Equip equip in cfg.CfgMgrTask.equip.Values)
                {
                    if (equip.type == 18)
                    {
                        tnEquipBracelet.Nodes.Add(equip.id.ToString(), equip.name, 0, 0);
                    }
                    else if (equip.type == 19)
                    {
                        tnEquipNecklace.Nodes.Add(equip.id.ToString(), equip.name, 0, 0);
                    }
                    else if (equip.type == 20)
                    {
                        tnEquipRing.Nodes.Add(equip.id.ToString(), equip.name, 0, 0);
                    }
                    else if (equip.type == 21)
                    {
                        tnEquipMainhand.Nodes.Add(equip.id.ToString(), equip.name, 0, 0);
                    }
                    else if (equip.type == 22)
                    {
                        tnEquipBody.Nodes.Add(equip.id.ToString(), equip.name, 0, 0);
                    }
                    else if (equip.type == 23)
                    {
                        tnEquipHat.Nodes.Add(equip.id.ToString(), equip.name, 0, 0);
                    }
                    else if (equip.type == 24)
                    {
                        tnEquipFoot.Nodes.Add(equip.id.ToString(), equip.name, 0, 0);
                    }
                }
                // Fragments and pet fragments are listed without filtering, each table under its
                // own branch.
                TreeNode tnFragment = this.treeView.Nodes.Add("碎片");
                foreach (cfg.equip.Fragment fragment in cfg.CfgMgrTask.fragment.Values)
                {
                    tnFragment.Nodes.Add(fragment.id.ToString(), fragment.name, 0, 0);
                }
                TreeNode tnPetFragment = this.treeView.Nodes.Add("伙伴碎片");
                foreach (cfg.pet.PetFragment fragment in cfg.CfgMgrTask.petfragment.Values)
                {
                    tnPetFragment.Nodes.Add(fragment.id.ToString(), fragment.name, 0, 0);
                }
                TreeNode tnOther = this.treeView.Nodes.Add("其它道具");
                foreach (int id7 in otherItems)
                {
                    cfg.item.ItemBasic itemInfo7 = this.GetItemInfo(id7);
                    tnOther.Nodes.Add(id7.ToString(), itemInfo7.name, 0, 0);
                }
            }
            else if (eItemType == enumItemType.ItemTypeMonster)
            {
                this.Text = "选择怪物";
                TreeNode tnMonster = this.treeView.Nodes.Add("怪物");
                // Monsters form a single branch that is expanded at once; their ids are also
                // collected in monsterItems.
                foreach (cfg.monster.Monster mr in cfg.CfgMgrTask.monster.Values)
                {
                    tnMonster.Nodes.Add(mr.id.ToString(), mr.name, 0, 0);
                    monsterItems.Add(mr.id);
                }
                tnMonster.ExpandAll();
            }
            else if (eItemType == enumItemType.ItemTypeNpc)
            {
                this.Text = "选择NPC";
                // NPC mode works in two passes: first the distinct non-empty scene names in order
                // of first appearance, then for each scene a rescan of all NPCs that adds those in
                // that scene. NPCs with a null or empty scene end up in no branch.
                List<string> listScene = new List<string>();
                foreach (cfg.npc.NPC npc in cfg.CfgMgrTask.npc.Values)
                {
                    // With npcIsExclusive false every NPC passes; with it true only NPCs with
                    // isexclusive set pass. The second pass repeats the same test so both passes
                    // agree.
                    if (!npcIsExclusive || (npcIsExclusive && npc.isexclusive))
                    {
                        if (!String.IsNullOrEmpty(npc.scene) && listScene.IndexOf(npc.scene) == -1)
                        {
                            listScene.Add(npc.scene);
                        }
                    }
                }
                foreach (string scene in listScene)
                {
                    TreeNode tnScene = this.treeView.Nodes.Add(scene);
                    foreach (cfg.npc.NPC npc in cfg.CfgMgrTask.npc.Values)
                    {
                        if (!npcIsExclusive || (npcIsExclusive && npc.isexclusive))
                        {
                            if (npc.scene == scene)
                            {
                                tnScene.Nodes.Add(npc.id.ToString(), npc.name, 0, 0);
                            }
                        }
                    }
                }
            }
            // Find searches the whole tree by key, so the first node in branch order with this id
            // is selected and the labels are filled. The id also goes into the search box, so the
            // ID button would land on the same node. An id with no node leaves the selection,
            // labels and box unchanged.
            if (selItemId > 0)
            {
                string itemId = selItemId.ToString();
                TreeNode[] findNodes = treeView.Nodes.Find(itemId, true); 
                if ((findNodes != null) && (findNodes.Length > 0))
                {
                    treeView.SelectedNode = findNodes[0];
                    label_ID.Text = itemId;
                    label_Name.Text = findNodes[0].Text;
                    this.textBox_Search.Text = itemId;
                }
            }
        }

        /// <summary>
        /// Direct indexer lookups with no existence check; the ids passed in come from tree keys or
        /// buckets that were built from these same tables.
        /// </summary>
        public cfg.item.ItemBasic GetItemInfo(int id)
        {
            return cfg.CfgMgrTask.itembasic[id];
        }

        public cfg.monster.Monster GetMonsterInfo(int id)
        {
            return cfg.CfgMgrTask.monster[id];
        }

        public cfg.npc.NPC GetNpcInfo(int id)
        {
            return cfg.CfgMgrTask.npc[id];
        }

        /// <summary>
        /// Fills the two labels for a clicked node and ignores ids of 0 or less. In normal mode the
        /// tables are tried in the order itembasic, equip, fragment, petfragment, and the first
        /// that holds the id supplies the name; an id in none of them leaves the labels as they
        /// were.
        /// </summary>
        private void displayItemInfo(int id)
        {
            if (id <= 0)
                return;
            if (eItemType == enumItemType.ItemTypeNormal)
            {
                if (cfg.CfgMgrTask.itembasic.ContainsKey(id))
                {
                    cfg.item.ItemBasic item = cfg.CfgMgrTask.itembasic[id];
                    this.label_ID.Text = id.ToString();
                    this.label_Name.Text = item.name;
                }
                else if (cfg.CfgMgrTask.equip.ContainsKey(id))
                {
                    cfg.equip.Equip equip = cfg.CfgMgrTask.equip[id];
                    this.label_ID.Text = id.ToString();
                    this.label_Name.Text = equip.name;
                }
                else if (cfg.CfgMgrTask.fragment.ContainsKey(id))
                {
                    cfg.equip.Fragment fragment = cfg.CfgMgrTask.fragment[id];
                    this.label_ID.Text = id.ToString();
                    this.label_Name.Text = fragment.name;
                }
                else if (cfg.CfgMgrTask.petfragment.ContainsKey(id))
                {
                    cfg.pet.PetFragment fragment = cfg.CfgMgrTask.petfragment[id];
                    this.label_ID.Text = id.ToString();
                    this.label_Name.Text = fragment.name;
                }
            }
            else if (eItemType == enumItemType.ItemTypeMonster)
            {
                // Monster and NPC modes look the id up directly, because their trees hold only ids
                // from that one table.
                cfg.monster.Monster monster = this.GetMonsterInfo(id);
                this.label_ID.Text = id.ToString();
                this.label_Name.Text = monster.name;
            }
            else if (eItemType == enumItemType.ItemTypeNpc)
            {
                cfg.npc.NPC npc = this.GetNpcInfo(id);
                this.label_ID.Text = id.ToString();
                this.label_Name.Text = npc.name;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Reset first so no earlier value survives. A category node has an empty Name, so
            // Convert.ToInt32 throws, the catch swallows it and the id stays 0.
            this.curSelectedItemId = 0;
            if (this.treeView.SelectedNode != null)
            {
                try
                {
                    this.curSelectedItemId = Convert.ToInt32(this.treeView.SelectedNode.Name);
                }
                catch
                {
                }
            }
            // A value of 0 or less keeps the dialog open and shows the prompt for the current
            // mode.
            if (this.curSelectedItemId <= 0)
            {
                string note = "请选择一个物品";
                if (eItemType == enumItemType.ItemTypeMonster)
                    note = "请选择一个怪物";
                else if (eItemType == enumItemType.ItemTypeNpc)
                    note = "请选择一个NPC";
                MessageBox.Show(note, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                base.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Exact id search: the trimmed text must equal a node key, and the first match in tree
        /// order is selected. Empty or blank text does nothing.
        /// </summary>
        private void button_ID_Click(object sender, EventArgs e)
        {
            string searchText = this.textBox_Search.Text;
            searchText = searchText.Trim();
            if (searchText.Length < 1)
                return;

            TreeNode[] findNodes = treeView.Nodes.Find(searchText, true); 
            if ((findNodes != null) && (findNodes.Length > 0))
            {
                treeView.SelectedNode = findNodes[0];
                this.label_ID.Text = searchText;
                this.label_Name.Text = findNodes[0].Text;
            }
            else
            {
                MessageBox.Show("未找到匹配项", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Name search with stepping: a new search text rebuilds searchResult and starts at index
        /// 0, and pressing again with the same text selects the next match. For example, with three
        /// matches, presses one to three select them in turn, the fourth shows the end message and
        /// resets curIndex, and the fifth selects the first again.
        /// </summary>
        private void button_ItemName_Click(object sender, EventArgs e)
        {
            string searchText = this.textBox_Search.Text;
            searchText = searchText.Trim();
            if (searchText.Length < 1)
                return;
            if( searchText != this.curSearchItemNameText)
            {
                searchResult.Clear();
                if (eItemType == enumItemType.ItemTypeNormal)
                {
                    foreach (cfg.item.ItemBasic itemBasic in cfg.CfgMgrTask.itembasic.Values)
                    {
                        // Contains is a case-sensitive ordinal substring test. Results keep table
                        // order, itembasic first, so an id whose name matches in two tables is
                        // listed twice.
                        if (itemBasic.name.Contains(searchText))
                        {
                            searchResult.Add(itemBasic.id);
                        }
                    }
                    foreach (cfg.equip.Equip equip in cfg.CfgMgrTask.equip.Values)
                    {
                        if (equip.name.Contains(searchText))
                        {
                            searchResult.Add(equip.id);
                        }
                    }
                    foreach(cfg.equip.Fragment fragment in cfg.CfgMgrTask.fragment.Values)
                    {
                        if(fragment.name.Contains(searchText))
                        {
                            searchResult.Add(fragment.id);
                        }
                    }
                    foreach (cfg.pet.PetFragment fragment in cfg.CfgMgrTask.petfragment.Values)
                    {
                        if (fragment.name.Contains(searchText))
                        {
                            searchResult.Add(fragment.id);
                        }
                    }

                }
                else if (eItemType == enumItemType.ItemTypeMonster)
                {
                    foreach (cfg.monster.Monster monster in cfg.CfgMgrTask.monster.Values)
                    {
                        if (monster.name.Contains(searchText))
                        {
                            searchResult.Add(monster.id);
                        }
                    }
                }
                else if (eItemType == enumItemType.ItemTypeNpc)
                {
                    foreach (cfg.npc.NPC npc in cfg.CfgMgrTask.npc.Values)
                    {
                        if (npc.name.Contains(searchText))
                        {
                            searchResult.Add(npc.id);
                        }
                    }
                }

                if (searchResult.Count < 1)
                {
                    curSearchItemNameText = null;
                    MessageBox.Show("未找到匹配项", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Stored only after a non-empty result. A search that finds nothing clears the
                // stored text, so the next search rebuilds the list.
                curSearchItemNameText = searchText;
                curIndex = 0;
            }
            // A match whose id has no tree node, such as an NPC left out by the exclusive filter,
            // leaves the selection unchanged but still uses up a press.
            if (curIndex < searchResult.Count)
            {
                int id = searchResult[curIndex];

                TreeNode[] findNodes = treeView.Nodes.Find(id.ToString(), true);
                if ((findNodes != null) && (findNodes.Length > 0))
                {
                    treeView.SelectedNode = findNodes[0];
                    this.label_ID.Text = id.ToString();
                    this.label_Name.Text = findNodes[0].Text;
                }

                curIndex++;
            }
            else
            {
                MessageBox.Show("搜索已达末尾", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                curIndex = 0;
            }
        }

        /// <summary>
        /// Paints only the node text, falling back to the tree's font when the node has none.
        /// Selected or focused nodes get a fixed blue fill over the node bounds and white text;
        /// other nodes get black text with no fill.
        /// </summary>
        private void treeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Font nodeFont = e.Node.NodeFont;
            if (nodeFont == null)
            {
                nodeFont = ((TreeView)sender).Font;
            }
            if ((e.State & TreeNodeStates.Selected) != (TreeNodeStates)0 ||
                (e.State & TreeNodeStates.Focused) != (TreeNodeStates)0)
            {
                SolidBrush fillBrush = new SolidBrush(Color.FromArgb(51, 153, 255));
                Rectangle fillBounds = e.Node.Bounds;
                e.Graphics.FillRectangle(fillBrush, fillBounds);

                // Inflate(1, -1) widens the box by one pixel on each side and narrows it by one
                // pixel at top and bottom, then one more pixel of width is added. Bounds of 100 by
                // 16 become 103 by 14, shifted one pixel left and one down.
                fillBounds = Rectangle.Inflate(e.Bounds, 1, -1);
                fillBounds.Size = new System.Drawing.Size(fillBounds.Width + 1, fillBounds.Height);
                e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.White, fillBounds);
            }
            else
            {
                Rectangle fillBounds = Rectangle.Inflate(e.Bounds, 1, -1);
                fillBounds.Size = new System.Drawing.Size(fillBounds.Width + 1, fillBounds.Height);
                e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.Black, fillBounds);
            }

            // Focused nodes also get a dotted light gray outline one pixel smaller than the node
            // bounds, so its right and bottom edges stay inside the filled area.
            if ((e.State & TreeNodeStates.Focused) != 0)
            {
                using (Pen focusPen = new Pen(Color.LightGray))
                {
                    focusPen.DashStyle = DashStyle.Dot;
                    Rectangle focusBounds = e.Node.Bounds;
                    focusBounds.Size = new System.Drawing.Size(focusBounds.Width - 1, focusBounds.Height - 1);

                    e.Graphics.DrawRectangle(focusPen, focusBounds);
                }
            }   
        }

        /// <summary>
        /// Parse failures and category nodes both yield 0 and are ignored. A leaf click only
        /// updates the labels; the selected node itself is read later by OK.
        /// </summary>
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(e.Node.Name);
            }
            catch
            {
            }
            if (id <= 0)
                return;
            this.displayItemInfo(id);
        }

        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }
    }
}
