using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer.Controls
{
    /// <summary>
    /// Tree of desktop, documents and drive roots whose Tag holds each folder path with a trailing
    /// separator; subfolders load one level ahead of expansion.
    /// </summary>
    public class FolderTreeView : TreeView, IDisposable
    {
        public delegate void PathChangedEventHandler(object sender, EventArgs e);
        private ImageList fFolderIcons;
        private PathChangedEventHandler PathChangedEvent;
        private string fSelectedPath = "";
        private bool fShowMyDocuments = true;
        private bool fShowDesktop = true;

        public FolderTreeView()
        {
            this.SetStyle(
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
                true
            );

            // ***** Setup ImageList
            this.fFolderIcons = new ImageList();
            // Image index 0 is always the shared folder icon added below; drive icons are appended
            // after it, so code that skips system folders relies on index 0.
            this.fFolderIcons.ColorDepth = ColorDepth.Depth32Bit;
            this.fFolderIcons.ImageSize = new Size(16, 16);
            this.fFolderIcons.TransparentColor = Color.Transparent;
            this.ImageList = this.fFolderIcons;
            this.AddFolderIcon();
        }

        /// <summary>
        /// Adds the shared folder icon to the image list
        /// </summary>
        private void AddFolderIcon()
        {
            Icon folderIcon;
            // The desktop icon is fetched once and reused as the generic folder icon for every
            // non-drive node.
            string desktopFolder = AddPathDelmiter(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));

            // The ImageList keeps its own copy of the image, so the source icon can be disposed
            // here.
            using (folderIcon = WindowsFileIcon.GetIcon(desktopFolder))
            {
                this.fFolderIcons.Images.Add(folderIcon);
            }
        }

        public int IconHeight
        {
            get { return this.fFolderIcons.ImageSize.Height; }
            // Changing the size of an ImageList discards its images, so setting this after icons
            // are loaded leaves drive nodes without icons; the shared folder icon goes back in at
            // index 0.
            set
            {
                this.fFolderIcons.ImageSize = new Size(value, value);
                if (this.fFolderIcons.Images.Count == 0)
                    this.AddFolderIcon();
            }
        }

        /// <summary>
        /// Gets the path of the selected directory in the tree
        /// </summary>
        public string SelectedPath
        {
            get { return this.fSelectedPath; }
            private set
            {
                // At design time the value is stored without raising PathChanged.
                if (this.DesignMode)
                {
                    this.fSelectedPath = value;
                    return;
                }

                // The event fires only on a real change, so reselecting the same folder raises
                // nothing.
                if (this.fSelectedPath != value)
                {
                    this.fSelectedPath = value;
                    if (this.PathChangedEvent != null)
                        this.PathChangedEvent(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Shows the My Documents folder in the root of the TreeView
        /// </summary>
        [DefaultValue(true)]
        public bool ShowMyDocuments
        {
            get { return this.fShowMyDocuments; }
            set
            {
                this.fShowMyDocuments = value;
                // Refresh only repaints; the roots are rebuilt only when InitialiseDirectories is
                // called again.
                this.Refresh();
            }
        }

        /// <summary>
        /// Shows the Desktop folder in the root of the TreeView
        /// </summary>
        [DefaultValue(true)]
        public bool ShowDesktop
        {
            get { return this.fShowDesktop; }
            set
            {
                this.fShowDesktop = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Initialises / Fills the tree with folders
        /// </summary>
        public void InitialiseDirectories()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            TextInfo textInfo = culture.TextInfo;
            // Clearing first makes repeated calls rebuild the roots instead of appending
            // duplicates.
            this.Nodes.Clear();
            this.Invalidate();
            this.BeginUpdate();
            try
            {
                // ***** Load system folders
                if (this.fShowDesktop)
                {
                    string desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    TreeNode desktopNode = this.CreateFolderNode(Path.GetFileName(desktopFolder), desktopFolder, true);
                    this.Nodes.Add(desktopNode);
                    // Loading one level of children up front lets the expand glyph show before the
                    // user opens the node.
                    this.GetFolders(desktopNode);
                }
                if (this.fShowMyDocuments)
                {
                    string myDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    TreeNode myDocumentsNode = this.CreateFolderNode(Path.GetFileName(myDocumentsFolder), myDocumentsFolder, true);
                    this.Nodes.Add(myDocumentsNode);
                    this.GetFolders(myDocumentsNode);
                }

                // ***** Load drives
                DriveInfo[] driveInfo = System.IO.DriveInfo.GetDrives();
                foreach (DriveInfo drive in driveInfo)
                {
                    // Drive A is skipped, so the tree never lists it.
                    if (drive.RootDirectory.FullName == "A:\\")
                        continue;
                    string label = this.GetVolumeLabel(drive);
                    string driveFolder = drive.RootDirectory.FullName;
                    TreeNode driveNode = this.CreateFolderNode(label, driveFolder, false);
                    this.Nodes.Add(driveNode);
                    this.GetFolders(driveNode);
                }
            }
            finally { this.EndUpdate(); }
            // Throws if no desktop, documents or drive node was added, because Nodes would then be
            // empty.
            this.SelectedNode = this.Nodes[0]; //make sure the first folder is selected
        }

        /// <summary>
        /// Adds, and displays a new drive
        /// </summary>
        /// <param name="driveLetter">Drive Path/Letter to load</param>
        public void AddDrive(string driveLetter)
        {
            DriveInfo drive = new DriveInfo(driveLetter);
            // A copy is enumerated, so removing a node does not skip the next one
            foreach (TreeNode node in new ArrayList(this.Nodes))
            {
                if (node.Level != 0)
                    continue;
                // Index 0 marks desktop and documents nodes, which are never matched as drives.
                if (node.ImageIndex == 0)
                    continue; //system folder
                // Tag always ends with a separator, so driveLetter must be given in the same form,
                // such as "D:\", to match; the compare ignores case.
                if (string.Compare(node.Tag.ToString(), driveLetter, true) == 0)
                {
                    // drive already exists: it is removed, and a new node takes its place below
                    node.Nodes.Clear();
                    this.Nodes.Remove(node);
                }
                else if (string.Compare(node.Tag.ToString(), driveLetter, true) > 0)
                {
                    // found drive that should display after
                    string label = this.GetVolumeLabel(drive);
                    TreeNode driveNode = this.CreateFolderNode(label, driveLetter, false);
                    // Inserting before the first drive whose path sorts later keeps drives in
                    // alphabetical order.
                    this.Nodes.Insert(node.Index, driveNode);
                    this.GetFolders(driveNode);
                    return;
                }
            }

            // No drive sorts later, so the new drive goes at the end
            TreeNode lastDriveNode = this.CreateFolderNode(this.GetVolumeLabel(drive), driveLetter, false);
            this.Nodes.Add(lastDriveNode);
            this.GetFolders(lastDriveNode);
        }

        /// <summary>
        /// Removes a drive from the display
        /// </summary>
        /// <param name="driveLetter"></param>
        public void RemoveDrive(string driveLetter)
        {
            DriveInfo drive = new DriveInfo(driveLetter);
            foreach (TreeNode node in this.Nodes)
            {
                if (node.Level != 0)
                    continue;
                if (node.ImageIndex == 0)
                    continue; //system folder
                // Removing inside this foreach changes the collection being enumerated.
                if (string.Compare(node.Tag.ToString(), driveLetter, true) == 0)
                {
                    // found drive to remove
                    this.Nodes.Remove(node);
                }
            }
        }

        /// <summary>
        /// Adds a trailing backslash to the directories path
        /// </summary>
        private string AddPathDelmiter(string folder)
        {
            // An empty or blank path stays empty and gets no separator.
            folder = folder.Trim();
            if (folder != "")
            {
                if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    folder = folder + Path.DirectorySeparatorChar;
            }
            return folder;
        }
        /// <summary>
        /// Gets drive name, falls back on drive type if no label exists
        /// </summary>
        private string GetVolumeLabel(DriveInfo driveInfo)
        {
            string label;

            // VolumeLabel can throw for a drive that is not ready, such as an empty optical drive;
            // that case falls back to the type name.
            try
            {
                label = driveInfo.VolumeLabel;
            }
            catch
            {
                label = "";
            }

            if (label == "")
            {
                switch (driveInfo.DriveType)
                {
                    case DriveType.CDRom:
                        label = ("Disk ROM").Translate();
                        break;
                    case DriveType.Fixed:
                        label = ("Local Drive").Translate();
                        break;
                    case DriveType.Network:
                        label = ("Network").Translate();
                        break;
                    case DriveType.Removable:
                        label = ("Removable Drive").Translate();
                        break;
                }
            }

            // Example: a fixed drive with no label and Name "C:\" gives "Local Drive (C:\)" before
            // translation; an unlisted type gives "(C:\)".
            if (label == "")
                label = "(" + driveInfo.Name + ")";
            else
                label = label + " (" + driveInfo.Name + ")";
            return label;
        }
        /// <summary>
        /// Returns a new directory node
        /// </summary>
        /// <param name="caption">Node display name</param>
        /// <param name="folder">Node system folder</param>
        private TreeNode CreateFolderNode(string caption, string folder, bool DefaultFolderIcon)
        {
            folder = this.AddPathDelmiter(folder);
            int iconIndex;
            if (DefaultFolderIcon)
                iconIndex = 0;
            else
            {
                // The new icon's index is the count before adding, so each drive node points at
                // its own icon.
                iconIndex = this.fFolderIcons.Images.Count;
                Icon nodeIcon;
                using (nodeIcon = WindowsFileIcon.GetIcon(folder))
                {
                    this.fFolderIcons.Images.Add(nodeIcon);
                }
            }

            TreeNode node = new TreeNode()
            {
                NodeFont = this.Font,
                ImageIndex = iconIndex,
                SelectedImageIndex = iconIndex,
                Text = caption + string.Empty,
                Tag = folder
            };

            return node;
        }
        /// <summary>
        /// Adds any subfolders to a node
        /// </summary>
        private void GetFolders(TreeNode parentNode)
        {
            if (parentNode == null)
                return; // no parent node selected
            // Nodes built here always get a Tag, so this returns only for nodes made elsewhere.
            if (parentNode.Tag == null)
                return; // no tag, system folder

            TreeNode node;
            string parentFolder = parentNode.Tag.ToString();

            if (!Directory.Exists(parentFolder))
                return; // system folder doesnt exist

            ArrayList arrayList;
            try
            {
                arrayList = new ArrayList();
                arrayList.AddRange(Directory.GetDirectories(parentFolder));
            }
            catch (Exception) { return; }
            arrayList.Sort();

            // Equal counts are taken as already loaded; a folder that was renamed while the count
            // stayed the same is not picked up.
            if (arrayList.Count == parentNode.Nodes.Count)
                return; // node already loaded
            parentNode.Nodes.Clear();
            foreach (string folder in arrayList)
            {
                // Caption is the folder's own name.
                string caption = Path.GetFileName(folder);
                node = new TreeNode(caption, 0, 0);
                node.NodeFont = this.Font;
                node.Tag = folder;
                parentNode.Nodes.Add(node);
            }
        }
        /// <summary>
        /// Sets the ImageIndex and SelectedImageIndex for a given TreeNode
        /// </summary>
        private void SetImageIndex(TreeNode node)
        {
            if (node == null)
                return; // no node
            // Only nodes using images 1 or 2 are switched; folders use 0 and drives use their own
            // indices, so nothing added here is changed.
            if (node.ImageIndex != 1 && node.ImageIndex != 2)
                return; // system icon
            if (node.IsExpanded)
                node.ImageIndex = 2;
            else
                node.ImageIndex = 1;
            node.SelectedImageIndex = node.ImageIndex;
        }
        /// <summary>
        /// Fires PathChanged when folder selected in the TreeView
        /// </summary>
        private void SetSelectedFolder()
        {
            TreeNode node = this.SelectedNode;
            if (node == null)
                return;
            // A node without a Tag would throw here.
            this.SelectedPath = node.Tag.ToString();
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            this.SetImageIndex(e.Node);
            // Collapse(false) keeps the descendants' expanded state.
            e.Node.Collapse(false);
            base.OnAfterCollapse(e);
        }
        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            this.SetImageIndex(e.Node);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Loading grandchildren on expand gives each visible child its expand glyph before
                // it is opened.
                foreach (TreeNode node in e.Node.Nodes)
                    this.GetFolders(node);
            }
            finally { this.Cursor = Cursors.Default; }
            base.OnAfterExpand(e);
        }
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            this.SetSelectedFolder();
            base.OnAfterSelect(e);
        }
        /// <summary>
        /// Destroys the resources used by the control
        /// </summary>
        /// <param name="disposing">This indicates whether you're currently Disposing the control</param>
        protected override void Dispose(bool disposing)
        {
            // The ImageList was created by this control, so it is disposed here whether or not
            // disposing is true.
            if (this.fFolderIcons != null)
                this.fFolderIcons.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// PathChanged event
        /// </summary>
        public event PathChangedEventHandler PathChanged
        {
            add { this.PathChangedEvent += value; }
            remove { this.PathChangedEvent -= value; }
        }
    }
}
