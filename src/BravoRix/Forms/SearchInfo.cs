/*
 * Lists search results as flat tree nodes built elsewhere; nodes carry the file path in Name and a
 * 1-based line in Tag. A double click sends them to the owning FileEditForm to open that file at
 * that line. Closing the window tells the owner through closeSerchInfoForm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BravoRix.Forms
{
    /// <summary>
    /// Results of a search: one node per matching line (Name = file path, Tag = 1-based line).
    /// A double click opens the file in the editor at that line.
    /// </summary>
    public class SearchInfo : Form
    {
        private readonly FileEditForm owner;
        private TreeView treeView1;

        public SearchInfo(FileEditForm owner)
        {
            this.owner = owner;
            InitializeComponent();
        }

        public void clearNodes()
        {
            treeView1.Nodes.Clear();
        }

        public void setNodes(List<TreeNode> nodes)
        {
            // AddRange appends, so call clearNodes first or the old results stay mixed with the
            // new ones.
            treeView1.Nodes.AddRange(nodes.ToArray());
        }

        private void InitializeComponent()
        {
            treeView1 = new TreeView();
            SuspendLayout();
            treeView1.Dock = DockStyle.Fill;
            treeView1.NodeMouseDoubleClick += treeView1_NodeMouseDoubleClick;
            ClientSize = new Size(600, 300);
            Controls.Add(treeView1);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "搜索结果";
            FormClosed += (s, e) => owner.closeSerchInfoForm();
            ResumeLayout(false);
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Nodes without a Tag have no line to go to and are ignored.
            if (e.Node.Tag == null)
            {
                return;
            }
            string name = Path.GetFileName(e.Node.Name.Replace('\\', Path.DirectorySeparatorChar));
            // The owner gets the full path, the bare file name for the tab, and the line number as
            // a string.
            owner.addTablControls(e.Node.Name, name, e.Node.Tag.ToString());
        }
    }
}
