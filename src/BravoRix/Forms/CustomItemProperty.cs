/*
 * Is one row of editable settings: InitProperty gives the checkbox and textbox their key Names,
 * and the owner then reads key/value pairs through the getters. The check state passes in and out
 * as an int rather than a bool.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BravoRix.Forms
{
    /// <summary>
    /// One row of CustomItemGEE: a switch (checkBox, key "CustomItemPropertyCheckN"), the
    /// attribute's label and its bound name (textBox, key "CustomItemPropertyBindNameN").
    /// </summary>
    public class CustomItemProperty : UserControl
    {
        private CheckBox checkBox1;
        private Label label1;
        private TextBox textBox1;

        public CustomItemProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before the id getters. They return the controls' Name, which
        /// InitializeComponent never sets.
        /// </summary>
        public void InitProperty(string checkBoxId, string labelText, string textBoxId)
        {
            checkBox1.Name = checkBoxId;
            label1.Text = labelText;
            textBox1.Name = textBoxId;
        }

        public void setTextBoxText(string text)
        {
            textBox1.Text = text;
        }

        // 1 checks the box; 0 or -1 (no saved value) leaves it clear.
        public void setCheckBoxChecked(int value)
        {
            checkBox1.Checked = value == 1;
        }

        public string getTextBoxId()
        {
            return textBox1.Name;
        }

        public string getTextBoxText()
        {
            return textBox1.Text;
        }

        public string getCheckBoxId()
        {
            return checkBox1.Name;
        }

        public int getCheckBoxChecked()
        {
            // Only 1 or 0 comes back, so a saved -1 is read back as 0.
            return checkBox1.Checked ? 1 : 0;
        }

        private void InitializeComponent()
        {
            checkBox1 = new CheckBox();
            label1 = new Label();
            textBox1 = new TextBox();
            SuspendLayout();
            checkBox1.Location = new Point(3, 6);
            checkBox1.Size = new Size(18, 18);
            checkBox1.TabIndex = 0;
            label1.Location = new Point(24, 8);
            label1.Size = new Size(110, 18);
            label1.AutoEllipsis = true;
            textBox1.Location = new Point(137, 5);
            textBox1.Size = new Size(120, 21);
            textBox1.TabIndex = 1;
            Controls.Add(checkBox1);
            Controls.Add(label1);
            Controls.Add(textBox1);
            Size = new Size(261, 32);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
