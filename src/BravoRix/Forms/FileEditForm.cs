/*
 * Browses and edits the .tjp and .cs files under ConfigData.basePath. A tree of the folders sits
 * on the left, and each opened file gets its own tab holding a Scintilla editor. The constructor
 * builds the tree and starts a worker thread that caches every file into ConfigData.allFileCache.
 * Double-clicking a file calls addTablControls, which fills the autocomplete menu and keyword
 * strings, configures the editor through initOpenFile, and registers the editor in AllOpenFile
 * under the file's path. The handlers share state: fileName, currLineNu (the line carrying marker
 * 3), selectNode and searchTreenodes for the tree highlight, and the open Find and Replace
 * windows, which follow the selected tab. ProcessCmdKey routes Ctrl+F, Ctrl+S, Ctrl+R and Ctrl+O;
 * Ctrl+O opens a filterable trigger list drawn from the cache.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AutocompleteMenuNS;
using NPOI.XSSF.UserModel;
using ScintillaNET;
using BravoRix.Tools;

#endregion

namespace BravoRix.Forms
{
    public partial class FileEditForm : Form
    {
        //关键词储存
        private Dictionary<string, List<string>> keywords;
        //方法
        private String[] methods = new String[]{};

        //块内容
        private String[] snippets = new String[]{};

        //声明
        private String[] declarationSnippets = new String[]{};
        /// <summary>
        /// Path of the file last opened by addTablControls or last brought forward by clicking a
        /// tab in MainTabControl_MouseDown.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Space-separated keywords from every list in keywords, built by BuildAutocompleteMenu. It
        /// is never cleared, so each newly opened tab appends the full set again.
        /// </summary>
        private StringBuilder keywordsStr = new StringBuilder();
        /// <summary>
        /// Holds only the words of the second list met while enumerating keywords, also
        /// space-separated; CSharpLexer receives it, lowercased, as its second word set.
        /// </summary>
        private StringBuilder keywordsStr1 = new StringBuilder();

        private CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;

        /// <summary>
        /// Non-null while a Find window is open; CloseSearch sets it back to null through the
        /// callback passed to Find.
        /// </summary>
        private Find findForm;
        /// <summary>
        /// Rebuilt by InitSyntaxColoring for every new tab, and shared by every editor's
        /// StyleNeeded handler, so all tabs are styled by the most recently built lexer.
        /// </summary>
        private CSharpLexer cSharpLexer = null;
        /// <summary>
        /// Non-null while a Replace window is open; CloseRrplace resets it.
        /// </summary>
        private Replace replace;
        /// <summary>
        /// Text most recently read from disk by addTablControls; it is also what the editor is set
        /// to.
        /// </summary>
        public string flieInfo;
        /// <summary>
        /// Zero-based index of the line that carries marker 3. There is one value for the whole
        /// form, and the caret and mouse handlers move the marker from it to the caret's line.
        /// </summary>
        private int currLineNu = 0;

        /// <summary>
        /// Maps a file's full path to the editor of its open tab. addTablControls reuses an entry
        /// instead of opening a second tab, and closing a tab removes it.
        /// </summary>
        private Dictionary<string, Scintilla> AllOpenFile = new Dictionary<string, Scintilla>();
        /// <summary>
        /// Read through its string indexer for hex colour values such as "number" or "comment".
        /// </summary>
        private ConfigTools configData;
        /// <summary>
        /// Result window for the global search. searchReplace recreates it when it is missing or
        /// disposed.
        /// </summary>
        private SearchInfo searcheInfo;
        /// <summary>
        /// Maps a lowercased keyword to a comma-separated value; TextArea_HotspotReleaseClick opens
        /// one of its parts.
        /// </summary>
        private Dictionary<string, string> keyWordInstructed;
        /// <summary>
        /// Static, so it is shared by all instances; OpenSearch sets it to true.
        /// </summary>
        private static bool hotKey = false;
        /// <summary>
        /// Static flag that tells getRootNode whether the call in progress is the root of the tree.
        /// createTree resets it before each build.
        /// </summary>
        private static bool first = false;
        /// <summary>
        /// Name of the root folder, captured on the first getRootNode call of a build.
        /// </summary>
        private static string rootPath;
        /// <summary>
        /// Nodes collected by SearchLayer. TextBox1_TextChanged and selectTreeNode clear and refill
        /// it, and MainTabControl_MouseDown repaints them.
        /// </summary>
        private List<TreeNode> searchTreenodes;
        /// <summary>
        /// Tree node currently painted with the custom blue highlight, so the next highlight can
        /// return it to white and black.
        /// </summary>
        private TreeNode selectNode;
        /// <summary>
        /// Side length in pixels of the close box drawn on each tab; MainTabControl_DrawItem and
        /// MainTabControl_MouseDown must use the same geometry.
        /// </summary>
        private int CLOSE_SIZE = 10;
        /// <summary>
        /// Tab that was selected at the previous click on the tab strip; its matching tree nodes
        /// are un-highlighted before the new tab's nodes are highlighted.
        /// </summary>
        public TabPage selectPage;

        #region 全文件编写

        /// <summary>
        /// Order matters here: InitializeComponent has to create treeView1 before openFileList
        /// fills it. configData has to be stored before any tab opens, because InitSyntaxColoring
        /// reads colours from it.
        /// </summary>
        public FileEditForm(Dictionary<string, List<string>> keyWord,ConfigTools configData, Dictionary<string, string> keyWordInstructed)
        {
            keywords = keyWord;
            InitializeComponent();
            openFileList();
            this.configData = configData;
            this.keyWordInstructed = keyWordInstructed;
            // Fills ConfigData.allFileCache off the UI thread; openShowTrigger reads the selected
            // tab's file into it again before its trigger list is built.
            Thread loadFile = new Thread(new ThreadStart(loadAllFile));
            // A background thread does not keep the process alive, so closing the app does not
            // wait for the file scan to finish.
            loadFile.IsBackground = true;
            loadFile.Start();

        }

        /// <summary>
        /// Static, and run on the worker thread started by the constructor. It reads every file
        /// found under basePath twice, once as lines and once as full text, then builds a FileCache
        /// for it and stores it under its path. When the loop ends it starts Watcher.
        /// </summary>
        public static void loadAllFile()
        {
            //提取根目录
            string path = ConfigData.basePath;
            path = new FileInfo(path).FullName;
            List<string> paths = new List<string>();
            // If listing the files throws, the exception is dropped and the loop runs over
            // whatever paths the list holds at that point.
            try
            {
                FileUtil.getAllFilePath(ConfigData.basePath, paths);
            }
            catch (Exception e)
            {
                
            }
            // A file that cannot be read here throws out of the loop; nothing catches it, so the
            // remaining files are not cached and Watcher.Run is not reached.
            for (int i=0; i<paths.Count; i++)
            {
                String path1 = paths[i];
                // The encoding comes from FileUtil.getEncoding, so the cached lines are decoded
                // the same way the editor decodes the file in loadFile.
                String[] lines = File.ReadAllLines(path1,FileUtil.getEncoding(path1));
                String ss = FileUtil.loadTxt(path1);

                FileCache fileCache = new FileCache();
                fileCache.setLines(lines);
                fileCache.setPath(path1);
                fileCache.setContentStr(ss);
                // Splits on both separators so mixed paths work; for example
                // "D:/code\\src\\main.tjp" gives "main.tjp" as the file name.
                String[] pathStr = path1.Split('\\', '/');
                fileCache.setFileName(pathStr[pathStr.Length - 1]);
                // Set before loadTriggerName runs, so that call already sees the flag.
                fileCache.isClearTrigger = true;
                fileCache.loadTriggerName();
                    // The else branch replaces an entry left by an earlier load, so re-running
                    // keeps exactly one FileCache per path.
                    if (!ConfigData.allFileCache.ContainsKey(path1))
                    {
                        ConfigData.allFileCache.Add(path1, fileCache);
                    }
                    else
                    {
                        ConfigData.allFileCache[path1] = fileCache;
                    }
            }

            // Started only after the cache has been filled by the loop above.
            Watcher.Run("");
        }

        /// <summary>
        /// Builds one tab's editor, named after the file path. InitSyntaxColoring runs last because
        /// its StyleClearAll resets the styles the other steps have already touched.
        /// </summary>
        private Scintilla initOpenFile(String name)
        {
            Scintilla scintilla = new Scintilla();
            scintilla.Name = name;

            // DOCKING
            scintilla.Dock = DockStyle.Fill;
            scintilla.WrapMode = WrapMode.None;
            scintilla.IndentationGuides = IndentView.LookBoth;
            // Each mouse press in the editor goes through TextArea_MouseLeave, which moves the
            // marker 3 line to the caret's line.
            scintilla.MouseDown += this.TextArea_MouseLeave;
            // KeyDown and KeyUp both update the active line: KeyDown fires before Scintilla moves
            // the caret, and KeyUp fires after.
            scintilla.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextArea_KeyDown);
            scintilla.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextArea_KeyUp);

            // BIG FEATURES
            InitColors(scintilla);
            InitNumberMargin(scintilla);
            InitBookmarkMargin(scintilla);
            InitCodeFolding(scintilla);
            InitHotkeys(scintilla);
            InitSyntaxColoring(configData, scintilla);
            return scintilla;
        }


        //Color theam-----------
        public static Color IntToColor(int rgb)
        {
            // Splits a 0xRRGGBB integer into opaque channels; the byte casts keep only the low 8
            // bits of each shift. For example 0x114D9C gives R=0x11, G=0x4D and B=0x9C, with alpha
            // 255.
            return Color.FromArgb(255, (byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb);
        }

        private void InitColors(Scintilla TextArea)
        {
            // The selection colour is set apart from the styles, so the StyleResetDefault call
            // that comes later in InitSyntaxColoring does not undo it.
            TextArea.SetSelectionBackColor(true, IntToColor(0x114D9C));

        }

        private void InitNumberMargin(Scintilla TextArea)
        {
            TextArea.Styles[ScintillaNET.Style.LineNumber].ForeColor = IntToColor(0xB7B7B7);
            // Margin 1 shows line numbers 30 pixels wide. Mask 0 keeps all markers out of it, and
            // Sensitive makes clicks on it raise MarginClick.
            ScintillaNET.Margin nums = TextArea.Margins[1];
            nums.Width = 30;
            nums.Type = MarginType.Number;
            nums.Sensitive = true;
            nums.Mask = 0;
            // The handler is attached to every editor, but TextArea_MarginClick acts only on
            // margin 2.
            TextArea.MarginClick += TextArea_MarginClick;


        }

        private void InitSyntaxColoring(ConfigTools configData, Scintilla TextArea)
        {
            // StyleResetDefault, then the Default style, then StyleClearAll, which copies the
            // font, size and background to every style. The per-index colours therefore have to be
            // set after StyleClearAll or they would be wiped.
            TextArea.StyleResetDefault();

            TextArea.Styles[ScintillaNET.Style.Default].Font = "宋体";
            TextArea.Styles[ScintillaNET.Style.Default].Size = 10;
            TextArea.Styles[ScintillaNET.Style.Default].BackColor = IntToColor(0xD3D3D3);
            TextArea.StyleClearAll();

            // Each colour is a hex string parsed in base 16; "FF0000" becomes 16711680 and then
            // red. A value that is not hex makes Convert.ToInt32 throw FormatException, so the tab
            // never opens.
            TextArea.Styles[0].ForeColor = IntToColor(Convert.ToInt32(configData["number"], 16));

            TextArea.Styles[1].ForeColor = IntToColor(Convert.ToInt32(configData["word"], 16));
            // Text styled 1 becomes clickable, and releasing a click on it raises
            // HotspotReleaseClick, which addTablControls hooks up.
            TextArea.Styles[1].Hotspot = true;
            TextArea.Styles[2].ForeColor = IntToColor(Convert.ToInt32(configData["word2"], 16));
            TextArea.Styles[3].ForeColor = IntToColor(Convert.ToInt32(configData["string"], 16));
            TextArea.Styles[4].ForeColor = IntToColor(Convert.ToInt32(configData["char"], 16));
            TextArea.Styles[5].ForeColor = IntToColor(Convert.ToInt32(configData["verbatim"], 16));
            TextArea.Styles[6].ForeColor = IntToColor(Convert.ToInt32(configData["stringEol"], 16));
            TextArea.Styles[7].ForeColor = IntToColor(Convert.ToInt32(configData["opSytle"], 16));
            TextArea.Styles[8].ForeColor = IntToColor(Convert.ToInt32(configData["preprocessor"], 16));
            TextArea.Styles[9].ForeColor = IntToColor(Convert.ToInt32(configData["comment"], 16));
            TextArea.Styles[10].ForeColor = IntToColor(Convert.ToInt32(configData["commentLine"], 16));
            // Style 11 takes the same colour as style 10.
            TextArea.Styles[11].ForeColor = IntToColor(Convert.ToInt32(configData["commentLine"], 16));
            // With the container lexer Scintilla styles nothing on its own; it raises StyleNeeded,
            // and scintilla_StyleNeeded hands the range to cSharpLexer.
            TextArea.Lexer = ScintillaNET.Lexer.Container;
            TextArea.StyleNeeded += scintilla_StyleNeeded;
            // The keyword strings are filled by BuildAutocompleteMenu, which addTablControls calls
            // before initOpenFile.
            cSharpLexer = new CSharpLexer(keywordsStr.ToString().ToLower(),keywordsStr1.ToString().ToLower());
        }

        private void InitHotkeys(Scintilla TextArea)
        {
            // Clears Scintilla's own bindings for these chords so they no longer edit text in the
            // editor. Ctrl+F, Ctrl+R and Ctrl+S are taken by ProcessCmdKey, while Ctrl+H, Ctrl+L
            // and Ctrl+U simply do nothing.
            TextArea.ClearCmdKey(Keys.F | Keys.Control);
            TextArea.ClearCmdKey(Keys.R | Keys.Control);
            TextArea.ClearCmdKey(Keys.H | Keys.Control);
            TextArea.ClearCmdKey(Keys.L | Keys.Control);
            TextArea.ClearCmdKey(Keys.U | Keys.Control);
            TextArea.ClearCmdKey(Keys.S | Keys.Control);
        }
        #endregion
        private void InitBookmarkMargin(Scintilla TextArea)
        {

            // Margin 2 is the bookmark margin. Mask 1 << 2 (value 4) lets only marker 2 appear in
            // it, and Sensitive lets TextArea_MarginClick receive clicks on it.
            var margin = TextArea.Margins[2];
            margin.Width = 20;
            margin.Sensitive = true;
            margin.Type = MarginType.Symbol;
            margin.Mask = (1 << 2);
            //改变选中书签时候的颜色，图标设置，省略

            var marker = TextArea.Markers[2];

            // Marker 2 is drawn as a white circle at alpha 100.
            marker.Symbol = MarkerSymbol.Circle;
            marker.SetForeColor(IntToColor(0xFFFFFF));
            marker.SetAlpha(100);
        }

        /// <summary>
        /// Toggles bookmark marker 2 on the line clicked in margin 2; clicks on other margins are
        /// ignored.
        /// </summary>
        private void TextArea_MarginClick(object sender, MarginClickEventArgs e)
        {
            if (sender is Scintilla)
            {
                Scintilla TextArea = (Scintilla)sender;
                if (e.Margin == 2)
                {
                    // Do we have a marker for this line?
                    const uint mask = (1 << 2);
                    // e.Position is a character offset on the clicked line; LineFromPosition turns
                    // it into that line's index.
                    var line = TextArea.Lines[TextArea.LineFromPosition(e.Position)];
                    // MarkerGet returns a bit set of the markers on the line. A line holding
                    // markers 2 and 3 gives 0b1100 & 4 = 4, so its bookmark is removed.
                    if ((line.MarkerGet() & mask) > 0)
                    {
                        // Remove existing bookmark
                        line.MarkerDelete(2);
                    }
                    else
                    {
                        // Add bookmark
                        line.MarkerAdd(2);
                    }
                }
            }
        }

        private void InitCodeFolding(Scintilla TextArea)
        {

            TextArea.SetFoldMarginColor(true, IntToColor(0xFFFFFF));
            TextArea.SetFoldMarginHighlightColor(true, IntToColor(0xFFFFFF));

            // Enable code folding
            TextArea.SetProperty("fold", "1");
            // fold and fold.compact are lexer properties; they are set on every editor even though
            // styling is done by the container.
            TextArea.SetProperty("fold.compact", "1");

            // Configure a margin to display folding symbols
            TextArea.Margins[3].Type = MarginType.Symbol;
            // MaskFolders limits margin 3 to the folding markers, numbers 25 to 31, which the loop
            // below colours.
            TextArea.Margins[3].Mask = Marker.MaskFolders;
            TextArea.Margins[3].Sensitive = true;
            TextArea.Margins[3].Width = 20;

            // Set colors for all folding markers
            for (int i = 25; i <= 31; i++)
            {
                TextArea.Markers[i].SetForeColor(IntToColor(0x2A211C));
                TextArea.Markers[i].SetBackColor(IntToColor(0xB7B7B7));
            }

            // Configure folding markers with respective symbols
            TextArea.Markers[Marker.Folder].Symbol = MarkerSymbol.CirclePlus;
            TextArea.Markers[Marker.FolderOpen].Symbol = MarkerSymbol.CircleMinus;
            TextArea.Markers[Marker.FolderEnd].Symbol = MarkerSymbol.CirclePlusConnected;
            TextArea.Markers[Marker.FolderMidTail].Symbol = MarkerSymbol.TCorner;
            TextArea.Markers[Marker.FolderOpenMid].Symbol = MarkerSymbol.CircleMinusConnected;
            TextArea.Markers[Marker.FolderSub].Symbol = MarkerSymbol.VLine;
            TextArea.Markers[Marker.FolderTail].Symbol = MarkerSymbol.LCorner;

            // Enable automatic folding
            TextArea.AutomaticFold = (AutomaticFold.Show | AutomaticFold.Click | AutomaticFold.Change);
        }

        #region diy


        /// <summary>
        /// create the tree
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="dirname"></param>
        /// <returns></returns>
        public static bool createTree(TreeView tree, string dirname)
        {
            // Rebuilds the whole tree from dirname. It returns false without adding anything if
            // getRootNode gives no node.
            tree.Nodes.Clear();
            // Required before each rebuild, because getRootNode labels only the first call of a
            // build as the root; otherwise a refresh would label the root by its last path segment
            // alone.
            first = false;
            TreeNode rootNode;
            if ((rootNode = getRootNode(dirname, "src")) == null) return false;
            tree.Nodes.Add(rootNode);
            return true;
        }

        /// <summary>
        /// Recursive
        /// </summary>
        /// <param name="dirname">current directory path</param>
        /// <param name="rootName">the current root directory name</param>
        /// <returns></returns>
        private static TreeNode getRootNode(String dirname, String rootName)
        {
            // Builds the node for dirname and recurses into every subfolder, adding a node for
            // each .tjp or .cs file. Each node's Name holds the full path and its Text holds the
            // label shown.
            int index;//子字符串索引
            String text = null;//标志符
            String[] directoryInfo;
            String[] fileInfo;
            //去掉根的父目录--精简文件名显示方法
            if (!first)
            {
                // Set before recursing, so every child call takes the plain-name branch below.
                first = true;
                String[] dir = dirname.Split('\\', '/');
                // Keeps the name of the root folder, which is the second-to-last path segment
                // (basePath ends with a separator).
                rootPath = dir[dir.Length - 2];
                // The root label starts at the first occurrence of rootName in the full path, so
                // any parent folders before "src" are hidden; without "src" it is the root's name.
                index = dirname.IndexOf(rootName);
                // For example "D:/code/src/" splits into "D:", "code", "src" and "", so rootPath
                // is "src". IndexOf finds "src" at 8, and the label becomes "src/".
                text = index < 0 ? rootPath : dirname.Substring(index);
            }
            else
            {
                String[] dir = dirname.Split('\\', '/');
                // A subfolder is labelled by its last segment; "D:/code/src/util" gives "util".
                text = dir[dir.Length - 1];

            }
            TreeNode tn = new TreeNode(text);

            //path&full name
            tn.Name = dirname;

            // Subfolders are added before files, so in every folder the folders come first.
            directoryInfo = System.IO.Directory.GetDirectories(dirname);
            fileInfo = System.IO.Directory.GetFiles(dirname);
            foreach (string name in directoryInfo)//path(all dir if it is) 
            {
                tn.Nodes.Add(getRootNode(name, tn.Text));
            }
            foreach (string EveryfileInfo in fileInfo)//all path 
            {
                // Only these two extensions get file nodes. Folders are always added, even when
                // they hold no matching file.
                if (System.IO.Path.GetExtension(EveryfileInfo) == ".tjp" || System.IO.Path.GetExtension(EveryfileInfo) == ".cs")
                {
                    String[] filesplit = EveryfileInfo.Split('\\', '/');
                    TreeNode treeInfo = new TreeNode(filesplit[filesplit.Length - 1]);
                    // The full path in Name is what the double-click, explorer and replace
                    // handlers read back.
                    treeInfo.Name = EveryfileInfo;
                    tn.Nodes.Add(treeInfo);
                }
            }
            return tn;
        }

        #endregion

        #region read the file list


        /// <summary>
        /// read the file list
        /// </summary>
        private void openFileList()
        {
            //显示根目录
            String path = ConfigData.basePath;
            DirectoryInfo dir = new DirectoryInfo(path);
            // Reads ConfigData.basePath on every call, so a refresh picks up the current value.
            createTree(treeView1, path);
        }
        #endregion

        #region treeview double click
        void treeView1_NodeDoubleMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Name holds the full path set in getRootNode, and the test below is a substring test
            // on that path.
            fileName = e.Node.Name;//文件路径
            if (!fileName.Contains(".tjp") && !fileName.Contains(".cs"))
            {
                return;
            }
            // Opens the file at line number "0"; addTablControls subtracts one from it.
            addTablControls(fileName, e.Node.Text,"0");

           

        }

        /// <summary>
        /// Opens openFileName in a tab, or reuses the tab it already has, and puts the caret at
        /// lineNu, a one-based line number passed as text. The file is read from disk again each
        /// time, so text in an already-open tab is replaced by what is saved on disk.
        /// </summary>
        public void addTablControls(string openFileName,string text,string lineNu)
        {
            this.fileName = openFileName;
            Scintilla scintilla = null;
            if (AllOpenFile.ContainsKey(fileName))
            {
                scintilla = AllOpenFile[fileName];
            }
            if (scintilla == null)
            {
                TabPage tablPage = new System.Windows.Forms.TabPage();

                tablPage.Location = new System.Drawing.Point(4, 22);
                tablPage.Name = fileName;
                tablPage.Padding = new System.Windows.Forms.Padding(3);
                tablPage.Size = new System.Drawing.Size(838, 475);
                // TabIndex follows how many files are open before this one is added.
                tablPage.TabIndex = AllOpenFile.Count();
                tablPage.Text = text;
                tablPage.UseVisualStyleBackColor = true;
                AutocompleteMenu menu = new AutocompleteMenu();
                // Builds a separate menu for each tab; the same call also appends to the keyword
                // strings that initOpenFile's lexer will read.
                BuildAutocompleteMenu(menu);  
                scintilla = initOpenFile(fileName);
                tablPage.Controls.Add(scintilla);
                scintilla.HotspotReleaseClick += TextArea_HotspotReleaseClick;
                
                // The wrapper attaches the menu to this editor, so suggestions appear while typing
                // in it.
                menu.TargetControlWrapper = new ScintillaWrapper(scintilla);
                tabControl1.Controls.Add(tablPage);
                tabControl1.SelectedTab = tablPage;
                // Registered under the same path key that the close handler later removes.
                AllOpenFile.Add(fileName, scintilla);
            }
            
            flieInfo = loadFile(fileName);
            scintilla.Text = flieInfo;
            // Clears undo history, so Ctrl+Z cannot step back past the text just loaded.
            scintilla.EmptyUndoBuffer();
            string enterPos = lineNu;
            int pos = scintilla.Lines[int.Parse(enterPos) - 1].Position;

            // An empty selection at pos places the caret at the start of the line.
            scintilla.SetSelection(pos, pos);
            //设置激活行
            this.currLineNu = int.Parse(enterPos) - 1;
            Line line = scintilla.Lines[scintilla.LineFromPosition(pos)];
            // Marker 3 marks the active line; the key, mouse and trigger handlers later move it by
            // way of currLineNu.
            line.MarkerAdd(3);
            scintilla.ScrollCaret();
            scintilla.Focus();
            // Open find and replace windows are pointed at the opened tab's editor.
            if (replace != null)
            {
                replace.setTextArea(scintilla);
            }
            if (findForm != null)
            {
                SearchManager.TextArea = scintilla;
            }
        }

        private void TextArea_HotspotReleaseClick(object sender, HotspotClickEventArgs e)
        {
            Scintilla tempScintilla = sender as Scintilla;
            // Lowercased because the keys of keyWordInstructed are matched in lower case.
            String word = tempScintilla.GetWordFromPosition(e.Position).ToLower();
            if (keyWordInstructed.ContainsKey(word))
            {
                string url = keyWordInstructed[word];
                // The mapped value holds two comma-separated targets; which one is opened depends
                // on whether ConfigData.baseUrl contains the fixed prefix tested below.
                string[] urls = url.Split(',');
                if (ConfigData.baseUrl.Contains("http://203.0.113.10:8081/"))
                {
                    System.Diagnostics.Process.Start(urls[0]);
                }
                else
                {
                    // This branch needs the value to contain a comma; with only one part, urls[1]
                    // throws IndexOutOfRangeException.
                    System.Diagnostics.Process.Start(urls[1]);
                }
            }
        }

        /// <summary>
        /// read the file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string loadFile(string fileName)
        {
            // Any failure to read returns a fixed message, and addTablControls shows that message
            // as the editor's text.
            try
            {
                // Uses the same detected encoding as loadAllFile.
                return System.IO.File.ReadAllText(fileName,FileUtil.getEncoding(fileName));
            }
            catch
            {
                return "找不到该文件";
            }
        }
        #endregion

        #region "auto load keyWord" - auto complication 

        private void FileSave()
        {
            //当前激活的tabpage
            TabPage tablPage = tabControl1.SelectedTab;
            if (tablPage == null)
            {
                return;
            }
            // The editor is always the page's first control: addTablControls adds only the editor
            // to the page, and the trigger panel is added inside the editor instead.
            Scintilla scintilla = (Scintilla)tablPage.Controls[0];
            string codeText = scintilla.Text;
            // Saves to the selected tab's own file: its Name is the file's path.
            FileUtil.WriteText2File(tablPage.Name, codeText);
        }
        private void BuildAutocompleteMenu(AutocompleteMenu autocompleteMenu1)
        {
            // Items go in this order: snippets, declarations, methods, keywords, then the pattern
            // items. The three arrays are empty, so only keywords and pattern items are offered.
            List<AutocompleteItem> items = new List<AutocompleteItem>();

            //块
            foreach (string item in snippets)
                items.Add(new SnippetAutocompleteItem(item) { ImageIndex = 1 });

            //声明
            foreach (string item in declarationSnippets)
                items.Add(new DeclarationSnippet(item) { ImageIndex = 0 });

            //方法
            foreach (string item in methods)
                items.Add(new MethodAutocompleteItem(item) { ImageIndex = 2 });

            //关键词--申请空间
            int temNu = 0;
            // temNu counts the keyword lists in the dictionary's enumeration order. Every word
            // goes into keywordsStr, and words of the second list also go into keywordsStr1. For
            // example, lists [x, y] then [z] give "x y z " and "z ".
            foreach (List<String> temKeyWord in keywords.Values)
            {
                temNu = temNu + 1;
                foreach (string item in temKeyWord)
                {
                    items.Add(new AutocompleteItem(item));
                    if (temNu == 2)
                    {
                        keywordsStr1.Append(item).Append(" ");

                    }
                    keywordsStr.Append(item).Append(" ");
                }

            }

            //可以插入空格的snippets
            items.Add(new InsertSpaceSnippet());
            // Matches word, operators, word, so typing "a==b" offers "a == b".
            items.Add(new InsertSpaceSnippet(@"^(\w+)([=<>!:]+)(\w+)$"));

            //выражение с автоматической вставкой }
            items.Add(new InsertEnterSnippet());

            autocompleteMenu1.SetAutocompleteItems(items);
        }
        /// <summary>
        /// Declaration item that is shown and preselected when the typed fragment starts a word
        /// anywhere in its text, ignoring case.
        /// </summary>
        public class DeclarationSnippet : SnippetAutocompleteItem
        {
            /// <summary>
            /// A character class of regex metacharacters; it is used to escape the typed fragment
            /// before it becomes part of a pattern.
            /// </summary>
            public static string RegexSpecSymbolsPattern = @"[][^$.|?*+\(\){}]";
            public DeclarationSnippet(string snippet) : base(snippet)
            {
            }

            public override CompareResult Compare(string fragmentText)
            {
                //рег. выражение для спецсимволов
                var regex = Regex.Replace(fragmentText, RegexSpecSymbolsPattern, @"\$0");

                // \b anchors the fragment to the start of a word. Fragment "str" matches "public
                // string" at "string", but not at "instr".
                if (Regex.IsMatch(Text, @"\b" + regex, RegexOptions.IgnoreCase))
                    return CompareResult.VisibleAndSelected;

                return CompareResult.Hidden;
            }
        }

        public partial class InsertSpaceSnippet : AutocompleteItem
        {
            /// <summary>
            /// Regex with three groups: left operand, operators, right operand. InsertSpaces joins
            /// the three groups with spaces.
            /// </summary>
            private string pattern;

            // Arithmetic: the left operand, the operators and the right operand, e.g. "1+2".
            public InsertSpaceSnippet() : this(@"^(\d+)([\+\-\*/%]+)(\d+)$")
            {
            }

            /// <summary>
            /// Starts with empty text; Compare replaces Text with the spaced version of whatever
            /// fragment matches.
            /// </summary>
            public InsertSpaceSnippet(string pattern) : base("")
            {
                this.pattern = pattern;
            }

            /// <summary>
            /// Visible only when the fragment fits the pattern and spacing changes it. "1+2" gives
            /// "1 + 2", which is shown; a fragment that does not match stays hidden.
            /// </summary>
            public override CompareResult Compare(string fragmentText)
            {
                if (Regex.IsMatch(fragmentText, pattern))
                {
                    Text = InsertSpaces(fragmentText);
                    if (Text != fragmentText)
                        return CompareResult.Visible;
                }
                return CompareResult.Hidden;
            }

            public string InsertSpaces(string fragment)
            {
                var m = Regex.Match(fragment, pattern);
                // When both operands are empty the fragment comes back unchanged, so Compare hides
                // the item.
                if (m.Groups[1].Value == "" && m.Groups[3].Value == "")
                    return fragment;
                // Trim removes the outer spaces left when an operand group is empty.
                return (m.Groups[1].Value + " " + m.Groups[2].Value + " " + m.Groups[3].Value).Trim();
            }

            public override string ToolTipTitle
            {
                get
                {
                    // The tooltip title is the spaced text this item would insert.
                    return Text;
                }
            }
        }

        public class InsertEnterSnippet : AutocompleteItem
        {
            /// <summary>
            /// Index of the '}' that Compare found. GetTextForReplace reads it, so Compare must run
            /// before the item is applied.
            /// </summary>
            private int enterPlace;
            public override CompareResult Compare(string fragmentText)
            {
                // Scans backward from the character before the fragment, within the current line
                // only. Text "}foo" with the fragment starting at 1 finds '}' at 0, so the item is
                // shown; a newline reached first hides it.
                ITextBoxWrapper tb = Parent.TargetControlWrapper;
                string text = tb.Text;
                int i = Parent.Fragment.Start - 1;
                while (i >= 0)
                {
                    if (text[i] == '\n') break;
                    if (text[i] == '}')
                    {
                        enterPlace = i;
                        return CompareResult.Visible;
                    }
                    i--;
                }
                return CompareResult.Hidden;
            }

            /// <summary>
            /// Inserts a line break right after the remembered '}', then moves the fragment's start
            /// and end forward by one before returning its text for replacement.
            /// </summary>
            public override string GetTextForReplace()
            {
                ITextBoxWrapper tb = Parent.TargetControlWrapper;
                tb.SelectionStart = enterPlace + 1;
                tb.SelectedText = Environment.NewLine;
                Parent.Fragment.Start = Parent.Fragment.Start + 1;
                Parent.Fragment.End = Parent.Fragment.End + 1;
                return Parent.Fragment.Text;
            }

            public override string ToolTipTitle
            {
                get
                {
                    return "Insert linebreak after }";
                }
            }
        }

        #endregion

        #region Find


        public void OpenSearch()
        {
            // Only one Find window exists at a time, and none opens without a selected tab.
            // SearchManager.TextArea is the editor that window searches.
            if (findForm == null)
            {
                TabPage tablPage = tabControl1.SelectedTab;
                if (tablPage == null)
                {
                    return;
                }
                Scintilla scintilla = (Scintilla)tablPage.Controls[0];

                SearchManager.TextArea = scintilla;

                // CloseSearch is handed to Find, so closing the window clears findForm and the
                // next Ctrl+F opens a new one.
                findForm = new Find(CloseSearch);
                findForm.Show();
                // On the UI thread this runs at once: it fills the window with the last search
                // text, focuses it and selects the text.
                InvokeIfNeeded(findFormFocus);
            }
            // Set even when a Find window was already open.
            hotKey = true;
        }

        private void findFormFocus()
        {
            // Pre-fills the search box with SearchManager.LastSearch.
            findForm.Text = SearchManager.LastSearch;
            findForm.Focus();
            findForm.SelectAll();
        }

        private void CloseSearch()
        {
            findForm = null;
        }
        #endregion

        #region "Replace "

        private void OpenReplace()
        {
            // Only one Replace window exists at a time. It gets the callbacks for closing, for the
            // global search (searchReplace) and for replacing in the selected tree node
            // (replaceFileq).
            if (replace == null)
            {
                TabPage tablPage = tabControl1.SelectedTab;
                if (tablPage == null)
                {
                    // With no tab open, the window gets no editor, and its radio buttons are set
                    // so radioButton1 is checked.
                    replace = new Replace(null, this.CloseRrplace, this.searchReplace, this.replaceFileq,this);
                    replace.radioButton2.Checked = false;
                        replace.radioButton1.Checked = true;
                        replace.Show();
                    return;
                }
                Scintilla scintilla = (Scintilla)tablPage.Controls[0];

                replace = new Replace(scintilla, this.CloseRrplace, this.searchReplace,this.replaceFileq,this);
                replace.Show();
            }
        }

        private void CloseRrplace()
        {
            replace = null;
        }
        #endregion

        #region InvokeIfNeeded

        //直接调用事件
        public void InvokeIfNeeded(Action action)
        {
            // Called from another thread, the action is queued with BeginInvoke and this method
            // returns before it runs. On the UI thread it runs synchronously.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(action);
            }
            else
            {
                action();
            }

        }
        #endregion

        /// <summary>
        /// search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            // The match list is created on first use and emptied at each keystroke, so it only
            // ever holds the current search's matches.
            if (searchTreenodes == null)
            {
                searchTreenodes = new List<TreeNode>();
            }
            searchTreenodes.Clear();

            TextBox textBox1 =
                (TextBox)sender;
            // Empty text rebuilds the full tree from disk; TextBox1_Enter also gets here, because
            // it clears the text.
            if (textBox1.Text.Equals(""))
            {
                treeView1.Nodes.Clear();
                openFileList();
                treeView1.Refresh();
                return;
            }

            // Searches whatever the tree shows now. After an earlier filter that is only the
            // earlier matches and their subtrees, so typing more narrows the results, but a
            // shorter text does not bring back nodes that were already filtered out.
            foreach (TreeNode node in treeView1.Nodes)
            {
                SearchLayer(node, textBox1.Text.ToLower());
            }

            treeView1.Nodes.Clear();
            for (int i = 0; i < searchTreenodes.Count; i++)
            {
                TreeNode node = searchTreenodes[i];
                TreeNode parent = node.Parent;
                // The matched nodes are moved to the top level, and their original parent is kept
                // in Tag below.
                Object value = node.Tag;

                this.treeView1.Nodes.Add(node);

                if (parent != null)
                {
                    // The explorer menu reads this Tag to find the containing folder of a node
                    // that no longer has a Parent.
                    node.Tag = parent;
                }
                else
                {
                    node.Tag = value;
                }
                
                if (i == 0 && node.Parent != null)
                {
                    treeView1.SelectedNode = node.Parent;
                }
                // Matches are painted khaki; a later left click repaints a node with the blue
                // highlight.
                node.BackColor = Color.Khaki;
            }

        }

        private void TextBox1_Enter(object sender, EventArgs e)
        {
            // Runs on every focus, which clears the placeholder or a previous search and fires
            // TextChanged, so the tree is restored as well.
            textBox1.Text = "";
            // Black replaces the placeholder's gray.
            textBox1.ForeColor = Color.Black;
        }

        /// <summary>
        /// search node(the layer)
        /// </summary>
        /// <param name="node"></param>
        /// <param name="name"></param>
        private void SearchLayer(TreeNode node, String name)
        {
            // Recurses only into nodes that have children and do not match. A matching folder is
            // collected once along with its whole subtree, and its descendants are not collected
            // separately. For example, with "util", a folder "Util" is added and its files are not
            // visited.
            if (node.Nodes.Count != 0 && !node.Text.ToLower().Equals(name) && !node.Text.ToLower().Contains(name))
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {

                    SearchLayer(node.Nodes[i], name);

                }
            }
            //如果这个节点的文本包含查找的字符串
            if (node.Text.ToLower().Equals(name) || node.Text.ToLower().Contains(name))
            {
                searchTreenodes.Add(node);
            }

        }

        /// <summary>
        /// Expand the node
        /// </summary>
        /// <param name="node"></param>
        private void ExpandNode(TreeNode node)
        {
            if (node.Parent != null)
            {
                node.Expand();
                ExpandNode(node.Parent);
            }
        }

        private void scintilla_StyleNeeded(object sender, StyleNeededEventArgs e)
        {
            Scintilla ScintillaTextArea = (Scintilla)sender;
            // Styles from the end of the already-styled text up to the position Scintilla asks
            // for, using the lexer shared by all tabs.
            var startPos = ScintillaTextArea.GetEndStyled();
            var endPos = e.Position;
            cSharpLexer.Style(ScintillaTextArea, startPos, endPos);
        }

        // TreeView节点右键菜单功能 

        /// <summary>
        /// right click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_MouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            // The right-clicked node is selected first, because the context menu handler reads
            // treeView1.SelectedNode.
            if (e.Button == MouseButtons.Right)
            {
                //鼠标定位
                treeView1.SelectedNode = e.Node;
                contextMenuStrip1.Show(treeView1, e.X, e.Y);
            }
            // The left click paints the custom blue highlight and returns the previously
            // highlighted node to white and black, unless it is the same node.
            if (e.Button == MouseButtons.Left)
            {
                e.Node.BackColor = IntToColor(0x0B88DA);
                e.Node.ForeColor = Color.White;
                if (selectNode != null)
                {
                    if (selectNode != e.Node) {
                        selectNode.BackColor = Color.White;
                        selectNode.ForeColor = Color.Black;
                    }
                }
                selectNode = e.Node;
            }
        }

        /// <summary>
        /// open a dir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 打开所在文件夹ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Opens the containing folder: a nested node uses its parent's path. A top-level node
            // uses the parent saved in Tag by the search, and without one it uses its own path.
            string path = null;

            if (treeView1.SelectedNode.Parent != null)
            {
                path = treeView1.SelectedNode.Parent.Name;
            }else
            {
                TreeNode parent = (TreeNode)treeView1.SelectedNode.Tag;
                if (parent == null)
                {
                    path = treeView1.SelectedNode.Name;
                }
                else
                {
                    path = parent.Name;
                }
            }
            // Passes the path to explorer as its argument.
            System.Diagnostics.Process.Start("explorer", path);

        }

        /// <summary>
        /// replace to file 
        /// 
        /// </summary>
        private void searchReplace()
        {
            // Callback run from the Replace window; the matching file nodes come from its
            // serchFileList.
            List<TreeNode> nodes = replace.serchFileList;

            // Recreated when it was never made or has been closed and disposed; otherwise the open
            // window is refilled.
            if (searcheInfo == null || searcheInfo.IsDisposed) {

                 searcheInfo = new SearchInfo(this);
               
            }
            searcheInfo.clearNodes();
            searcheInfo.setNodes(nodes);
            // With no matches only a message is shown, and the result window stays hidden.
            if (nodes.Count == 0)
            {
                MessageBox.Show("没有匹配项");

            }
            else
            {

                searcheInfo.Show();
            }
        }

        public void closeSerchInfoForm()
        {
            // Dropping the reference makes the next search create a new window.
            searcheInfo=null;
        }




        /// <summary>
        ///  replace to the current
        /// </summary>
        private void replaceFileq()
        {
            //取节点，获取名字
            if (treeView1.SelectedNode != null)
            {
                // Replaces in the selected node's file, or in every file under it when it is a
                // folder. String.Replace replaces every exact, case-sensitive occurrence, and an
                // empty search text makes it throw ArgumentException.
                string srcText = replace.searchStr();
                string replaceText = replace.replaceStr();
                string name = treeView1.SelectedNode.Name;

                // A folder is expanded through getAllFilePath, and every file under it is
                // replaced in turn.
                if (Directory.Exists(name))
                {
                    List<string> result = new List<string>();
                    FileUtil.getAllFilePath(name, result);
                    for (int i = 0; i < result.Count; i++)
                    {
                        String path = result[i];
                        string texts = FileUtil.loadTxt(path);
                        string lines = string.Copy(texts);
                        lines = lines.Replace(srcText, replaceText);
                        // A file is written only when something was replaced. Tabs already showing
                        // these files keep their old text until addTablControls reloads them.
                        if (texts != lines)
                        {
                            FileUtil.WriteText2File(path, lines);
                        }
                    }
                    MessageBox.Show("替换完成");

                }
                else
                {
                    // A file node's Name is its full path, so it is loaded directly.
                    string texts = FileUtil.loadTxt(name);
                    string lines = string.Copy(texts);
                    lines = lines.Replace(srcText, replaceText);
                    if (texts != lines)
                    {
                        FileUtil.WriteText2File(name, lines);
                    }
                    MessageBox.Show("替换完成");

                }

            }
            else
            {
                MessageBox.Show("请选中文件后再操作");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree from disk and then hides the button, so this refresh can be
            // clicked only once per form.
            treeView1.Nodes.Clear();
            openFileList();
            this.button1.Hide();
        }


        /// <summary>
        /// B# hotKey.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Checked before the focused editor handles the key; returning true stops the chord
            // from going any further. Keys not matched here pass to the base class.
            if (keyData == (Keys.F | Keys.Control))
            {
                OpenSearch();
                return true;
            }
            if (keyData == (Keys.S | Keys.Control))
            {
                FileSave();
                return true;
            }
            if (keyData == (Keys.R | Keys.Control))
            {
                OpenReplace();
                return true;
            }
            if (keyData == (Keys.O | Keys.Control))
            {
                // Ctrl+O opens the trigger panel for the selected tab.
                openShowTrigger();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region "drawItem -- and  clolse the select Tab"

        private void MainTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // The control is owner-drawn (TabDrawMode.OwnerDrawFixed), so this draws every
                // tab. The selected tab gets a BurlyWood fill, and other tabs get text only.
                Rectangle tabBounds = this.tabControl1.GetTabRect(e.Index);
                if (e.Index == this.tabControl1.SelectedIndex)
                {
                    Color backColor = (e.State == DrawItemState.Selected) ? Color.BurlyWood : Color.BurlyWood;
                    Brush brush = new SolidBrush(backColor);
                    e.Graphics.FillRectangle(brush, tabBounds);
                    e.Graphics.DrawString(this.tabControl1.TabPages[e.Index].Text, this.Font, SystemBrushes.ControlText, tabBounds.X + 2, tabBounds.Y + 2);
                }
                else
                {
                    e.Graphics.DrawString(this.tabControl1.TabPages[e.Index].Text, this.Font, SystemBrushes.ControlText, tabBounds.X + 2, tabBounds.Y + 2);

                }
                using (Pen pen = new Pen(Color.White))//绘制关闭按钮背景
                {
                    // Moves the rectangle to the tab's top right corner. A tab at X 4 and width
                    // 100 gets a box at X 91 (4 + 100 - 13), Y + 2, sized 10 by 10.
                    tabBounds.Offset(tabBounds.Width - (CLOSE_SIZE + 3), 2);
                    //绘制关闭按钮边框
                    tabBounds.Width = this.CLOSE_SIZE;
                    tabBounds.Height = this.CLOSE_SIZE;
                    e.Graphics.DrawRectangle(pen, tabBounds);
                }
                Color closeButtonBackColor = (e.State == DrawItemState.Selected) ? Color.White : Color.White;
                using (Brush brush = new SolidBrush(closeButtonBackColor))//绘制关闭按钮背景
                {
                    e.Graphics.FillRectangle(brush, tabBounds);
                }
                using (Pen pen = new Pen(Color.Black))//绘制关闭按钮边框
                {
                    // Draws the cross from 3 pixels inside each corner of the box.
                    Point p1 = new Point(tabBounds.X + 3, tabBounds.Y + 3);
                    Point p2 = new Point(tabBounds.X + tabBounds.Width - 3, tabBounds.Y + tabBounds.Height - 3);
                    e.Graphics.DrawLine(pen, p1, p2);
                    Point p3 = new Point(tabBounds.X + 3, tabBounds.Y + tabBounds.Height - 3);
                    Point p4 = new Point(tabBounds.X + tabBounds.Width - 3, tabBounds.Y + 3);
                    e.Graphics.DrawLine(pen, p3, p4);
                }
            }
            catch (Exception ee)
            {
                // Any drawing error is shown in a message box instead of propagating.
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// 点击关闭按钮时关闭选项卡，否则同步选中文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainTabControl_MouseDown(object sender, MouseEventArgs e)
        {
            //左击
            if (e.Button == MouseButtons.Left)
            {
                int x = e.X;
                int y = e.Y;
                //计算关闭按钮的区域
                Rectangle myTabRect = this.tabControl1.GetTabRect(this.tabControl1.SelectedIndex);
                myTabRect.Offset(myTabRect.Width - (this.CLOSE_SIZE + 3), 2);
                myTabRect.Width = this.CLOSE_SIZE;
                myTabRect.Height = this.CLOSE_SIZE;
                //如果鼠标在区域内就关闭选项卡
                bool IsClose = x > myTabRect.X && x < myTabRect.Right
                    && y > myTabRect.Y && y < myTabRect.Bottom;
                if (IsClose == true)
                {
                    TabPage tabPage = tabControl1.SelectedTab;
                    if (tabPage != null)
                    {
                        // Removing the path lets the same file open a new tab later.
                        AllOpenFile.Remove(tabPage.Name);
                    }
                    this.tabControl1.TabPages.Remove(this.tabControl1.SelectedTab);
                }
                else
                {
                    //放入选中文件
                    TabPage tablPage = tabControl1.SelectedTab;
                    // On the first click there is no previous tab to un-highlight. Later clicks
                    // repaint the previous tab's matching nodes white first.
                    if (selectPage == null)
                    {
                        selectPage = tablPage;
                    }else
                    {
                        selectTreeNode(selectPage);

                        for (int i = 0; i < searchTreenodes.Count; i++)
                        {
                            TreeNode node = searchTreenodes[i];

                            node.BackColor = Color.White;
                            node.ForeColor = Color.Black;
                        }
                        selectPage = tablPage;
                    }

                    // Switching tabs retargets fileName.
                    fileName = tablPage.Name;

                    // Collects every node whose text contains the tab's title, so "a.cs" also
                    // matches "data.cs". Each is painted blue, and the last one becomes selectNode
                    // and the tree's selection.
                    selectTreeNode(tablPage);
                    for (int i = 0; i < searchTreenodes.Count; i++)
                    {
                        TreeNode node = searchTreenodes[i];

                        node.BackColor = IntToColor(0x0B88DA);
                        node.ForeColor = Color.White;
                        if (selectNode != null)
                        {
                            if (selectNode != node)
                            {
                                selectNode.BackColor = Color.White;
                                selectNode.ForeColor = Color.Black;
                            }
                        }
                        selectNode = node;
                        treeView1.SelectedNode = selectNode;
                    }
                    // Open Find and Replace windows follow the tab just selected.
                    if (replace != null)
                    {
                        replace.setTextArea((Scintilla)tablPage.Controls[0]);
                    }
                    if (findForm != null)
                    {
                        SearchManager.TextArea = (Scintilla)tablPage.Controls[0];
                    }
                }
            }
        }
        public void selectTreeNode(TabPage page)
        {
            // Fills searchTreenodes with tree nodes whose text contains the page title,
            // case-insensitively, using the same rules as the filter box.
            if (searchTreenodes == null)
            {
                searchTreenodes = new List<TreeNode>();
            }
            searchTreenodes.Clear();
            foreach (TreeNode node in treeView1.Nodes)
            {
                SearchLayer(node, page.Text.ToLower());
            }
        }

        //监听expend--after

        private void treeView1_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Wired to both AfterExpand and AfterCollapse; while a custom highlight exists it
            // clears the tree's built-in selection.
            if (selectNode != null)
            {
                treeView1.SelectedNode = null;
            }
        }
        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key in the tree drops the custom highlight, on both key down and key up.
            if (selectNode != null)
            {
                selectNode.BackColor = Color.White;
                selectNode.ForeColor = Color.Black;
            }
            selectNode = null;
        }

        private void treeView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (selectNode != null)
            {

                selectNode.BackColor = Color.White;
                selectNode.ForeColor = Color.Black;

            }

            selectNode = null;
        }

        #region forRow
        /// <summary>
        /// 离开的时候，重置激活行(需要校准，行会发生变化)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextArea_MouseLeave(object sender, EventArgs e)
        {
            // Attached to the editor's MouseDown, not MouseLeave. It moves marker 3 from
            // currLineNu to the caret's current line, and updates currLineNu only when the line
            // changed.
            Scintilla scintilla = (Scintilla)sender;

            // Indexes by the form-wide currLineNu, which may come from another tab.
            Line line = scintilla.Lines[currLineNu];

            //改到新的样式，情况样式
            line.MarkerDelete(3);
            int ss = scintilla.CurrentLine;

            //进行样式变化
            if (currLineNu != ss)
            {
                line = scintilla.Lines[ss];
                line.MarkerAdd(3);
                currLineNu = ss;
            }
        }

        /// <summary>
        /// Fires before Scintilla handles the key. For Up and Down the caret is still on its old
        /// line, so the marker is removed and set again there, and TextArea_KeyUp then moves it.
        /// </summary>
        private void TextArea_KeyDown(object sender, KeyEventArgs e)
        {
                if (e.KeyData == (Keys.Up) || e.KeyData == (Keys.Down))
                {
                    Scintilla scintilla = (Scintilla)sender;
                    Line line = scintilla.Lines[currLineNu];

                    //改到新的样式，情况样式
                    line.MarkerDelete(3);
                    int ss = scintilla.CurrentLine;

                    //进行样式变化
                    line = scintilla.Lines[ss];
                    line.MarkerAdd(3);
                    currLineNu = ss;
                }
                else
                {
                    if (e.KeyData == (Keys.Return))
                    {
                        Scintilla scintilla = (Scintilla)sender;
                        Line line = scintilla.Lines[currLineNu];

                        //改到新的样式，情况样式
                        line.MarkerDelete(3);
                        int ss = scintilla.CurrentLine;

                    //进行样式变化
                        if (currLineNu != ss)
                        {
                            line = scintilla.Lines[ss];
                            line.MarkerAdd(3);
                            currLineNu = ss;
                        }
                    }else
                    {
                        // Backspace moves the marker only when the caret line already differs from
                        // currLineNu.
                        if (e.KeyData == (Keys.Back))
                        {
                            Scintilla scintilla = (Scintilla)sender;
                            
                            int ss = scintilla.CurrentLine;
                            if (currLineNu != ss)
                            {
                                Line line = scintilla.Lines[currLineNu];

                                //改到新的样式，情况样式
                                line.MarkerDelete(3);
                                line = scintilla.Lines[ss];
                                line.MarkerAdd(3);
                                currLineNu = ss;
                            }
                        }
                    }
                }
            
        }

        /// <summary>
        /// Fires after Scintilla has moved the caret, so CurrentLine is the new line. For Up, Down
        /// and Return the marker moves there.
        /// </summary>
        private void TextArea_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Up) || e.KeyData == (Keys.Down))
            {
                Scintilla scintilla = (Scintilla)sender;
                Line line = scintilla.Lines[currLineNu];
                
                //改到新的样式，情况样式
                line.MarkerDelete(3);
                int ss = scintilla.CurrentLine;

                //进行样式变化
                line = scintilla.Lines[ss];
                line.MarkerAdd(3);
                currLineNu = ss;
            }
            else
            {
                if (e.KeyData == (Keys.Return))
                {
                    Scintilla scintilla = (Scintilla)sender;
                    Line line = scintilla.Lines[currLineNu];

                    //改到新的样式，情况样式
                    line.MarkerDelete(3);
                    int ss = scintilla.CurrentLine;

                //进行样式变化
                    if (currLineNu != ss)
                    {
                        line = scintilla.Lines[ss];
                        line.MarkerAdd(3);
                        currLineNu = ss;
                    }
                }
            }
        }
        #endregion

        #endregion

        private void FileEditForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the editor form also closes any Find, Replace or search-result windows it
            // opened.
            if (replace != null)
            {
                replace.Close ();
                
            }
            if (findForm != null)
            {
                findForm.Close ();
                
            }
            if (searcheInfo != null)
            {
                searcheInfo.Close ();
            }
        }

        //快捷打开地址
        private void openShowTrigger()
        {
            // Shows an overlay panel inside the selected editor, with a filter box above a tree of
            // the file's triggers. Leaving the panel removes it.
            TabPage tablPage = tabControl1.SelectedTab;
            if (tablPage == null)
            {
                return;
            }
            Scintilla scintilla = (Scintilla)tablPage.Controls[0];
            
            TextBox textBox = new TextBox();
            Panel panel2 = new Panel();
            TreeView trigger = new TreeView();
            
             panel2.SuspendLayout();
            

            // The panel is centred around a quarter of the editor's width and half its height; an
            // 800 by 600 editor gives the point (200, 300).
            int height = scintilla.Height / 2;
            int width = scintilla.Width / 4;

            panel2.Controls.Add(trigger);
            panel2.Controls.Add(textBox);

            panel2.Location = new System.Drawing.Point(width - panel2.Width / 2, height - panel2.Height / 2);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(472, 257);
            panel2.TabIndex = 0;
            // Focus leaving the panel runs Panel1_LostFocus, which disposes the panel and its
            // tree.
            panel2.Leave += new System.EventHandler(Panel1_LostFocus);
            // The panel is added to the editor, not to the page, so page.Controls[0] stays the
            // editor for the handlers that cast it.
            scintilla.Controls.Add(panel2);


            textBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            textBox.Location = new System.Drawing.Point(3, 3);
            textBox.Name = "textBox1";
            textBox.Size = new System.Drawing.Size(466, 21);
            textBox.TabIndex = 0;
            textBox.TextChanged += this.TriggerBox1_TextChanged1;

            trigger.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            trigger.Location = new System.Drawing.Point(3, 30);
            // TriggerBox1_TextChanged1, TreeView1_MouseDoubleClick and Panel1_LostFocus find the
            // tree by this name.
            trigger.Name = "triggerView";
            trigger.Size = new System.Drawing.Size(466, 227);
            trigger.TabIndex = 1;
            trigger.MouseDoubleClick += this.TreeView1_MouseDoubleClick;
            Watcher.reLoadFile(tablPage.Name);
            // An empty filter lists every trigger.
            addTriggerTreeView(trigger, "");
            panel2.ResumeLayout(false);
            // Focus starts in the filter box, so typing filters at once.
            textBox.Focus();
            panel2.PerformLayout();

        }

        //编辑尽行跳转函数
        private void TriggerBox1_TextChanged1(object sender, EventArgs e)
        {
            TextBox textBox =
               (TextBox)sender;

            //搜索关键词

            TabPage tablPage = tabControl1.SelectedTab;
            // Finds the trigger tree inside the selected editor by name; the search is recursive,
            // so the panel in between is looked through.
            Scintilla scintilla = (Scintilla)tablPage.Controls[0];
            Control[] controls = scintilla.Controls.Find("triggerView",true);
            TreeView treeView1 = (controls[0] as TreeView);
            addTriggerTreeView(treeView1,textBox.Text);
        }

        //监听双击触发器点击事件，跳转
        private void TreeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TabPage tablPage = tabControl1.SelectedTab;
            // Works on the selected tab's editor and on the trigger tree inside it.
            Scintilla scintilla = (Scintilla)tablPage.Controls[0];
            Control[] controls = scintilla.Controls.Find("triggerView", true);
            TreeView treeView1 = (controls[0] as TreeView);
            TreeNode node = treeView1.SelectedNode;
            
            // Only a selected node jumps: marker 3 moves to its line, and the caret goes to the
            // start of that line.
            if (node != null) { 

                //清除激活样式--当前激活行
                Line line = scintilla.Lines[currLineNu];
                line.MarkerDelete(3);
                // Tag holds the trigger's 1-based line number, copied from FileCache.
                int lineNu = (int)node.Tag - 1;

                //跳转
                int enterPos = scintilla.Lines[lineNu].Position;
                scintilla.SetSelection(enterPos, enterPos);

                currLineNu = lineNu;


               line = scintilla.Lines[lineNu];
                line.MarkerAdd(3);
                currLineNu = lineNu;
                // Scrolls the target line into view and gives focus back to the editor.
                scintilla.ScrollCaret();
                scintilla.Focus();
            }
        }

        #region
        /// <summary>
        /// 监听--离开事件，关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Panel1_LostFocus(object sender, EventArgs e)
        {
            //离开删除
            TabPage tablPage = tabControl1.SelectedTab;
            // Looks only among the editor's direct children for the panel, then inside the panel
            // for the tree.
            Scintilla scintilla = (Scintilla)tablPage.Controls[0];
            Control[] controls = scintilla.Controls.Find("panel2",false);
            Panel panel = controls[0] as Panel;
            if (panel != null)
            {
                Control[] controlsTree = panel.Controls.Find("triggerView", false);
                TreeView treeView = controlsTree[0] as TreeView;
                // The tree is disposed first, then the panel is removed from the editor, emptied
                // and disposed.
                treeView.Dispose();
                scintilla.Controls.Remove(panel);
                panel.Controls.Clear();
                panel.Dispose();
            }


        }
        #endregion

        //显示treeView
        private void addTriggerTreeView(TreeView treeView1,String findStr)
        {
            // Reads the trigger list cached for the selected tab's file path. New nodes are built on
            // each call, so filtering never changes the cached nodes.
            FileCache fileCache = ConfigData.allFileCache[tabControl1.SelectedTab.Name];
            // The panel's tree is rebuilt on every call, either with all triggers or only those
            // matching findStr.
            if (fileCache != null)
            {
                List<TreeNode> newTriggerNodeList=new List<TreeNode>();
                // getTriggerNamList is read three times per iteration; each copy takes the cached
                // node's Text and its line number in Tag.
                for (int i = 0; i < fileCache.getTriggerNamList().Count;i++)
                {
                    TreeNode node = new TreeNode();
                    node.Text = fileCache.getTriggerNamList()[i].Text;
                    node.Tag = fileCache.getTriggerNamList()[i].Tag;
                    newTriggerNodeList.Add(node);
                }
                if (findStr.Equals(""))
                {
                    treeView1.Nodes.Clear();
                    treeView1.Nodes.AddRange(newTriggerNodeList.ToArray());
                }
                else
                {
                    treeView1.Nodes.Clear();
                    for (int i = 0; i < newTriggerNodeList.Count; i++)
                    {
                        // Case-insensitive substring match: "init" keeps a trigger named
                        // "onInitDone".
                        if (newTriggerNodeList[i].Text.ToLower().Contains(findStr.ToLower()))
                        {
                            treeView1.Nodes.Add(newTriggerNodeList[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 快捷键打开全局搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 全局搜索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This menu item opens the same Replace window as Ctrl+R.
            OpenReplace();
        }

        private void 文件内搜索ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This menu item opens the same Find window as Ctrl+F.
            OpenSearch();
        }




    }

}
