/*
 * Edits two kinds of configuration and writes each one to a text file. The box part uses box_Map,
 * which maps the panel selected in box_listView to lists keyed "first", "second" and "third";
 * whichboxpos (1 to 3) picks the key and the matching list view, and each entry is a ';'-joined
 * string whose first field is a list-view item's text. Selecting a box item loads its entry into
 * four numeric controls, and editing numericUpDown2 or numericUpDown1 writes all four values back;
 * button7 saves box_Map to openboxFilePath. The recipe part uses three cascading list views backed
 * by oneAndTwoTypeListDic, twoAndThreeTypeListDic and peifangListDic, whose keys are list texts
 * joined with "|", and button8 saves them to formulaFilePath.
 */
using ScintillaNET;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace BravoRix
{
    public partial class ListInfo2Form : Form
    {
        /// <summary>
        /// Removes the focused item of the current box list view together with its stored entry,
        /// after the same panel and position lookup that initNumOrRate and setNumOrRate use. The
        /// lookup creates empty containers when they are missing, so a panel that is only looked at
        /// still gets an entry in box_Map; button7 writes nothing for such empty lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button6_Click(object sender, EventArgs e)
        {
            if (box_listView.FocusedItem == null)
            {
                MessageBox.Show(this, "请选择变更面板");
                return;
            }
            if (whichboxpos < 1)
            {
                MessageBox.Show(this, "请选择变更箱子的位置");
                return;
            }
            string selectedText = box_listView.FocusedItem.Text;
            Dictionary<string, List<string>> Box_HandleDic = null;

            // The panel's dictionary is created on first use, so handleInfo below is never null
            // for positions 1 to 3.
            if (box_Map.ContainsKey(selectedText))
            {
                Box_HandleDic = box_Map[selectedText];
            }
            else
            {
                Box_HandleDic = new Dictionary<string, List<string>>();
                box_Map.Add(selectedText, Box_HandleDic);
            }

            ListView currListView = null;

            List<string> handleInfo = null;

            // Position 1, 2 or 3 picks both the list view and the dictionary key, so each list
            // view always pairs with the same key.
            if (whichboxpos == 1)
            {
                currListView = this.firstlistView;
                if (Box_HandleDic.ContainsKey("first"))
                {
                    handleInfo = Box_HandleDic["first"];
                }
                else
                {
                    handleInfo = new List<string>();
                    Box_HandleDic.Add("first", handleInfo);
                }
            }
            else if (whichboxpos == 2)
            {
                currListView = this.secondlistView;
                if (Box_HandleDic.ContainsKey("second"))
                {
                    handleInfo = Box_HandleDic["second"];
                }
                else
                {
                    handleInfo = new List<string>();
                    Box_HandleDic.Add("second", handleInfo);
                }
            }
            else if (whichboxpos == 3)
            {
                currListView = this.thirdlistView;
                if (Box_HandleDic.ContainsKey("third"))
                {
                    handleInfo = Box_HandleDic["third"];
                }
                else
                {
                    handleInfo = new List<string>();
                    Box_HandleDic.Add("third", handleInfo);
                }
            }

            // With no focused item in the position's list view, the method changes nothing except
            // for any empty containers created above.
            if (currListView.FocusedItem != null)
            {
                string ct = currListView.FocusedItem.Text;
                // The entry is found by its item name, as button4_Click checks for duplicates.
                string entry = handleInfo.Find(p => p.Split(';')[0] == ct);
                if (entry == null)
                {
                    MessageBox.Show(this, "还没有配置");
                    return;
                }

                // The view item and the list entry are removed only after the entry is found, so
                // the view and handleInfo lose the same name together.
                currListView.Items.Remove(currListView.FocusedItem);

                handleInfo.Remove(entry);
            }
        }

        /// <summary>
        /// Serializes every stored box entry into one line per entry, with the panel name first and
        /// the position key in the fifth column. Lines follow the enumeration order of box_Map and
        /// of each panel's dictionary, and within a list they follow insertion order; setNumOrRate
        /// replaces entries in place, so editing does not reorder them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button7_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            foreach (string boxType in box_Map.Keys)//网内接触式等
            {
                Dictionary<string, List<string>> typeBoxDic = box_Map[boxType];
                if (typeBoxDic != null && typeBoxDic.Count > 0)
                {
                    foreach (string boxnum in typeBoxDic.Keys)//12、14、40等
                    {
                        List<string> handleList = typeBoxDic[boxnum];
                        if (handleList != null && handleList.Count > 0)
                        {
                            foreach (string handleinfo in handleList)
                            {
                                //fromwhere;0;1;0
                                string[] newhandleinfo = handleinfo.Split(';');
                                string fromwhere = newhandleinfo[0];
                                string startindex = newhandleinfo[1];
                                string num = newhandleinfo[2];
                                string erectnum = newhandleinfo[3];
                                // Every entry must have at least five ';'-separated fields, since
                                // index 4 is read for all of them; setNumOrRate always builds
                                // exactly five.
                                string repleteNum = newhandleinfo[4];
                                // A start or count field equal to SurplusPlatePadName is written
                                // as "0", so the file holds a number in those columns whatever the
                                // entry stored.
                                if (startindex.Equals(this.SurplusPlatePadName))
                                {
                                    startindex = "0";
                                }
                                if (num.Equals(this.SurplusPlatePadName))
                                {
                                    num = "0";
                                }
                                // Each output line is "boxType fromwhere start num boxnum erect
                                // replete", the fields InitOpenBoxList reads, for example
                                // "X A 2 3 first 0 1" for the entry "A;2;3;0;1" under the key first.
                                sb.Append(boxType).Append(" ").Append(fromwhere).Append(" ").Append(startindex).Append(" ").Append(num).Append(" ").Append(boxnum).Append(" ").Append(erectnum).Append(" ").Append(repleteNum).Append("\r\n");
                            }
                        }
                    }
                }
            }

            // The file is created empty when missing, before FileUtil.WriteText2File receives the
            // built text.
            if (!File.Exists(openboxFilePath))
            {
                File.Create(openboxFilePath).Close();
            }
            FileUtil.WriteText2File(openboxFilePath, sb.ToString());

            ////配置完
            MessageBox.Show("配置文件生成完成");
        }

        /// <summary>
        /// Empty handler; clicking the tab has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabPage4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            //row
            this.setNumOrRate();
        }

        /// <summary>
        /// 列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            //col
            this.setNumOrRate();
        }
        /// <summary>
        /// Loads the focused box item's stored entry into the four numeric controls. Fields 1 and 2
        /// are raised to at least 1 and fields 3 and 4 to at least 0; for example "A;0;3;-2;1" sets
        /// numericUpDown2 to 1, numericUpDown1 to 3, numericUpDown18 to 0 and numericUpDown19 to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initNumOrRate()
        {
            if (box_listView.FocusedItem == null)
            {
                MessageBox.Show(this, "请选择变更面板");
                return;
            }
            if (whichboxpos < 1)
            {
                MessageBox.Show(this, "请选择变更箱子的位置");
                return;
            }
            string selectedText = box_listView.FocusedItem.Text;
            Dictionary<string, List<string>> Box_HandleDic = null;

            if (box_Map.ContainsKey(selectedText))
            {
                Box_HandleDic = box_Map[selectedText];
            }
            else
            {
                Box_HandleDic = new Dictionary<string, List<string>>();
                box_Map.Add(selectedText, Box_HandleDic);
            }

            ListView currListView = null;

            List<string> handleInfo = null;

            if (whichboxpos == 1)
            {
                currListView = this.firstlistView;
                if (Box_HandleDic.ContainsKey("first"))
                {
                    handleInfo = Box_HandleDic["first"];
                }
                else
                {
                    handleInfo = new List<string>();
                    Box_HandleDic.Add("first", handleInfo);
                }
            }
            else if (whichboxpos == 2)
            {
                currListView = this.secondlistView;
                if (Box_HandleDic.ContainsKey("second"))
                {
                    handleInfo = Box_HandleDic["second"];
                }
                else
                {
                    handleInfo = new List<string>();
                    Box_HandleDic.Add("second", handleInfo);
                }
            }
            else if (whichboxpos == 3)
            {
                currListView = this.thirdlistView;
                if (Box_HandleDic.ContainsKey("third"))
                {
                    handleInfo = Box_HandleDic["third"];
                }
                else
                {
                    handleInfo = new List<string>();
                    Box_HandleDic.Add("third", handleInfo);
                }
            }

            if (currListView.FocusedItem != null)
            {
                string ct = currListView.FocusedItem.Text;

                int pos = -1;

                foreach (string info in handleInfo)
                {
                    // The entry's first field must equal the item's text, so "1" does not select
                    // an earlier entry such as "12;3;4;0;0".
                    if (info.Split(';')[0] == ct)
                    {
                        pos = handleInfo.IndexOf(info);
                        break;
                    }
                }
                // The focused item must have an entry in handleInfo; with none, pos stays -1 and
                // this index throws.
                string info2 = handleInfo[pos];

                // int.Parse needs each numeric field to be a plain integer string, as setNumOrRate
                // writes for whole decimal values.
                int cl = int.Parse(info2.Split(';')[1]);
                if (cl <= 0)
                {
                    cl = 1;
                }
                // Setting Value raises numericUpDown2_ValueChanged when the value changes, which
                // calls setNumOrRate; that call does nothing unless numupdownactive is true.
                this.numericUpDown2.Value = cl;

                int rl = int.Parse(info2.Split(';')[2]);
                if (rl <= 0)
                {
                    rl = 1;
                }
                this.numericUpDown1.Value = rl;

                // Fields 3 and 4 are loaded after fields 1 and 2, so a write-back raised by the
                // earlier assignments reads numericUpDown18 and numericUpDown19 before they are
                // loaded.
                int hascolspaced = int.Parse(info2.Split(';')[3]);
                if (hascolspaced <= 0)
                {
                    hascolspaced = 0;
                }
                this.numericUpDown18.Value = hascolspaced;

                int hasrowspaced = int.Parse(info2.Split(';')[4]);
                if (hasrowspaced <= 0)
                {
                    hasrowspaced = 0;
                }
                this.numericUpDown19.Value = hasrowspaced;
            }
        }
        /// <summary>
        /// Rebuilds the focused box item's entry from its text and the four numeric controls and
        /// stores it at the same index, e.g. item "A" with values 2, 3, 0 and 1 becomes
        /// "A;2;3;0;1". Called from the ValueChanged handlers of numericUpDown2 and numericUpDown1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setNumOrRate()
        {
            // The numupdownactive flag gates every write-back, including those raised by
            // initNumOrRate's assignments to the controls.
            if (!this.numupdownactive)
            {
                return;
            }

            if (box_listView.FocusedItem == null)
            {
                MessageBox.Show(this, "请选择变更面板");
                return;
            }
            if (whichboxpos < 1)
            {
                MessageBox.Show(this, "请选择变更箱子的位置");
                return;
            }
            string selectedText = box_listView.FocusedItem.Text;
            Dictionary<string, List<string>> Box_HandleDic = null;

            if (box_Map.ContainsKey(selectedText))
            {
                Box_HandleDic = box_Map[selectedText];
            }
            else
            {
                Box_HandleDic = new Dictionary<string, List<string>>();
                box_Map.Add(selectedText, Box_HandleDic);
            }

            ListView currListView = null;

            List<string> handleInfo = null;

            if (whichboxpos == 1)
            {
                currListView = this.firstlistView;
                if (Box_HandleDic.ContainsKey("first"))
                {
                    handleInfo = Box_HandleDic["first"];
                }
                else
                {
                    handleInfo = new List<string>();
                    Box_HandleDic.Add("first", handleInfo);
                }
            }
            else if (whichboxpos == 2)
            {
                currListView = this.secondlistView;
                if (Box_HandleDic.ContainsKey("second"))
                {
                    handleInfo = Box_HandleDic["second"];
                }
                else
                {
                    handleInfo = new List<string>();
                    Box_HandleDic.Add("second", handleInfo);
                }
            }
            else if (whichboxpos == 3)
            {
                currListView = this.thirdlistView;
                if (Box_HandleDic.ContainsKey("third"))
                {
                    handleInfo = Box_HandleDic["third"];
                }
                else
                {
                    handleInfo = new List<string>();
                    Box_HandleDic.Add("third", handleInfo);
                }
            }

            if (currListView.FocusedItem != null)
            {
                string ct = currListView.FocusedItem.Text;


                // As in initNumOrRate, the entry must exist; pos stays -1 otherwise and the
                // assignment below throws.
                int pos = -1;

                foreach (string info in handleInfo)
                {
                    if (info.Split(';')[0] == ct)
                    {
                        pos = handleInfo.IndexOf(info);
                        break;
                    }
                }

                // Decimal values turn into their default string form when concatenated, so whole
                // values give plain integers that initNumOrRate can parse again.
                decimal cl = this.numericUpDown2.Value;
                decimal rl = this.numericUpDown1.Value;

                decimal hascolspacedValue = this.numericUpDown18.Value;
                decimal hasrowspacedValue = this.numericUpDown19.Value;
                string middleString = ct + ";" + cl + ";" + rl + ";" + hascolspacedValue + ";" + hasrowspacedValue;
                // Replacing in place keeps the entry's position, so the order of lines written by
                // button7 is unchanged.
                handleInfo[pos] = middleString;
            }
        }

        /// <summary>
        /// ItemSelectionChanged is raised for items being deselected as well as selected, so
        /// switching items can run initNumOrRate more than once; each run reads FocusedItem, not
        /// e.Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void firstlistView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.initNumOrRate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void secondlistView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.initNumOrRate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void thirdlistView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.initNumOrRate();
        }

        /// <summary>
        /// Empty; numericUpDown4_KeyUp holds this control's logic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a key press in either of the two controls, at most one of numericUpDown4 and
        /// numericUpDown5 stays above zero, and the one just typed in wins. Only keyboard input
        /// raises KeyUp, so changes made with the spin buttons do not trigger this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericUpDown4_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.numericUpDown4.Value > 0 && this.numericUpDown5.Value > 0)
            {
                this.numericUpDown5.Value = 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void numericUpDown5_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.numericUpDown5.Value > 0 && this.numericUpDown4.Value > 0)
            {
                this.numericUpDown4.Value = 0;
            }
        }

        /// <summary>
        /// Adds the text in textBox5 as a new third-level entry under the focused first and second
        /// items. The name goes into the list in twoAndThreeTypeListDic, a key "first|second|name"
        /// with an empty recipe value goes into peifangListDic, and the name is shown in listView3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button10_Click(object sender, EventArgs e)
        {
            if ((this.listView1.FocusedItem != null) && (this.listView2.FocusedItem != null))
            {
                // An empty box is rejected; a duplicate name under the same pair is rejected
                // below.
                string txt1 = this.textBox5.Text;
                if (txt1.Equals(""))
                {
                    MessageBox.Show("请输入Nums");
                    return;
                }
                string text1 = this.listView1.FocusedItem.Text;
                string text2 = this.listView2.FocusedItem.Text;
                string textkey1 = text1 + "|" + text2;
                //所有的姿势都配置完成后，再插入listview3
                if (this.twoAndThreeTypeListDic.ContainsKey(textkey1))
                {
                    // When the pair has no list in twoAndThreeTypeListDic, nothing is added, but
                    // textBox5 is still cleared.
                    List<string> list = this.twoAndThreeTypeListDic[textkey1];
                    if (list.Contains(txt1))
                    {
                        MessageBox.Show("已存在当前Nums");
                        return;
                    }

                    list.Add(txt1);
                    string textkey2 = textkey1 + "|" + txt1;

                    // Dictionary.Add throws if the key is already present; the list check above
                    // keeps repeated names under the same pair out.
                    this.peifangListDic.Add(textkey2, "");
                    this.listView3.Items.Add(txt1);
                }
                //文本框清空
                this.textBox5.Text = "";
            }
        }

        /// <summary>
        /// Deletes the focused third-level entry from the list in twoAndThreeTypeListDic, from
        /// peifangListDic and from listView3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button9_Click(object sender, EventArgs e)
        {
            if ((this.listView1.FocusedItem != null) && (this.listView2.FocusedItem != null) && (this.listView3.FocusedItem != null))
            {
                // A pair must keep at least one entry, so the last remaining item in listView3
                // cannot be deleted.
                if(listView3.Items.Count == 1)
                {
                    MessageBox.Show("必须保留一条配方信息");
                    return;
                }
                string text1 = this.listView1.FocusedItem.Text;
                string text2 = this.listView2.FocusedItem.Text;
                string textkey1 = text1 + "|" + text2;

                //删除配置方式
                string text3 = this.listView3.FocusedItem.Text;

                string textkey2 = textkey1 + "|" + text3;

                if (this.twoAndThreeTypeListDic.ContainsKey(textkey1))
                {
                    List<string> list = this.twoAndThreeTypeListDic[textkey1];
                    if (list.Contains(text3))
                    {
                        list.Remove(text3);
                    }
                }
                if (this.peifangListDic.ContainsKey(textkey2))
                {
                    this.peifangListDic.Remove(textkey2);
                }

                this.listView3.Items.Remove(this.listView3.FocusedItem);
            }
        }

        /// <summary>
        /// Writes every first/second/third combination as one line, "k1 k2 k3" followed by the
        /// recipe value if one is stored, e.g. keys A, B, 5 with value "x|y" give "A B 5 x y".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button8_Click(object sender, EventArgs e)
        {
            // saveCurrPeiFangListviewInfo is called first, and the text is built from the
            // dictionaries after it returns.
            this.saveCurrPeiFangListviewInfo();

            StringBuilder sb = new StringBuilder();

            // Only pairs listed in oneAndTwoTypeListDic are visited, so a twoAndThreeTypeListDic
            // key not reachable from it is not written.
            foreach (string k1 in oneAndTwoTypeListDic.Keys)
            {
                List<string> v2 = this.oneAndTwoTypeListDic[k1];
                foreach (string k2 in v2)
                {
                    string textkey1 = k1 + "|" + k2;

                    if (this.twoAndThreeTypeListDic.ContainsKey(textkey1))
                    {
                        List<string> v3 = this.twoAndThreeTypeListDic[textkey1];
                        foreach (string k3 in v3)
                        {
                            sb.Append(k1);
                            sb.Append(" ").Append(k2);
                            sb.Append(" ").Append(k3);
                            string textkey2 = k1 + "|" + k2 + "|" + k3;
                            // A combination with no recipe value is written as its three fields
                            // alone, which IniMergeList reads back as a level with no recipe.
                            if (this.peifangListDic.ContainsKey(textkey2))
                            {
                                string v4 = this.peifangListDic[textkey2];
                                // Stored recipe values use "|" between parts; in the file, as
                                // IniMergeList reads them, these become spaces.
                                v4 = v4.Replace('|', ' ');
                                sb.Append(" ").Append(v4);
                            }
                            sb.Append("\r\n");
                        }
                    }
                }
            }

            if (!File.Exists(formulaFilePath))
            {
                File.Create(formulaFilePath).Close();
            }
            FileUtil.WriteText2File(formulaFilePath, sb.ToString());

            ////配置完
            MessageBox.Show("配置文件生成完成");
        }

        /// <summary>
        /// Repaints the selection colors of listView1 by hand, then refills listView2 with the
        /// second-level names stored for the focused item. When the item has no entry in
        /// oneAndTwoTypeListDic, listView2 keeps its previous items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选择项被改变时
            if (this.listView1.FocusedItem == null)
            {
                return;
            }
            // Every item is reset to the normal colors first, so only the items currently selected
            // stay highlighted.
            foreach (ListViewItem item in this.listView1.Items)
            {
                item.BackColor = SystemColors.Window;
                item.ForeColor = Color.Black;
            }

            foreach (ListViewItem item in this.listView1.SelectedItems)
            {
                item.BackColor = SystemColors.MenuHighlight;
                item.ForeColor = Color.White;
            }
            string ct = this.listView1.FocusedItem.Text;

            if (this.oneAndTwoTypeListDic.ContainsKey(ct))
            {
                this.listView2.Items.Clear();
                List<string> list = this.oneAndTwoTypeListDic[ct];
                if (list.Count > 0)
                {
                    ListViewItem[] items = new ListViewItem[list.Count];
                    int j = 0;
                    foreach (string txt in list)
                    {
                        items[j] = new ListViewItem(txt);
                        j++;
                    }

                    // Items are added as one array, then listView2 gets focus so its selection is
                    // visible.
                    this.listView2.Items.AddRange(items);
                    this.listView2.Focus();
                    // Selecting the first item raises listView2_SelectedIndexChanged, which
                    // cascades the refill on to listView3.
                    this.listView2.Items[0].Selected = true;
                }

            }
        }

        /// <summary>
        /// Same as listView1_SelectedIndexChanged one level down: recolors listView2 and refills
        /// listView3 from twoAndThreeTypeListDic using the key "first|second".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.listView1.FocusedItem != null) && (this.listView2.FocusedItem != null))
            {
                foreach (ListViewItem item in this.listView2.Items)
                {
                    item.BackColor = SystemColors.Window;
                    item.ForeColor = Color.Black;
                }

                foreach (ListViewItem item in this.listView2.SelectedItems)
                {
                    item.BackColor = SystemColors.MenuHighlight;
                    item.ForeColor = Color.White;
                }
                string text1 = this.listView1.FocusedItem.Text;
                string text2 = this.listView2.FocusedItem.Text;

                string textkey = text1 + "|" + text2;

                // Without a list for the pair, listView3 is not cleared and keeps the items of the
                // previous pair.
                if (this.twoAndThreeTypeListDic.ContainsKey(textkey))
                {
                    this.listView3.Items.Clear();
                    List<string> list = this.twoAndThreeTypeListDic[textkey];
                    if (list.Count > 0)
                    {
                        ListViewItem[] items = new ListViewItem[list.Count];
                        int j = 0;
                        foreach (string txt in list)
                        {
                            items[j] = new ListViewItem(txt);
                            j++;
                        }

                        this.listView3.Items.AddRange(items);
                        this.listView3.Focus();
                        this.listView3.Items[0].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clears a group of recipe input controls: text boxes and the combo box to empty text and
        /// numeric controls to zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void resetCompoment()
        {
            this.textBox2.Text = "";
            this.numericUpDown6.Value = decimal.Zero;
            this.textBox3.Text = "";
            this.numericUpDown7.Value = decimal.Zero;
            this.numericUpDown8.Value = decimal.Zero;
            this.numericUpDown9.Value = decimal.Zero;
            this.comboBox2.Text = "";
            this.textBox4.Text = "";
            this.numericUpDown10.Value = decimal.Zero;
            this.textBox5.Text = "";
        }


        /// <summary>
        /// Clears a second group of input controls in the same way and unchecks checkBox2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void resetCompoment1()
        {
            this.comboBox3.Text = "";
            this.numericUpDown11.Value = decimal.Zero;
            this.textBox8.Text = "";
            this.numericUpDown12.Value = decimal.Zero;
            this.checkBox2.Checked = false;
        }

        /// <summary>
        /// Maps a numeric type code to its display label, following the inline comments on each
        /// case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string merge_GetCurrencyName(int type)
        {
            switch (type)
            {
                // -1 maps to "/" and is not an error.
                case -1:
                    return "/";
                case 12:  // 半径（长块）
                    return "半径_长块";
                case 2: // 铅笔边
                    return "铅笔边";
                case 0:  // 半径（普通块）
                    return "半径_普通块";
                case 104:  // 侧边口
                    return "侧边口";
                case 7: // 矮
                    return "矮";
                case 3: // 高
                    return "高";
                case 1:  // 色带
                    return "色带";
                case 13: // 精品边
                    return "精品边";
                case 16:  // 精品绿边
                    return "精品绿边";
                case 17:  // 精品红边
                    return "精品红边";
                case 18:  // 精品黄边
                    return "精品黄边";
                case 19:  // 精品长块
                    return "精品长块";
                case 14:  // 精品普通块
                    return "精品普通块";
                case 15:
                    return "类型15";
                // Unknown codes show an error box and return an empty label, so callers get a
                // string, never null.
                default:
                    MessageBox.Show(this, "类型错误");
                    return "";
            }
        }
    }
}
