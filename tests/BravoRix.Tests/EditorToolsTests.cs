/*
 * Drives the script editor and the main window's tools through their private handlers, reached by
 * reflection, after Engine.Start has set up the engine folder and ConfigData. The helpers find the
 * pieces: Call and Field reach private members, Key sends a shortcut and lets the form react,
 * Script and Node find a file on disk or in the tree, and OpenEditor with Open bring up the editor
 * and a tab. Several tests edit scripts on disk; some write the old bytes back, others leave their
 * change for later reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BravoRix.Forms;
using BravoRix.Forms.ZaldaliaConfig;
using BravoRix.Tools;
using ScintillaNET;
using Xunit;

namespace BravoRix.Tests
{
    /// <summary>
    /// The script editor (FileEditForm) and the tools of the main window, through their own
    /// handlers, on the stand-in engine folder.
    /// </summary>
    public class EditorToolsTests
    {
        /// <summary>
        /// Covers public and private, instance and static members, so one lookup finds event
        /// handlers as well as static fields; a name that is not found gives null and the caller
        /// then throws NullReferenceException.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        private static object Call(object target, string name, params object[] args)
        {
            // Looks a method up by name only, so two overloads of one name make GetMethod throw;
            // an exception inside the method arrives wrapped in TargetInvocationException, which
            // the dirty-word test expects.
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            // The cast throws InvalidCastException if the field holds a different type than T.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        private static void Key(Form form, Keys keys)
        {
            // ProcessCmdKey is where a form sees a shortcut before the focused control does;
            // DoEvents then runs the messages it posted, such as showing a new window, before the
            // test looks.
            Call(form, "ProcessCmdKey", new Message(), keys);
            Application.DoEvents();
        }

        private static string Script(string name)
        {
            // Searches every subfolder and takes the first match; a name with no match throws
            // IndexOutOfRangeException, so each name used must exist under the engine folder.
            return Directory.GetFiles(Engine.BasePath, name, SearchOption.AllDirectories)[0];
        }

        private static TreeNode Node(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                // Depth first: a node is tested before its children, so the first match in tree
                // order wins.
                TreeNode found = node.Text == text ? node : Node(node.Nodes, text);
                if (found != null) return found;
            }
            return null;
        }

        private static FileEditForm OpenEditor()
        {
            Engine.Start();
            // An empty reader makes any console read see end of input at once instead of waiting
            // on the test.
            Console.SetIn(new StringReader(""));
            // Keywords, colours and keyword explanations are passed from ConfigData as
            // Engine.Start left them.
            FileEditForm form = new FileEditForm(ConfigData.keyWord, ConfigData.ColorConfigData, ConfigData.keyWordInstructed);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static Scintilla Open(FileEditForm form, string text, string line = "0")
        {
            TreeNode node = Node(Field<TreeView>(form, "treeView1").Nodes, text);
            // The node's Name is passed as the file path and its Text as the tab title; line is a
            // string, "0" by default.
            form.addTablControls(node.Name, node.Text, line);
            Application.DoEvents();
            // Assumes the editor is the first control of the newly selected tab page.
            return (Scintilla)Field<TabControl>(form, "tabControl1").SelectedTab.Controls[0];
        }

        [Fact]
        public void EditorTreeFiltersOpensAndSavesTheSelectedTabsOwnFileAfterAnotherTabCloses()
        {
            FileEditForm form = OpenEditor();
            TreeView tree = Field<TreeView>(form, "treeView1");
            Assert.Equal("server_data", tree.Nodes[0].Text);
            Assert.NotNull(Node(tree.Nodes, "新手村商人.tjp"));

            TextBox filter = Field<TextBox>(form, "textBox1");
            // The Enter handler runs first, as it would when the box gets focus.
            Call(form, "TextBox1_Enter", filter, EventArgs.Empty);
            filter.Text = "传送";
            // Filtering leaves only matching files, and they sit at the top level of the tree.
            Assert.Equal(new[] { "新手传送.tjp" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Call(form, "button1_Click", null, EventArgs.Empty);
            Assert.Equal("server_data", tree.Nodes[0].Text);

            Scintilla first = Open(form, "新手传送.tjp");
            Scintilla second = Open(form, "新手村商人.tjp");
            second.Text += "CLOSE\r\n";
            TabControl tabs = Field<TabControl>(form, "tabControl1");
            tabs.SelectedIndex = 0;
            Application.DoEvents();
            System.Drawing.Rectangle box = tabs.GetTabRect(0);
            Call(form, "MainTabControl_MouseDown", tabs, new MouseEventArgs(MouseButtons.Left, 1, box.X + 3, box.Y + 7, 0));
            // The first click at the left of tab 0 selects it; the second, 8 pixels from its right
            // edge, closes it, so the remaining tab must become the selected one.
            Call(form, "MainTabControl_MouseDown", tabs, new MouseEventArgs(MouseButtons.Left, 1, box.Right - 8, box.Y + 7, 0));
            Assert.Same(second, tabs.SelectedTab.Controls[0]);
            string before = File.ReadAllText(Script("新手传送.tjp"));
            Key(form, Keys.Control | Keys.S);
            // The file already ended in CLOSE\r\n, so the save adds exactly one more.
            Assert.EndsWith("CLOSE\r\nCLOSE\r\n", File.ReadAllText(Script("新手村商人.tjp")));
            // The closed tab was not edited, and its file must not change.
            Assert.Equal(before, File.ReadAllText(Script("新手传送.tjp")));
            form.Close();
        }

        [Fact]
        public void EditorFindsReplacesListsTriggersMarksAndColoursKeywords()
        {
            FileEditForm form = OpenEditor();
            Scintilla text = Open(form, "新手村商人.tjp");

            // Find in file (Ctrl+F); a text with no hit leaves the selection.
            Key(form, Keys.Control | Keys.F);
            Find find = Field<Find>(form, "findForm");
            find.Text = "take";
            Call(find, "findText", true);
            // "take" finds "TAKE", so the search ignores case.
            Assert.Equal("TAKE", text.SelectedText);
            find.Text = "没有的文字";
            Call(find, "findText", true);
            Assert.Equal("没有匹配项", Field<Label>(find, "label1").Text);
            find.Close();

            // Search all files (Ctrl+R); a result opens its file at the line.
            Key(form, Keys.Control | Keys.R);
            Replace replace = Field<Replace>(form, "replace");
            replace.radioButton1.Checked = true;
            Field<TextBox>(replace, "textBox1").Text = "mapmove";
            Call(replace, "button1_Click", null, EventArgs.Empty);
            SearchInfo info = Field<SearchInfo>(form, "searcheInfo");
            // Single also checks that "mapmove" occurs in exactly one place across all files.
            TreeNode hit = Field<TreeView>(info, "treeView1").Nodes.Cast<TreeNode>().Single();
            Call(info, "treeView1_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(hit, MouseButtons.Left, 2, 0, 0));
            text = (Scintilla)Field<TabControl>(form, "tabControl1").SelectedTab.Controls[0];
            // CurrentLine counts from zero, so 4 is the fifth line.
            Assert.Equal(4, text.CurrentLine);
            Field<TextBox>(replace, "textBox1").Text = "没有的文字";
            int shown = Engine.Messages.Count;
            Call(replace, "button1_Click", null, EventArgs.Empty);
            Assert.Empty(Field<TreeView>(info, "treeView1").Nodes);
            // A search with no hit empties the result tree and adds at least one message.
            Assert.True(Engine.Messages.Count > shown);
            // Replace in the file selected in the tree.
            TreeView tree = Field<TreeView>(form, "treeView1");
            tree.SelectedNode = Node(tree.Nodes, "新手传送.tjp");
            Field<TextBox>(replace, "textBox1").Text = "RANDOM 2";
            Field<TextBox>(replace, "textBox2").Text = "RANDOM 3";
            Call(form, "replaceFileq");
            // hit.Name is the path from the search result, the same file as the selected tree
            // node; this change stays on disk.
            Assert.Contains("RANDOM 3\r\n", File.ReadAllText(hit.Name));
            replace.Close();

            // Trigger list (Ctrl+O), filtered; a double click goes to the trigger's own line.
            for (int i = 0; i < 100 && !ConfigData.allFileCache.ContainsKey(hit.Name); i++) Thread.Sleep(50);
            Key(form, Keys.Control | Keys.O);
            // The list is a child of the editor, and its panel holds exactly one text box, the
            // filter.
            TreeView triggers = (TreeView)text.Controls.Find("triggerView", true)[0];
            ((Panel)triggers.Parent).Controls.OfType<TextBox>().Single().Text = "传送";
            triggers.SelectedNode = triggers.Nodes.Cast<TreeNode>().Single();
            Call(form, "TreeView1_MouseDoubleClick", triggers, null);
            Assert.Equal("[LD]传送结束", text.Text.Split('\n')[text.CurrentLine].TrimEnd('\r'));

            // Bookmark: a click in the bookmark margin toggles marker 2 on that line.
            Call(form, "TextArea_MarginClick", text, new MarginClickEventArgs(Keys.None, text.Lines[2].Position, 2));
            // MarkerGet gives a bit mask with bit n for marker n, so marker 2 is 1 << 2 = 4; a
            // second click clears it again.
            Assert.Equal(4u, text.Lines[2].MarkerGet() & 4);
            Call(form, "TextArea_MarginClick", text, new MarginClickEventArgs(Keys.None, text.Lines[2].Position, 2));
            Assert.Equal(0u, text.Lines[2].MarkerGet() & 4);

            // Keywords are coloured in the hotspot style, whose link comes from keyExplanation.txt.
            int pos = text.Text.IndexOf("MAPMOVE");
            // Style 1 is the keyword style and is a hotspot, so a keyword can be clicked.
            Assert.Equal(1, text.GetStyleAt(pos));
            Assert.True(text.Styles[1].Hotspot);
            string explanation = File.ReadAllText("keyExplanation.txt");
            // The file is restored right after the reload, which must still give "mapmove" a link
            // as the second comma-separated field even with an extra line first.
            File.WriteAllText("keyExplanation.txt", "\r\nGOTO 跳转\r\n" + explanation);
            ConfigData.InitKeyWordInstructed();
            File.WriteAllText("keyExplanation.txt", explanation);
            Assert.StartsWith("http://", ConfigData.keyWordInstructed["mapmove"].Split(',')[1]);
            form.addTablControls(hit.Name, "新手传送.tjp", "1");
            // Opening the same file again must not hook the hotspot click a second time; the
            // private event field holds one delegate.
            Assert.Single(((Delegate)typeof(Scintilla).GetField("HotspotReleaseClick", Any).GetValue(text)).GetInvocationList());
            form.Close();
        }

        [Fact]
        public void TriggerListIsReadFromTheSavedFile()
        {
            FileEditForm form = OpenEditor();
            Scintilla text = Open(form, "新手传送.tjp");
            string name = Field<TabControl>(form, "tabControl1").SelectedTab.Name;
            // As above, waits up to 5 s for the file to be cached before saving.
            for (int i = 0; i < 100 && !ConfigData.allFileCache.ContainsKey(name); i++) Thread.Sleep(50);
            byte[] old = File.ReadAllBytes(Script("新手传送.tjp"));
            text.Text = "; 新的一行\r\n" + text.Text;
            Key(form, Keys.Control | Keys.S);
            Key(form, Keys.Control | Keys.O);
            // The old bytes go back only after Ctrl+O has built the list from the saved file.
            File.WriteAllBytes(Script("新手传送.tjp"), old);
            TreeNode trigger = ((TreeView)text.Controls.Find("triggerView", true)[0]).Nodes.Cast<TreeNode>().Single();
            // Tag is a 1-based line number; after one line was added at the top, a trigger once on
            // line n must now point at n + 1, so the list follows the saved file rather than the
            // older cache.
            Assert.Equal("[LD]传送结束", text.Text.Split('\n')[(int)trigger.Tag - 1].TrimEnd('\r'));
            form.Close();
        }

        [Fact]
        public void ReplaceOnAFolderWritesEachFileThatHoldsTheTextToItsOwnPath()
        {
            FileEditForm form = OpenEditor();
            // Every file is read first, so the assertion below can show that only the merchant
            // script changed.
            string[] files = Directory.GetFiles(Engine.BasePath, "*", SearchOption.AllDirectories);
            string[] before = files.Select(File.ReadAllText).ToArray();
            Key(form, Keys.Control | Keys.R);
            Replace replace = Field<Replace>(form, "replace");
            TreeView tree = Field<TreeView>(form, "treeView1");
            // Selecting the root makes the replace run over every file under it.
            tree.SelectedNode = tree.Nodes[0];
            Field<TextBox>(replace, "textBox1").Text = "CHECKGOLD 20";
            Field<TextBox>(replace, "textBox2").Text = "CHECKGOLD 30";
            Call(form, "replaceFileq");
            string merchant = Script("新手村商人.tjp");
            Assert.Equal(files.Select((f, i) => f == merchant ? before[i].Replace("CHECKGOLD 20", "CHECKGOLD 30") : before[i]), files.Select(File.ReadAllText));
            Assert.Contains("CHECKGOLD 30", File.ReadAllText(merchant));
            replace.Close();
            form.Close();
        }

        [Fact]
        public void EditorOffersKeywordsOfKeysTxtWhileTyping()
        {
            FileEditForm form = OpenEditor();
            Scintilla text = Open(form, "新手传送.tjp");
            text.Select(0, 0);
            // A key press is sent to the editor before "SEN" is typed so that the completion menu
            // opens.
            typeof(Control).GetMethod("OnKeyPress", Any).Invoke(text, new object[] { new KeyPressEventArgs('S') });
            text.SelectedText = "SEN";
            ListBox menu = text.Controls.OfType<ListBox>().Single();
            Assert.True(menu.Visible);
            Assert.Equal("SENDMSG", ((AutocompleteMenuNS.AutocompleteItem)menu.SelectedItem).Text);
            // Enter takes the selected item; as the caret was at 0, the completed word is put
            // before the file's first line.
            typeof(Control).GetMethod("OnKeyDown", Any).Invoke(text, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.StartsWith("SENDMSG; 新手传送员", text.Text);
            form.Close();
        }

        [Fact]
        public void WatcherReturnsWhenThereIsNoConsoleInput()
        {
            Engine.Start();
            Console.SetIn(new StringReader(""));
            Thread watcher = new Thread(() => Watcher.Run(""));
            watcher.Start();
            // With empty console input the watcher loop must end within 5 s.
            Assert.True(watcher.Join(5000));
            // A changed file is read again into the cache.
            string path = Path.Combine(Engine.BasePath, "watched.txt");
            File.WriteAllText(path, "new text");
            // A Changed event makes reLoadFile read the file again into the cache, keyed by its
            // full path.
            Watcher.reLoadFile(new FileSystemWatcher(), new FileSystemEventArgs(WatcherChangeTypes.Changed, Engine.BasePath, "watched.txt"));
            Assert.Equal("new text", ConfigData.allFileCache[path].getContentStr());
            File.Delete(path);
        }

        [Fact]
        public void LexerStylesKeywordNumberStringAndPlainWord()
        {
            Scintilla text = new Scintilla();
            text.Text = "SENDMSG 12 \"hi\" abc a@b;eval\n";
            new CSharpLexer("sendmsg", "").Style(text, 0, text.Text.Length);
            // Positions in "SENDMSG 12 \"hi\" abc a@b;eval": 0 is the keyword (matched though
            // listed in lower case), 8 the number 12, 11 the quoted string, 16 the word abc, 20
            // the a of a@b, giving styles 1, 3, 4, 2 and 6.
            Assert.Equal(new[] { 1, 3, 4, 2, 6 }, new[] { 0, 8, 11, 16, 20 }.Select(text.GetStyleAt));
        }

        [Fact]
        public void StringSearchAndCommandCheckListFileAndLine()
        {
            Engine.Start();
            strSearch search = new strSearch(ConfigData.basePath);
            Field<TextBox>(search, "textBox1").Text = "金创药";
            Call(search, "button1_Click", null, EventArgs.Empty);
            Assert.Matches(@"新手村商人\.tjp\(13\): GIVE 金创药 1", Field<TextBox>(search, "textBox2").Text);
            Field<TextBox>(search, "textBox1").Text = "没有的文字";
            Call(search, "button1_Click", null, EventArgs.Empty);
            Assert.Equal("", Field<TextBox>(search, "textBox2").Text);

            NotSupported check = new NotSupported();
            check.checkString();
            // Exactly one unsupported command is listed: its name, a tab, then file(line) and a
            // line break.
            Assert.Matches(@"^SETFLAG\t.*新手传送\.tjp\(8\)\r\n$", Field<TextBox>(check, "textBox1").Text);
        }

        [Fact]
        public void DirtyWordsReplaceOnlyInScriptsAndRenameFilesAndFoldersAndKeytapIsReadBack()
        {
            Engine.Start();
            string resource = Path.GetDirectoryName(Path.GetDirectoryName(Engine.BasePath));
            Directory.CreateDirectory(Path.Combine(resource, "client_android/脏字甲目录"));
            File.WriteAllText(Path.Combine(resource, "client_android/脏字甲目录/a.js"), "脏字甲 脏字乙");
            File.WriteAllText(Path.Combine(resource, "client_android/脏字甲.txt"), "脏字甲");
            // The first two lines use different separators, and both pairs are applied below; the
            // third line has none and the first run still completes.
            File.WriteAllText(Path.Combine(Engine.WorkDir, "pairs.txt"), "脏字甲$#$和谐甲\n脏字乙#$#和谐乙\n坏行\n");

            CheckDirtyWords form = new CheckDirtyWords();
            form.Show();
            Field<List<string>>(form, "m_ReplaceStringList").AddRange(FileUtil.ReadAllLines(Path.Combine(Engine.WorkDir, "pairs.txt")));
            Call(form, "m_ReplaceBtn_Click", null, EventArgs.Empty);
            // Inside the .js file both words are replaced and the folder takes its new name.
            Assert.Equal("和谐甲 和谐乙", File.ReadAllText(Path.Combine(resource, "client_android/和谐甲目录/a.js")));
            // The .txt file is renamed, but its content keeps the word.
            Assert.Equal("脏字甲", File.ReadAllText(Path.Combine(resource, "client_android/和谐甲.txt")));
            Assert.False(Directory.Exists(Path.Combine(resource, "client_android/脏字甲目录")));
            File.WriteAllText(Path.Combine(resource, "client_android/脏字甲.txt"), "新");
            // A second run would rename a new 脏字甲.txt onto the existing 和谐甲.txt; the handler
            // throws and the earlier file stays as it was.
            Assert.Throws<TargetInvocationException>(() => Call(form, "m_ReplaceBtn_Click", null, EventArgs.Empty));
            Assert.Equal("脏字甲", File.ReadAllText(Path.Combine(resource, "client_android/和谐甲.txt")));

            CheckBox keytap = Field<CheckBox>(form, "checkBox1");
            keytap.Checked = true;
            ConfigData.keytap = 0;
            // InitKeytap reads the value back, so keytap follows the check box: 1 when checked, 0
            // when not.
            ConfigData.InitKeytap();
            Assert.Equal(1, ConfigData.keytap);
            // The banned-word checks keep the file list that the reload sends.
            ConfigData.keytap = 1;
            ConfigData.fileterList.Add("脏字甲");
            ConfigData.isHaveFilterContent();
            ConfigData.isHaveFilterContent(Path.Combine(resource, "client_android/和谐甲.txt"), new System.Text.StringBuilder());
            ConfigData.fileterList.Remove("脏字甲");
            // After both filter checks with keytap 1, the "userdf" list in ConfigData.reload is
            // not empty.
            Assert.NotEmpty(JsonParseUtil.TryGetStringArray(ConfigData.reload, "userdf"));
            keytap.Checked = false;
            ConfigData.InitKeytap();
            Assert.Equal(0, ConfigData.keytap);
            form.Close();
        }

        [Fact]
        public void ZaldaliaConfigShowsEditsFindsAndSavesTheTjconfigValues()
        {
            // ZaldaliaConfigData takes its path from basePath when first touched: after the start.
            Engine.Start();
            zaldaliaConfig();
        }

        private static void zaldaliaConfig()
        {
            // Loads the tjconfig values; row 0 of the grid shows the server name in column 1.
            ZaldaliaConfigData.setConfigInfo();
            ZaldaliaConfigNew form = new ZaldaliaConfigNew();
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "dataGridView1");
            Assert.Equal("新手服", grid.Rows[0].Cells[1].Value);

            Field<TextBox>(form, "KeyWord").Text = "maxuser";
            Call(form, "button1_Click", null, EventArgs.Empty);
            // Searching "maxuser" moves the current cell to row 1, the row edited next.
            Assert.Equal(1, grid.CurrentCell.RowIndex);
            grid.CurrentCell = grid.Rows[1].Cells[1];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "Max2000";
            grid.EndEdit();
            Call(form, "button2_Click", null, EventArgs.Empty);
            form.Close();

            // Reloading from disk proves the save: the edited value changed, the others stayed,
            // and the itemfilter list is still read.
            ZaldaliaConfigData.setConfigInfo();
            Assert.Equal("Max2000", ZaldaliaConfigData.TeconfigDomainKeyDicDic["tjconfig"]["maxuser"]);
            Assert.Equal("新手服", ZaldaliaConfigData.TeconfigDomainKeyDicDic["tjconfig"]["servername"]);
            Assert.Contains("item_stc", ZaldaliaConfigData.TjconfigDomainKeyListDic["itemfilter"]);
        }

        [Fact]
        public void CustomItemSettingsSaveAndLoadAgainAfterARestart()
        {
            Engine.Start();
            CustomItemGEE form = new CustomItemGEE();
            form.Show();
            List<CustomItemProperty> rows = Field<TabControl>(form, "tabControl1").TabPages[0].Controls.OfType<CustomItemProperty>().ToList();
            // The first tab holds 60 property rows; row 2 is edited and saved with button1.
            Assert.Equal(60, rows.Count);
            Assert.Equal("攻击加成", rows[0].getTextBoxText());
            Field<TextBox>(rows[2], "textBox1").Text = "暴击加成";
            Field<CheckBox>(rows[2], "checkBox1").Checked = true;
            Call(form, "button1_Click", null, EventArgs.Empty);

            TabControl tabs = Field<TabControl>(form, "tabControl1");
            tabs.SelectedIndex = 1;
            RichTextBox codes = Field<RichTextBox>(form, "richTextBox1");
            // The second tab shows ConfigData.customItemPropertyText line by line.
            Assert.Equal(ConfigData.customItemPropertyText, codes.Lines);
            codes.Text = "[暴击]\n暴击率=3";
            Call(form, "button1_Click", null, EventArgs.Empty);
            form.Close();

            // A restart reads setup.dat and the text file again.
            foreach (string map in new[] { "CustomItemPropertyBindName", "CustomItemPropertyCheck" })
            {
                ((Dictionary<string, string>)typeof(ConfigData).GetField(map, Any).GetValue(null)).Clear();
            }
            // Clearing both maps and the text mimics a restart, so ReloadSetUp and
            // InitCustomItemPropertyText must read setup.dat and the text file again.
            ConfigData.customItemPropertyText = null;
            ConfigData.ReloadSetUp();
            ConfigData.InitCustomItemPropertyText();
            form = new CustomItemGEE();
            form.Show();
            rows = Field<TabControl>(form, "tabControl1").TabPages[0].Controls.OfType<CustomItemProperty>().ToList();
            Assert.Equal("暴击加成", rows[2].getTextBoxText());
            // The check state comes back as 1 for checked and 0 for not, as row 3 shows.
            Assert.Equal(1, rows[2].getCheckBoxChecked());
            Assert.Equal(0, rows[3].getCheckBoxChecked());
            // The text typed with "\n" is read back as two lines.
            Assert.Equal(new[] { "[暴击]", "暴击率=3" }, ConfigData.customItemPropertyText);
            form.Close();
        }
    }
}
