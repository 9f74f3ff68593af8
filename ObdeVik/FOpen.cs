/*
 * Lets the user browse from a start folder shown as a tree, pick a file or folder, and preview the
 * chosen file in a WebBrowser control. A constructor calls Init, which sets the texts, fills the
 * filter combo, builds the root node from the path textbox and preselects the folder of a
 * previously loaded file. Selecting a node runs ShowSubfoldersForNode, which adds child nodes for
 * subfolders and folder shortcuts and then lists that folder's files. The image list is shared by
 * tree and list: the "folder" icon must stay at index 0, and file icons are cached under their
 * extension as keys. SelectedFile and SelectedFolder compute the result for the caller, and the OK
 * button stores the start folder in FileIO.DIR_START.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
    {
    public partial class FOpen : Form
        {
        /// <summary>
        /// When true, EnDisableButton enables the OK button from SelectedFolder instead of
        /// SelectedFile.
        /// </summary>
        private bool isOpenFolder;
        private List<string> lSupportedExt; // List of extensions that can be opened by standard Webbrowser control Form (.chtml,.der,.dhtml,.htm~,.ssh,.url,.website,.xhtm,.asp,.aspx,.css,.htm,.html,.jar,.js,.json,.jsp,.mht,.pdf,.php,.svg,.xhtml,.xml,.xsd,.509,.ahtm,.ahtml,.art,.bpg,.cms,.cshtml,.html5,.htmls,.ihtml,.jhtml,.js,.jsc,.jsf,.mhtm,.mhtml,.mime,.pem,.php4,.php5,.phtm,.phtml,.pjpeg,.sht,.shtm,.shtml,.stml,.tstream,.uhtml,.url ,.vivo,.png,.jpg,.jpeg,.txt,.zip,.bmp,.gif,.ico,.tif,.tiff)

        /// <summary>
        /// The filter combo gets the single pattern "*.*".
        /// </summary>
        public FOpen(bool doOpenFolder, string loadedFile = "")
            {
            InitializeComponent();
            Init(doOpenFolder, new List<string>() { "*.*" }, loadedFile);
            }
        /// <summary>
        /// The given extension becomes the first filter entry with "*.*" as fallback; only this
        /// constructor passes DE on, so the other two always use the German texts.
        /// </summary>
        public FOpen(bool doOpenFolder , string extension, string loadedFile = "", bool DE = true)
            {
            InitializeComponent();
            Init(doOpenFolder, new List<string>() { extension, "*.*" }, loadedFile, DE);
            }
        /// <summary>
        /// The caller's pattern list is used as is, in its order.
        /// </summary>
        public FOpen(bool doOpenFolder, List<string> lOfExtensions, string loadedFile = "")
            {
            InitializeComponent();
            Init(doOpenFolder, lOfExtensions, loadedFile);
            }

        /// <summary>
        /// The controls must already exist, and the order inside matters: the textbox is filled
        /// before InitUnterordner because the root node is built from its text, and
        /// PreselectLastUsedNode needs that root at TV.Nodes[0].
        /// </summary>
        private void Init(bool doOpenFolder, List<string> lOfExtensions, string loadedFile , bool DE = true)
            {
            isOpenFolder = doOpenFolder;
            string txtFolder = DE ? "Verzeichnis Öffnen" : "Open folder";
            string txtFile = DE ? "Datei Öffnen" : "Open file";
            string txtPreview = DE ? " mit Vorschau" : " with preview";

            // Message used by ShowSelectedFile when a file is too large to preview.
            ERROR_FileTooBig = DE ? "Datei ist zu gross für Vorschau!" :"File is too large for preview!";
            Text = doOpenFolder ? txtFolder : txtFile;
            // The button gets the text before the preview suffix is appended, so for a file with
            // DE false the button reads "&Open file" and the title "Open file with preview"; the
            // ampersand makes the first letter an Alt mnemonic.
            B_OpenFile.Text = "&" + Text;
            Text += txtPreview;

            B_Cancel.Text = DE ? "&Abbrechen" : "&Cancel"; 
            L_Pfad.Text = DE ? "Start-Verzeichnis" : "Start-Folder";
            MenuOpenFolderPath.Text = DE ? "Dateipfad öffnen" : "Open folder";
            MenuAutoOpen.Text = DE ? "Datei mit Standardprogram öffnen" : "Open file with standard program";
            MenuMakeStartPath.Text = DE ? "Als Start-Verzeichnis festlegen" : "Set as start folder";
            this.toolTip1.SetToolTip( this.B_SelectPath, DE ? "Start-Verzeichnis auswählen" : "Choose start folder");
            this.toolTip1.SetToolTip(this.B_FolderUp, DE ? "Ins übergeordnete Verzeichnis wechseln" : "Change to the parent directory" );
            this.toolTip1.SetToolTip(this.B_Refresh,  DE ? "Start-Verzeichnis aktualisieren" : "Refresh start folder"); 


            // Added first so it sits at index 0, the index the tree's ImageIndex and AddPathNode
            // use for folder nodes.
            imageList1.Images.Add("folder", Properties.Resources.folder);

            // The selected entry's text is used later as the search pattern in
            // ShowFilesFromFolder.
            ExtComboBox.AddItemsFromList(CB_Filter, lOfExtensions);
            ExtComboBox.SelectFirst(CB_Filter);

            // The root node's text and path come straight from this text.
            TB_VorlagenPath.Text = loadedFile;
            InitUnterordner();

            // Entries carry no leading dot; the list is passed to ExtWebBrowser.SecureNavigate for
            // each preview.
            lSupportedExt = new List<string>();
            lSupportedExt.Add("chtml");
            lSupportedExt.Add("der");
            lSupportedExt.Add("dhtml");
            lSupportedExt.Add("htm~");
            lSupportedExt.Add("ssh");
            lSupportedExt.Add("url");
            lSupportedExt.Add("website");
            lSupportedExt.Add("xhtm");
            lSupportedExt.Add("asp");
            lSupportedExt.Add("aspx");
            lSupportedExt.Add("css");
            lSupportedExt.Add("htm");
            lSupportedExt.Add("html");
            lSupportedExt.Add("jar");
            lSupportedExt.Add("js");
            lSupportedExt.Add("json");
            lSupportedExt.Add("jsp");
            lSupportedExt.Add("mht");
            lSupportedExt.Add("pdf");
            lSupportedExt.Add("php");
            lSupportedExt.Add("svg");
            lSupportedExt.Add("xhtml");
            lSupportedExt.Add("xml");
            lSupportedExt.Add("xsd");
            lSupportedExt.Add("509");
            lSupportedExt.Add("ahtm");
            lSupportedExt.Add("ahtml");
            lSupportedExt.Add("art");
            lSupportedExt.Add("bpg");
            lSupportedExt.Add("cms");
            lSupportedExt.Add("cshtml");
            lSupportedExt.Add("html5");
            lSupportedExt.Add("htmls");
            lSupportedExt.Add("ihtml");
            lSupportedExt.Add("jhtml");
            lSupportedExt.Add("js");
            lSupportedExt.Add("jsc");
            lSupportedExt.Add("jsf");
            lSupportedExt.Add("mhtm");
            lSupportedExt.Add("mhtml");
            lSupportedExt.Add("mime");
            lSupportedExt.Add("pem");
            lSupportedExt.Add("php4");
            lSupportedExt.Add("php5");
            lSupportedExt.Add("phtm");
            lSupportedExt.Add("phtml");
            lSupportedExt.Add("pjpeg");
            lSupportedExt.Add("sht");
            lSupportedExt.Add("shtm");
            lSupportedExt.Add("shtml");
            lSupportedExt.Add("stml");
            lSupportedExt.Add("tstream");
            lSupportedExt.Add("uhtml");
            lSupportedExt.Add("url ");
            lSupportedExt.Add("vivo");
            lSupportedExt.Add("png");
            lSupportedExt.Add("jpg");
            lSupportedExt.Add("jpeg");
            lSupportedExt.Add("txt");
            lSupportedExt.Add("zip");
            lSupportedExt.Add("bmp");
            lSupportedExt.Add("gif");
            lSupportedExt.Add("ico");
            lSupportedExt.Add("tif");
            lSupportedExt.Add("tiff");

            // Runs after InitUnterordner, so the root node exists to walk from.
            PreselectLastUsedNode(loadedFile);

            // Workaorund because reinitialisng the Handling of DragEnter and Drop based on the existing implmenetation based on 2 problems: 
            // Firstly I don´t want to add a IUDropableControl to this Textbox, because it will be also a drag Source
            // Secondly multiple inhertance is not possible in C#.
            TB_VorlagenPath.AllowDrop = true;
            // The textbox only reacts to drops through these two handlers.
            TB_VorlagenPath.DragEnter += Path_DragEnter;
            TB_VorlagenPath.DragDrop += Path_DragDrop;
            
            // Set Focus to other Control then B_OpenFile so that the tooltip is shown without to having to wait for it
            ActiveControl = TB_VorlagenPath;
            }

        private void Path_DragEnter(object sender, DragEventArgs e)
            {
            ExtControl.DragEnterHelper(e);
            }

        /// <summary>
        /// When DragDropFilePath returns true it has written into the textbox and returned path;
        /// the tree is then rebuilt from the textbox and any list item whose text equals path is
        /// selected.
        /// </summary>
        private void Path_DragDrop(object sender, DragEventArgs e)
            {
            string path;
            if (ExtTextBox.DragDropFilePath(TB_VorlagenPath, e, out path))
                {
                // Cached file icons are dropped and "folder" re-added so it returns to index 0
                // before the rebuild.
                imageList1.Images.Clear();
                imageList1.Images.Add("folder", Properties.Resources.folder);
                // Refresh View
                InitUnterordner();

                foreach (ListViewItem i in LV.Items)
                    {
                    if (i.Text == path)
                        i.Selected = true;
                    }

                }
            }


        /// <summary>
        /// Resets the highlight of the node being left; TV_AfterSelect colors the new one, so only
        /// one node is blue at a time.
        /// </summary>
        private void TV_BeforeSelect(object sender, TreeViewCancelEventArgs e)
            {
            if (TV.SelectedNode != null)
                TV.SelectedNode.BackColor = Color.White;
            }

        private void TV_AfterSelect(object sender, TreeViewEventArgs e)
            {
            // Resets the icon cache; the folder icon must be re-added first to keep index 0.
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add("folder", Properties.Resources.folder);

            // Adds this node's child nodes, skipping names already present, and lists its files.
            this.ShowSubfoldersForNode(e.Node);

            // Highlight Selected Tree node
            e.Node.BackColor = Color.LightBlue;
            }

        /// <summary>
        /// ChooseDirectory receives the current path and the textbox; the tree is then rebuilt from
        /// whatever the textbox holds afterwards.
        /// </summary>
        private void B_SelectVorlagenPath_Click(object sender, EventArgs e)
            {
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add("folder", Properties.Resources.folder);

            FileIO.ChooseDirectory(this.TB_VorlagenPath.Text, TB_VorlagenPath);
            InitUnterordner();
            }

        private void B_FolderUp_Click(object sender, EventArgs e)
            {
            // The returned parent path becomes the new root before the rebuild.
            this.TB_VorlagenPath.Text = FileIO.FOLDER_UP(this.TB_VorlagenPath.Text);
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add("folder", Properties.Resources.folder);
            InitUnterordner();
            }

        /// <summary>
        /// Enablement is checked on hover as well as on list selection, so the button reflects the
        /// current state when the user reaches it.
        /// </summary>
        private void B_OpenFile_MouseEnter(object sender, EventArgs e)
            {
            EnDisableButton();
            }
        /// <summary>
        /// Also called with null arguments from MenuMakeStartPath_Click and TB_VorlagenPath_KeyUp;
        /// sender and e are not used.
        /// </summary>
        private void B_Refresh_Click(object sender, EventArgs e)
            {
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add("folder", Properties.Resources.folder);
            InitUnterordner();
            }

        /// <summary>
        /// Setting DialogResult on a modal form closes it; the caller then reads SelectedFile or
        /// SelectedFolder.
        /// </summary>
        private void B_OpenFile_Click(object sender, EventArgs e)
            {
            FileIO.DIR_START = this.TB_VorlagenPath.Text;
            DialogResult = DialogResult.OK;
            }

        /// <summary>
        /// SelectedIndexChanged also fires when a selection is removed, leaving no item, and
        /// ShowSelectedFile reads SelectedItems[0].
        /// </summary>
        private void LV_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (LV.SelectedItems == null || LV.SelectedItems.Count == 0)
                return;
            ShowSelectedFile(false);
            EnDisableButton();
            }
        /// <summary>
        /// Routes the double-click through the OK button so it takes the same path as a click.
        /// </summary>
        private void LV_MouseDoubleClick(object sender, MouseEventArgs e)
            {
            if (LV.SelectedItems == null || LV.SelectedItems.Count == 0)
                return;
  
            B_OpenFile.PerformClick();
            }

        // Methode zum Auslesen der Unterordnerstruktur
        private void InitUnterordner()
            {
            // Clearing tree, list and preview means the old root's children and files disappear;
            // Navigate("") empties the preview.
            TV.Nodes.Clear();
            LV.Items.Clear();
            WB_Testview.Navigate("");
            TV.Nodes.Add(TB_VorlagenPath.Text);
            // With the path in Tag, GetFilePathOfSelectedNode returns it directly instead of
            // rebuilding it from node texts.
            TV.Nodes[0].Tag = TB_VorlagenPath.Text;
            ShowSubfoldersForNode(TV.Nodes[0]);
            }

        /// <summary>
        /// Walks from the root down the folders below the start path and selects the deepest one;
        /// e.g. root C:\Data and folder part C:\Data\A\B leave \A\B, split into "", "A", "B", and
        /// the empty part is skipped.
        /// </summary>
        private void PreselectLastUsedNode(string lastPath)
            {
            if (!string.IsNullOrEmpty(lastPath))
                {
                string lastDirPath = FileIO.ExtractDirPath(lastPath);
                if (lastDirPath.StartsWith(TB_VorlagenPath.Text) && FileIO.ExistsDir(lastDirPath))
                    {
                    try
                        {
                        lastDirPath = lastDirPath.Replace(TB_VorlagenPath.Text, "");

                        string[] lOfSubDirs = lastDirPath.Split('\\');
                        TreeNode currentNode = TV.Nodes[0];
                        if (lOfSubDirs != null && lOfSubDirs.Length > 0)
                            {
                            foreach (string subDirName in lOfSubDirs)
                                {
                                if (!string.IsNullOrEmpty(subDirName))
                                    {
                                    // Children are loaded lazily, so a node that was never
                                    // expanded is filled here before it is searched by name.
                                    if (!currentNode.Nodes.ContainsKey(subDirName))
                                        ShowSubfoldersForNode(currentNode);
                                    currentNode = currentNode.FindNodeByName(subDirName);
                                    }
                                }
                            // Setting SelectedNode raises AfterSelect, which loads that folder's
                            // files; a failed lookup inside the loop ends in the empty catch and
                            // leaves the tree as built.
                            if (currentNode != null)
                                TV.SelectedNode = currentNode;
                            }
                        }
                    catch {}
                    } 
                }
            }

        /// <summary>
        /// Reads the shortcut file as text and cuts out a path with SubstringFrom and SubstringTo
        /// around the marker "DATA" and the NUL characters after it.
        /// </summary>
        private string GetTargetPathFromLNKFile(string filepathLNK, bool onlyDirectories = true)
            {
            string content = FileIO.ReadAsString(filepathLNK);
            string targetPath = content.SubstringFrom("DATA", true).SubstringFrom("\0", true).SubstringTo("\0", true);

            if (onlyDirectories)
                {
                // With onlyDirectories, the default and the only way AddPathNode calls this, a
                // path that is an existing file or not an existing directory yields "", so
                // shortcuts to files get no node.
                if (!FileIO.Exists(targetPath) && FileIO.ExistsDir(targetPath))
                    return targetPath;
                else
                    return "";
                }
            else
                return targetPath;
            }


        private void ShowSubfoldersForNode(TreeNode node)
            {
            if (node == null)
                return;
            // Remembers whose files are listed; SelectedFile and ShowSelectedFile fall back to
            // this node when no tree node is selected, as right after InitUnterordner.
            LV.Tag = node;
            // Clear Webbrowser
            WB_Testview.Navigate("");

            string folderPath = GetFilePathOfSelectedNode(node);
            // Ordner des Knotens holen und Unterordner ermitteln
            string[] folsubFolders = FileIO.GetDirFolderList(folderPath, "*.*", false);
            if (folsubFolders  != null)
                {
                foreach (string fulldirpath in folsubFolders)
                    AddPathNode(node, fulldirpath);
                }


            // Shortcut files are added after real subfolders and appear as folder nodes when they
            // point to a directory.
            string[] lOfLnkFiles = FileIO.GetDirFileList(folderPath, "*.lnk", false);
            if (lOfLnkFiles != null)
                {
                foreach (string fullLnkFiles in lOfLnkFiles)
                    AddPathNode(node, fullLnkFiles);
                }

            // Expand Node
            node.Expand();

            // Show Files of selected Folder in ListView
            ShowFilesFromFolder(folderPath);
            }

        /// <summary>
        /// The node's key and text are the entry's file name and its Tag the real target path,
        /// which for a shortcut is the resolved folder; ContainsKey skips a name already present,
        /// so reloading a node does not duplicate children.
        /// </summary>
        private void AddPathNode(TreeNode node, string fullpath)
            {
            string targetPath = fullpath;
            if (fullpath.EndsWith(".lnk"))
                targetPath = GetTargetPathFromLNKFile(fullpath);

            if (!targetPath.IsNullOrEmpty())
                {
                string name = FileIO.ExtractFileName(fullpath);
                if (!name.IsNullOrEmpty() && !node.Nodes.ContainsKey(name))
                    {
                    var folderNode = node.Nodes.Add(name, name, 0);
                    folderNode.Tag = targetPath;
                    }
                }
            }


        // Methode zum Befüllen der ListView LV_Vorlagen mit allen Dateien aus einem angegebenen Ordnerpfad
        private void ShowFilesFromFolder(string folderPath)
            {
            // CB_Filter.Text is used, so a pattern typed into the combo applies as well as a
            // chosen entry.
            LV.Items.Clear();
            string[] lOfFullfilepathsToDisplay = FileIO.GetDirFileList(folderPath, CB_Filter.Text, false);

            if (lOfFullfilepathsToDisplay != null)
                {
                foreach (string fullFilepath in lOfFullfilepathsToDisplay)
                    {
                    string fp = fullFilepath.Trim();
                    string filename = FileIO.ExtractFileName(fp);
                    string extension = FileIO.ExtractExtension(fp);
                    // Icons are cached per extension: the first file with a new extension supplies
                    // the icon for all later ones.
                    if (!imageList1.Images.Keys.Contains(extension))
                        {
                        // A path with a doubled backslash that is not at its start is collapsed to
                        // single ones and read with Icon.ExtractAssociatedIcon; other paths,
                        // including ones starting with a double backslash, go to IconExtractor.
                        if (fp.Contains(@"\\") && !fp.StartsWith(@"\\"))
                            imageList1.Images.Add(extension, System.Drawing.Icon.ExtractAssociatedIcon(fp.Replace(@"\\", @"\")));
                        else
                            imageList1.Images.Add(extension, IconExtractor.ExtractAssociatedIcon(fp));
                        }
                    // The position of the extension key in the image list is the item's image
                    // index.
                    ListViewItem item = new ListViewItem(filename, imageList1.Images.Keys.IndexOf(extension));
                    LV.Items.Add(item);
                    }
                }
   
            LV.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }


        /// <summary>
        /// Prefers the Tag path; without one it joins the texts of the node and its ancestors, e.g.
        /// "C:" &gt; "Data" &gt; "A" gives "\C:\Data\A", then the leading backslash is dropped to
        /// "C:\Data\A" and trailing backslashes are trimmed.
        /// </summary>
        private static string GetFilePathOfSelectedNode(TreeNode n)
            {
            if (n == null)
                return "";
            else if (n.Tag != null)
                return n.Tag.ToString();
            else
                {
                string path = "";
                do
                    {
                    path = @"\" + n.Text + path;
                    n = n.Parent;
                    }
                while (n != null);

                if (path.StartsWith(@"\"))
                    path = path.Substring(1, path.Length - 1);
                while (path.EndsWith(@"\"))
                    path = path.Substring(0, path.Length - 1);

                return path;
                }
            }

        string ERROR_FileTooBig = "";

        /// <summary>
        /// Has a side effect: every read, including the one from EnDisableButton, overwrites
        /// FileIO.FILEPATH_LASTFILE, and it is set to "" when no file is selected in the list.
        /// </summary>
        public string SelectedFile
            {
            get
                {
                if (TV.SelectedNode != null && LV.SelectedItems.Count > 0)
                    FileIO.FILEPATH_LASTFILE = GetFilePathOfSelectedNode(TV.SelectedNode) + @"\" + LV.SelectedItems[0].Text;
                else if (LV.Tag != null && LV.SelectedItems.Count > 0)
                    FileIO.FILEPATH_LASTFILE = GetFilePathOfSelectedNode(LV.Tag as TreeNode) + @"\" + LV.SelectedItems[0].Text;
                else
                    FileIO.FILEPATH_LASTFILE = "";
                return FileIO.FILEPATH_LASTFILE;
                }
            }

        /// <summary>
        /// Falls back to the textbox path when no tree node is selected.
        /// </summary>
        public string SelectedFolder
            {
            get
                {
                return TV.SelectedNode != null ? GetFilePathOfSelectedNode(TV.SelectedNode) : TB_VorlagenPath.Text;
                }
            }

        /// <summary>
        /// Callers must ensure an item is selected. Files over 10,000,000 bytes only get the info
        /// message; otherwise autoOpen starts the file with its associated program and the default
        /// shows it in the preview.
        /// </summary>
        private void ShowSelectedFile(bool autoOpen)
            {
            Cursor.Current = Cursors.WaitCursor;
            // as binds tighter than ??, so LV.Tag is cast first and used only when no tree node is
            // selected.
            string selectedFile = GetFilePathOfSelectedNode(TV.SelectedNode ?? LV.Tag as TreeNode);
            selectedFile = selectedFile + @"\" + LV.SelectedItems[0].Text;
            long fileLength = new FileInfo(selectedFile).Length;
            if (fileLength > 10000000)
                {
                MessageBox.Show(ERROR_FileTooBig, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            else if (autoOpen)
                System.Diagnostics.Process.Start(selectedFile);
            else
                // Check if its an image and actions depending on the file's extension
                ExtWebBrowser.SecureNavigate(WB_Testview, selectedFile, lSupportedExt);
            }

        /// <summary>
        /// Reloads the current folder with the new pattern, or the root when no node is selected;
        /// existing child nodes are kept because AddPathNode skips known names.
        /// </summary>
        private void CB_Filter_SelectedIndexChanged(object sender, EventArgs e)
            {
            this.ShowSubfoldersForNode( TV.SelectedNode ?? ( TV.Nodes.IsNullOrEmpty() ? null : TV.Nodes[0]) );
            }

        /// <summary>
        /// Enter applies a typed pattern; with no node selected ShowSubfoldersForNode returns at
        /// once and the list stays unchanged.
        /// </summary>
        private void CB_Filter_KeyUp(object sender, KeyEventArgs e)
            {
            if(e.KeyCode == Keys.Return)
                this.ShowSubfoldersForNode(TV.SelectedNode);
            }

        private void MenuAutoOpen_Click(object sender, EventArgs e)
            {
            if (LV.SelectedItems == null || LV.SelectedItems.Count == 0)
                return;
            ShowSelectedFile(true);
            }

        /// <summary>
        /// The Tag holds the real folder, so for a shortcut node its target is opened.
        /// </summary>
        private void MenuOpenFolderPath_Click(object sender, EventArgs e)
            {
            if (TV.SelectedNode != null && TV.SelectedNode.Tag != null)
                FileIO.OpenDir(TV.SelectedNode.Tag.ToString());
            }

        /// <summary>
        /// Makes the selected folder the new root and rebuilds the whole tree from it.
        /// </summary>
        private void MenuMakeStartPath_Click(object sender, EventArgs e)
            {
            if (TV.SelectedNode != null && TV.SelectedNode.Tag != null)
                {
                TB_VorlagenPath.Text = TV.SelectedNode.Tag.ToString();
                B_Refresh_Click(null, null);
                }
            }

        private void TB_VorlagenPath_KeyUp(object sender, KeyEventArgs e)
            {
            // Enter applies a typed path by rebuilding the tree from it.
            if (e.KeyCode == Keys.Return)
                {
                B_Refresh_Click(null, null);
                }
            }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even while a child control has focus;
        /// closing a modal form this way gives DialogResult.Cancel.
        /// </summary>
        private void FOpen_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Escape)
                Close();
            }

        private void EnDisableButton()
            {
            if (isOpenFolder)
                B_OpenFile.Enabled = !SelectedFolder.IsNullOrEmpty();
            else
                B_OpenFile.Enabled = !SelectedFile.IsNullOrEmpty();
            }

        /// <summary>
        /// The preview control is disposed here, so nothing may navigate it after the form starts
        /// closing.
        /// </summary>
        private void FOpen_FormClosing(object sender, FormClosingEventArgs e)
            {
            lSupportedExt.Clear();
            WB_Testview.ClearChildControls();
            WB_Testview.Dispose();
            }
        }
    }
