using System.Drawing;
using System.Windows.Forms;

namespace BravoRix
{
    /// <summary>
    /// List operations shared by the item lists of ListInfo2Form.
    /// </summary>
    public static class FormCommonOperation
    {
        /// <summary>
        /// Fills the list with every item of ZaldaliaTable.itemList, in table order, and returns the
        /// new rows.
        /// </summary>
        public static ListViewItem[] Common_RefreshItemList(ListView listView)
        {
            listView.Items.Clear();
            ListViewItem[] items = new ListViewItem[ZaldaliaTable.itemList.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new ListViewItem(ZaldaliaTable.itemList[i]);
            }
            listView.Items.AddRange(items);
            return items;
        }

        /// <summary>
        /// Fills the box list with the box names held in the owning form's box_Map.
        /// </summary>
        public static void InitBoxList(ListView listView)
        {
            listView.Items.Clear();
            ListInfo2Form form = listView.FindForm() as ListInfo2Form;
            if (form == null)
            {
                return;
            }
            foreach (string boxname in form.box_Map.Keys)
            {
                listView.Items.Add(boxname);
            }
        }

        /// <summary>
        /// Highlights the selected rows of the list that raised the event and hands the first
        /// selected row, or null when nothing is selected, to the callback.
        /// </summary>
        public static void Common_ListView_SelectedIndexChanged(object sender, System.EventArgs e, ListViewItemSelectedCallback callback)
        {
            ListView listView = sender as ListView;
            if (listView == null)
            {
                return;
            }
            foreach (ListViewItem item in listView.Items)
            {
                item.BackColor = SystemColors.Window;
                item.ForeColor = Color.Black;
            }
            foreach (ListViewItem item in listView.SelectedItems)
            {
                item.BackColor = SystemColors.MenuHighlight;
                item.ForeColor = Color.White;
            }
            if (callback != null)
            {
                callback(listView.SelectedItems.Count > 0 ? listView.SelectedItems[0] : null);
            }
        }

        /// <summary>
        /// Asks for an item name in a small dialog over the owner and passes the text to the
        /// callback when the user confirms.
        /// </summary>
        public static void Common_Open_FindeItemForm(Form owner, FindItemDelegate callback)
        {
            using (Form findForm = new Form())
            {
                TextBox nameTextBox = new TextBox();
                Button findButton = new Button();
                nameTextBox.Location = new Point(12, 12);
                nameTextBox.Size = new Size(220, 21);
                findButton.Location = new Point(240, 11);
                findButton.Size = new Size(75, 23);
                findButton.Text = "查找";
                findButton.DialogResult = DialogResult.OK;
                findForm.Text = "查找物品";
                findForm.ClientSize = new Size(327, 46);
                findForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                findForm.StartPosition = FormStartPosition.CenterParent;
                findForm.AcceptButton = findButton;
                findForm.Controls.Add(nameTextBox);
                findForm.Controls.Add(findButton);
                if (findForm.ShowDialog(owner) == DialogResult.OK && callback != null)
                {
                    callback(nameTextBox.Text);
                }
            }
        }
    }
}
