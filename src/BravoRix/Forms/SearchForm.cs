using System;
using System.Drawing;
using System.Windows.Forms;

namespace BravoRix.Forms
{
    /// <summary>
    /// The Ctrl+F search window of the item lists: finds the next row of itemListView that contains
    /// the typed text, after the selected row and wrapping round, then selects and shows it.
    /// </summary>
    public class SearchForm : Form
    {
        /// <summary>
        /// The list searched; the owner points it at whichever list last had Ctrl+F or a selection.
        /// </summary>
        public ListView itemListView;

        private TextBox searchTextBox;

        private Button findNextButton;

        public SearchForm()
        {
            searchTextBox = new TextBox();
            findNextButton = new Button();
            SuspendLayout();
            searchTextBox.Location = new Point(12, 20);
            searchTextBox.Size = new Size(290, 21);
            findNextButton.Location = new Point(316, 19);
            findNextButton.Size = new Size(81, 23);
            findNextButton.Text = "查找下一个";
            findNextButton.UseVisualStyleBackColor = true;
            findNextButton.Click += new EventHandler(findNextButton_Click);
            ClientSize = new Size(409, 62);
            Controls.Add(searchTextBox);
            Controls.Add(findNextButton);
            AcceptButton = findNextButton;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            ResumeLayout(false);
            PerformLayout();
        }

        private void findNextButton_Click(object sender, EventArgs e)
        {
            string text = searchTextBox.Text;
            if (itemListView == null || itemListView.IsDisposed || string.IsNullOrEmpty(text))
            {
                return;
            }
            int count = itemListView.Items.Count;
            int start = itemListView.SelectedItems.Count > 0 ? itemListView.SelectedItems[0].Index + 1 : 0;
            for (int n = 0; n < count; n++)
            {
                ListViewItem item = itemListView.Items[(start + n) % count];
                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                {
                    if (subItem.Text.Contains(text))
                    {
                        itemListView.SelectedItems.Clear();
                        // Focused first: the owner's selection handlers read FocusedItem.
                        item.Focused = true;
                        item.Selected = true;
                        item.EnsureVisible();
                        return;
                    }
                }
            }
            MessageBox.Show(this, "没有找到：" + text);
        }
    }
}
