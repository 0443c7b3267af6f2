/*
 * Edits a list of items with quantities, and optionally a profession per item, shown as rows of a
 * details-mode ListView. The constructor builds rows from the caller's ItemInfo list, resolving
 * each id against four config tables in turn. The Add, Delete, Edit Quantity and Modify Profession
 * buttons change rows through child dialogs. Profession choices live in itemProfessionDic keyed by
 * row index, so deleting a row must shift keys to stay aligned. SelectItemSettings is rebuilt from
 * the rows whenever the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MMOTaskEditor
{
    public class SelectItemsDlg : Form
    {
        /// <summary>
        /// Output only. OnClosing clears and refills it, so anything placed here beforehand is
        /// discarded.
        /// </summary>
        public List<xml.cfg.task.ItemInfo> SelectItemSettings= new List<xml.cfg.task.ItemInfo>();
        /// <summary>
        /// Row limit checked only when adding through the Add button; rows loaded by the
        /// constructor are not capped.
        /// </summary>
        private int maxSelectItem = 10;
        /// <summary>
        /// When true, a fourth column holds the profession, duplicate item ids are allowed, and
        /// each added row asks for a profession.
        /// </summary>
        private bool isSetProfession = false;
        /// <summary>
        /// Indexed by profession id. getProfessionDesc returns only entries 1 to 4, so index 0 is
        /// never shown.
        /// </summary>
        private string[] profession = {"无", "青云门", "天音寺", "鬼王宗", "合欢派"};
        private string[] sex = { "男", "女" };

        /// <summary>
        /// Maps row index to profession id, with entries only for rows that have a profession.
        /// OnClosing and buttonModifyProfession look rows up by their current Index.
        /// </summary>
        private Dictionary<int, int> itemProfessionDic = new Dictionary<int, int>();

        /// <summary>
        /// Columns are added before the null check, so an empty list still shows headers. Without
        /// isSetProfession, an id whose string is already a row key is skipped. An id missing from
        /// all four tables adds no row, and its count and profession are lost. Tables are tried in
        /// the order itembasic, equip, fragment, petfragment, and the first hit decides the name
        /// and type text.
        /// </summary>
        public SelectItemsDlg(List<xml.cfg.task.ItemInfo> collectData, int maxItem, bool setProfession = false)
        {
            InitializeComponent();
            maxSelectItem = maxItem;
            isSetProfession = setProfession;
            
            listView.Columns.Add("物品名称", 178, HorizontalAlignment.Left);
            listView.Columns.Add("物品类型", 98, HorizontalAlignment.Left);
            listView.Columns.Add("物品数量", 98, HorizontalAlignment.Left);
            if (isSetProfession)
            {
                listView.Columns.Add("门派", 105, HorizontalAlignment.Left);
            }

            buttonModifyProfession.Visible = isSetProfession;

            if (collectData == null) return;

            for(int i = 0; i < collectData.Count;i++)
            {
                if (collectData[i] == null) continue;
                int itemId = collectData[i].itemid;
                int itemCount = collectData[i].itemcount;
                int professionId = collectData[i].professionbelongs;
                if (isSetProfession || (!listView.Items.ContainsKey(itemId.ToString())))
                {
                    ListViewItem item = null;
                    if (cfg.CfgMgrTask.itembasic.ContainsKey(itemId))
                    {
                        cfg.item.ItemBasic itemData = cfg.CfgMgrTask.itembasic[itemId];
                        item = listView.Items.Add(itemId.ToString(), itemData.name, 0);
                        string type = "其他";
                        if (itemData.itemtype == 1) type = "普通";
                        else if (itemData.itemtype == 2) type = "消耗类药品";
                        else if (itemData.itemtype == 3) type = "元宝";
                        else if (itemData.itemtype == 4) type = "礼包";
                        else if (itemData.itemtype == 5) type = "强化道具";
                        // SubItems[0] is the row text, so the type lands at index 1 and the count
                        // at 2. The edit and close code read the count as SubItems[2].
                        item.SubItems.Add(type);
                        item.SubItems.Add(itemCount.ToString());
                    }
                    else if (cfg.CfgMgrTask.equip.ContainsKey(itemId))
                    {
                        cfg.equip.Equip equip = cfg.CfgMgrTask.equip[itemId];
                        item = listView.Items.Add(equip.id.ToString(), equip.name, 0);
                        string type = "装备";
                        if (equip.type == 18) type = "手镯";
                        else if (equip.type == 19) type = "项链";
                        else if (equip.type == 20) type = "戒指";
                        else if (equip.type == 21) type = "武器";
                        else if (equip.type == 22) type = "衣服";
                        else if (equip.type == 23) type = "帽子";
                        else if (equip.type == 24) type = "鞋子";
                        item.SubItems.Add(type);
                        item.SubItems.Add(itemCount.ToString());
                    }
                    else if (cfg.CfgMgrTask.fragment.ContainsKey(itemId))
                    {
                        cfg.equip.Fragment fragment = cfg.CfgMgrTask.fragment[itemId];
                        item = listView.Items.Add(fragment.id.ToString(), fragment.name, 0);
                        string type = "碎片";
                        item.SubItems.Add(type);
                        item.SubItems.Add(itemCount.ToString());
                    }
                    else if (cfg.CfgMgrTask.petfragment.ContainsKey(itemId))
                    {
                        cfg.pet.PetFragment fragment = cfg.CfgMgrTask.petfragment[itemId];
                        item = listView.Items.Add(fragment.id.ToString(), fragment.name, 0);
                        string type = "伙伴碎片";
                        item.SubItems.Add(type);
                        item.SubItems.Add(itemCount.ToString());
                    }

                    if (isSetProfession && item != null)
                    {
                        // An id of 0 or below gets an empty cell and no dictionary entry, which
                        // OnClosing turns into professionbelongs -1.
                        if (professionId > 0)
                        {
                            item.SubItems.Add(getProfessionDesc(professionId));
                            // Keyed by the row index in listView, which skipped entries do not
                            // advance.
                            itemProfessionDic[item.Index] = professionId;
                        }
                        else item.SubItems.Add("");
                    }
                }
            }
        }

        /// <summary>
        /// Appends a row, then asks for a profession when enabled, then asks for the quantity,
        /// which starts at "1". If the quantity dialog is cancelled, the row keeps count 1.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            SelectSingleItemDlg dlg = new SelectSingleItemDlg(SelectSingleItemDlg.enumItemType.ItemTypeNormal,0,false);
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                int itemId = dlg.curSelectedItemId;
                if (isSetProfession || (!listView.Items.ContainsKey(itemId.ToString())))
                {
                    // Checked before the row is added, so with maxSelectItem 10 the eleventh add
                    // is refused.
                    if (listView.Items.Count == maxSelectItem)
                    {
                        MessageBox.Show("最多只能添加"+ maxSelectItem +"种物品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    ListViewItem item = null;
                    if (cfg.CfgMgrTask.itembasic.ContainsKey(itemId))
                    {
                        cfg.item.ItemBasic itemData = cfg.CfgMgrTask.itembasic[itemId];
                        item = listView.Items.Add(itemId.ToString(), itemData.name, 0);
                        string type = "其他";
                        if (itemData.itemtype == 1) type = "普通";
                        else if (itemData.itemtype == 2) type = "消耗类药品";
                        else if (itemData.itemtype == 3) type = "元宝";
                        else if (itemData.itemtype == 4) type = "礼包";
                        else if (itemData.itemtype == 5) type = "强化道具";
                        item.SubItems.Add(type);
                        item.SubItems.Add("1");
                    }
                    else if (cfg.CfgMgrTask.equip.ContainsKey(itemId))
                    {
                        cfg.equip.Equip equip = cfg.CfgMgrTask.equip[itemId];
                        item = listView.Items.Add(itemId.ToString(), equip.name, 0);
                        string type = "装备";
                        if (equip.type == 18) type = "手镯";
                        else if (equip.type == 19) type = "项链";
                        else if (equip.type == 20) type = "戒指";
                        else if (equip.type == 21) type = "武器";
                        else if (equip.type == 22) type = "衣服";
                        else if (equip.type == 23) type = "帽子";
                        else if (equip.type == 24) type = "鞋子";
                        item.SubItems.Add(type);
                        item.SubItems.Add("1");
                    }
                    else if (cfg.CfgMgrTask.fragment.ContainsKey(itemId))
                    {
                        cfg.equip.Fragment fragment = cfg.CfgMgrTask.fragment[itemId];
                        item = listView.Items.Add(itemId.ToString(), fragment.name, 0);
                        string type = "碎片";
                        item.SubItems.Add(type);
                        item.SubItems.Add("1");
                    }
                    else if (cfg.CfgMgrTask.petfragment.ContainsKey(itemId))
                    {
                        cfg.pet.PetFragment fragment = cfg.CfgMgrTask.petfragment[itemId];
                        item = listView.Items.Add(itemId.ToString(), fragment.name, 0);
                        string type = "伙伴碎片";
                        item.SubItems.Add(type);
                        item.SubItems.Add("1");
                    }

                    // item is null when the chosen id is in none of the tables; then no row was
                    // added and no further dialog opens.
                    if (item != null)
                    {
                        if (isSetProfession)
                        {
                            // The dialog's result is not checked. Only what this list holds after
                            // the dialog closes decides, and only its first entry is used.
                            List<int> professionIds = new List<int>();
                            SelectProfessionDlg dlg1 = new SelectProfessionDlg(professionIds, true);
                            dlg1.ShowDialog();
                            if (professionIds.Count > 0)
                            {
                                // Items.Add appends, so the new row's index is Count - 1.
                                int index = listView.Items.Count - 1;
                                itemProfessionDic[index] = professionIds[0];
                                item.SubItems.Add(getProfessionDesc(professionIds[0]));
                            }
                            else item.SubItems.Add("");
                        }

                        EditNumDlg numDlg = new EditNumDlg(true, "物品数量", item.SubItems[2].Text);
                        DialogResult numResult = numDlg.ShowDialog();
                        if (numResult == DialogResult.OK)
                        {
                            // Convert.ToInt32 throws on text that is not an integer. Negative
                            // values are clamped, so "-5" becomes "0".
                            int num = Convert.ToInt32(numDlg.editText);
                            if (num < 0) num = 0;
                            item.SubItems[2].Text = num.ToString();
                        }
                    }
                }
                else MessageBox.Show("该物品已经添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Only the first selected row is used. SubItems[3] exists only when isSetProfession is
        /// true, and the button is hidden otherwise.
        /// </summary>
        private void buttonModifyProfession_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems == null || listView.SelectedItems.Count < 1) return;

            int rowIndex = listView.SelectedItems[0].Index;
            List<int> professionIds = new List<int>();
            if (itemProfessionDic.ContainsKey(rowIndex))
                professionIds.Add(itemProfessionDic[rowIndex]);
            
            SelectProfessionDlg dlg = new SelectProfessionDlg(professionIds, true);
            DialogResult result = dlg.ShowDialog();
            // An empty list clears the cell and drops any dictionary entry for this row.
            if (professionIds.Count > 0)
            {
                listView.SelectedItems[0].SubItems[3].Text = getProfessionDesc(professionIds[0]);
                itemProfessionDic[rowIndex] = professionIds[0];
            }
            else
            {
                listView.SelectedItems[0].SubItems[3].Text = "";
                itemProfessionDic.Remove(rowIndex);
            }
        }

        /// <summary>
        /// Valid ids are 1 to 4. Zero, negatives and 5 or more return an empty string; for example,
        /// 2 returns profession[2].
        /// </summary>
        private string getProfessionDesc(int profId)
        {
            if (profId > 0 && profId < 5)
                return profession[profId];
            else return "";
        }

        /// <summary>
        /// With professions on, entries above the deleted row move down one key before the row is
        /// removed, matching how ListView renumbers rows. Example: rows 0 to 2 with {1:2, 2:3},
        /// delete row 1. At i=1, key 1 takes key 2's value; at i=2 there is no successor, so key 2
        /// is removed, giving {1:3}.
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems == null || listView.SelectedItems.Count < 1) return;

            DialogResult result = MessageBox.Show("确定删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                if (isSetProfession)
                {
                    int index = listView.SelectedItems[0].Index;
                    int count = listView.Items.Count;
                    for (int i = index; i < count; i++)
                    {
                        if (i + 1 < count && itemProfessionDic.ContainsKey(i + 1))
                            itemProfessionDic[i] = itemProfessionDic[i + 1];
                        else itemProfessionDic.Remove(i);
                    }
                }

                listView.Items.Remove(listView.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Parses and clamps the count as the Add path does; cancelling leaves the count unchanged.
        /// </summary>
        private void button_EditNum_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems == null || listView.SelectedItems.Count < 1) return;

            ListViewItem item = listView.SelectedItems[0];
            EditNumDlg dlg = new EditNumDlg(true, "物品数量", item.SubItems[2].Text);
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                int num = Convert.ToInt32(dlg.editText);
                if (num < 0) num = 0;
                item.SubItems[2].Text = num.ToString();
            }
        }

        /// <summary>
        /// Runs on every close, including the title-bar button, so the caller gets the rows as they
        /// stand however the form was closed. Row keys and counts are parsed back to int. Ids of 0
        /// or below are dropped but still advance index, keeping it equal to the row's Index for
        /// the dictionary lookup. Rows without an entry get professionbelongs -1.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            SelectItemSettings.Clear();
            int index = 0;
            foreach (ListViewItem i in listView.Items)
            {
                int itemId = Convert.ToInt32(i.Name);
                int itemCount = Convert.ToInt32(i.SubItems[2].Text);
                if (itemId > 0)
                {
                    xml.cfg.task.ItemInfo itemInfo = new xml.cfg.task.ItemInfo();
                    itemInfo.itemid = itemId;
                    itemInfo.itemcount = itemCount;
                    itemInfo.professionbelongs = -1;
                    if (isSetProfession && itemProfessionDic.ContainsKey(index))
                        itemInfo.professionbelongs = itemProfessionDic[index];

                    SelectItemSettings.Add(itemInfo);
                }
                index++;
            }
        }

        private ListView listView;
        private Button button_EditNum;
        private Button button_Del;
        private Button button_Add;
        private Button buttonModifyProfession;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Details view with full-row select makes SelectedItems[0] the whole row,
        /// and HideSelection false keeps the selection visible while child dialogs are open.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView = new System.Windows.Forms.ListView();
            this.button_EditNum = new System.Windows.Forms.Button();
            this.button_Del = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.buttonModifyProfession = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.BackColor = System.Drawing.SystemColors.Window;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(8, 10);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(494, 264);
            this.listView.TabIndex = 4;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // button_EditNum
            // 
            this.button_EditNum.Location = new System.Drawing.Point(272, 288);
            this.button_EditNum.Name = "button_EditNum";
            this.button_EditNum.Size = new System.Drawing.Size(75, 23);
            this.button_EditNum.TabIndex = 7;
            this.button_EditNum.Text = "编辑数量";
            this.button_EditNum.UseVisualStyleBackColor = true;
            this.button_EditNum.Click += new System.EventHandler(this.button_EditNum_Click);
            // 
            // button_Del
            // 
            this.button_Del.Location = new System.Drawing.Point(162, 288);
            this.button_Del.Name = "button_Del";
            this.button_Del.Size = new System.Drawing.Size(75, 23);
            this.button_Del.TabIndex = 6;
            this.button_Del.Text = "删除";
            this.button_Del.UseVisualStyleBackColor = true;
            this.button_Del.Click += new System.EventHandler(this.button_Del_Click);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(52, 288);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(75, 23);
            this.button_Add.TabIndex = 5;
            this.button_Add.Text = "添加";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // buttonModifyProfession
            // 
            this.buttonModifyProfession.Location = new System.Drawing.Point(383, 288);
            this.buttonModifyProfession.Name = "buttonModifyProfession";
            this.buttonModifyProfession.Size = new System.Drawing.Size(75, 23);
            this.buttonModifyProfession.TabIndex = 8;
            this.buttonModifyProfession.Text = "修改门派";
            this.buttonModifyProfession.UseVisualStyleBackColor = true;
            this.buttonModifyProfession.Click += new System.EventHandler(this.buttonModifyProfession_Click);
            // 
            // SelectItemsDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 332);
            this.Controls.Add(this.buttonModifyProfession);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.button_EditNum);
            this.Controls.Add(this.button_Del);
            this.Controls.Add(this.button_Add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectItemsDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择物品";
            this.ResumeLayout(false);
        }
    }
}
