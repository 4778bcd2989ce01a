/*
 * Wraps a directory tree control with a header that shows the selected item's icon, path, drive
 * label, disk usage and a file count, and passes the tree's options through to it. Each tree
 * selection runs through DirTreeCtrl1_ExpTreeNodeSelected, which updates the header, records the
 * folder and raises the validity and selection events. A path typed into lblPath goes back into
 * the tree through SelectFolder. Drive arrivals and removals reported by the watcher add or remove
 * tree drives. SourceValid and SourceValidMirror together make the validity event fire only when
 * validity changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool
{
    public partial class DirTreeView : UserControl
    {
        /// <summary>
        /// Shared by all instances; each constructor increments it and keeps the result in
        /// _Instance, so the first control created gets 1.
        /// </summary>
        private static int _InstanceCount;
        private readonly int _Instance;
        private bool SourceValid;
        /// <summary>
        /// Holds the validity last compared in DirTreeCtrl1_ExpTreeNodeSelected, so the change
        /// event fires only on a transition.
        /// </summary>
        private bool SourceValidMirror;
        private string m_SelectedFolder;
        public delegate void DirTreeViewSourceValidChangedEventHandler(bool State);
        public event DirTreeViewSourceValidChangedEventHandler DirTreeViewSourceValidChanged;
        public delegate void DirTreeViewNodeSelectedEventHandler(string SelPath, CShItem Item);
        public event DirTreeViewNodeSelectedEventHandler DirTreeViewNodeSelected;

        public DirTreeView()
        {
            InitializeComponent();
            _InstanceCount += 1;
            _Instance = _InstanceCount;
            SourceValid = false;
            SourceValidMirror = false;
            // Clears the designer text "0 files" until SetFilesFound is called.
            Label3.Text = "";
        }

        [Category("Options"), Description("Sets if the Directory is/should be Encripted e.g. for cloud drives"), DefaultValue(false), Browsable(true)]
        public bool Encripted
        {
            get
            {
                return DirTreeCtrlBase.Encripted;
            }
            set
            {
                DirTreeCtrlBase.Encripted = value;
            }
        }

        /// <summary>
        /// Reads and writes the static ModFileOperations.CriptoKey rather than per-instance state,
        /// so every DirTreeView shares one key.
        /// </summary>
        public string EncriptedKey
        {
            get
            {
                return ModFileOperations.CriptoKey;
            }
            set
            {
                ModFileOperations.CriptoKey = value;
            }
        }

        [Category("Options"), Description("Sets the Initial Directory of the Tree"), DefaultValue(DirTreeCtrl.StartDir.Desktop), Browsable(true)]
        public DirTreeCtrl.StartDir StartUpDirectory
        {
            get
            {
                return DirTreeCtrlBase.StartUpDirectory;
            }
            set
            {
                DirTreeCtrlBase.StartUpDirectory = value;
            }
        }

        public LabelEnhanced.EnhancedObjectCollection History
        {
            get
            {
                return lblPath.History;
            }
        }

        public void EnsureSelectedNodeVisisble()
        {
            DirTreeCtrlBase.EnsureSelectedNodeVisisble();
        }

        public string SelectedFolder
        {
            get
            {
                return m_SelectedFolder;
            }
            set
            {
                // Assigning the current value does nothing. A null or empty value is stored but
                // does not expand the tree.
                if (string.Equals(m_SelectedFolder, value))
                    return;

                m_SelectedFolder = value;
                if (m_SelectedFolder is null | Operators.CompareString(m_SelectedFolder, string.Empty, false) == 0)
                    return;

                DirTreeCtrlBase.ExpandANode(value, true);
            }
        }

        /// <summary>
        /// Unlike the SelectedFolder setter, this always stores the value and expands, even when it
        /// is unchanged, and passes false instead of true to ExpandANode.
        /// </summary>
        public void SelectFolder(string Value)
        {
            m_SelectedFolder = Value;
            DirTreeCtrlBase.ExpandANode(Value, false);
        }

        [DefaultValue(""), Category("Format")]
        public string LabelDriveNr
        {
            get
            {
                return LabelDrive1?.Text;
            }
            set
            {
                if (LabelDrive1 is not null)
                    LabelDrive1.Text = value;
            }
        }

        [Category("Format")]
        public Color LabelDriveColor
        {
            get
            {
                return LabelDrive1.ForeColor;
            }
            set
            {
                if (LabelDrive1 is not null)
                    LabelDrive1.ForeColor = value;
            }
        }

        public CShItem DirTreeSelectedNode
        {
            get
            {
                return DirTreeCtrlBase.SelectedItem;
            }
        }

        public void SetFilesFound(long Files)
        {
            // The trailing 0 in the pattern keeps zero as "0 files"; 1234567 gives "1,234,567
            // files".
            Label3.Text = Strings.Format(Files, "#,###,###,##0") + " files";
        }

        public void HistoryAddCurrentFolder()
        {
            // Adds whatever m_SelectedFolder holds, which is null until a folder has been set or
            // selected.
            History.Add(m_SelectedFolder);
        }

        /// <summary>
        /// Runs on every tree selection: shows the item's icon and path, walks up to the nearest
        /// disk, network drive, link or file-system ancestor to fill the drive label and, from the
        /// item's own drive (on Linux its mount), the disk usage, then raises the events.
        /// </summary>
        private void DirTreeCtrl1_ExpTreeNodeSelected(string SelPath, CShItem Item)
        {
            int picIndex = Item.IconIndexNormal;
            var Icon = SystemImageListManager.GetIcon(picIndex, false);
            var Pic = Icon.ToBitmap();
            PictureBox1.Image = Pic;
            lblPath.SetText(Item.ReadablePath);
            var Wrk = Item;
            // Climbs parents while the item is none of disk, network drive, link or file system.
            // It stops if an item is its own parent, so the walk cannot loop. A parentless item is
            // kept only if it is a network path.
            while (Wrk is not null)
            {
                if (!Wrk.IsDisk && !Wrk.IsNetworkDrive && !Wrk.IsLink && !Wrk.IsFileSystem)
                {
                    if (Wrk.Parent is not null)
                    {
                        if (Wrk.Equals(Wrk.Parent))
                            break;
                        Wrk = Wrk.Parent;
                    }
                    else
                    {
                        if (Wrk.IsNetWorkPath)
                            break;
                        Wrk = null;
                        break;
                    }
                }
                else
                {
                    break;
                }
            }

            if (Wrk is not null)
            {
                // Separates the two ways out of the loop: a typed ancestor was found, or the walk
                // stopped on a network path. A self-parented item that is neither leaves the label
                // and SourceValid as they were.
                if (Wrk.IsDisk | Wrk.IsNetworkDrive | Wrk.IsLink | Wrk.IsFileSystem)
                {
                    Label1.Text = Wrk.DisplayName;
                    // Disk usage comes from the selected item's own volume here, but from the
                    // ancestor's volume in the network-path branch.
                    DiskUtillisation1.DriveName = Item.VolumeName;
                    SourceValid = true;
                }
                else if (Wrk.IsNetWorkPath)
                {
                    Label1.Text = GetShareName(Wrk.ReadablePath);
                    DiskUtillisation1.DriveName = Wrk.VolumeName;
                    SourceValid = true;
                }
            }
            else
            {
                Label1.Text = "-";
                DiskUtillisation1.DriveName = string.Empty;
                SourceValid = false;
            }

            if (SourceValid)
            {
                // An invalid selection keeps the previously recorded folder.
                m_SelectedFolder = SelPath;
            }

            // True when the two differ: for example, mirror false and new value true gives !true
            // == false, so the event fires.
            if (!SourceValid == SourceValidMirror)
                DirTreeViewSourceValidChanged?.Invoke(SourceValid);
            SourceValidMirror = SourceValid;
            DirTreeViewNodeSelected?.Invoke(SelPath, Item);
        }

        private string GetShareName(string path)
        {
            string ShareName = string.Empty;
            // "\\server\share\dir" splits into "", "", "server", "share", "dir". The upper bound
            // is 4, which gives "\\server\share". A bare "\\server\share" has upper bound 3 and
            // returns an empty string.
            string[] Pelem = path.Split(@"\"[0]);
            if (Pelem.GetUpperBound(0) > 3)
                ShareName = @"\\" + Pelem[2] + @"\" + Pelem[3];
            return ShareName;
        }

        private void LblPath_EditModeChanged(bool newValue)
        {
            // While the path is being edited, the source is reported invalid. Leaving edit mode
            // restores the last computed validity.
            if (newValue)
                DirTreeViewSourceValidChanged?.Invoke(false);
            else
                DirTreeViewSourceValidChanged?.Invoke(SourceValid);
        }

        private void DriveChangeWatcherEx1_DriveArrived(object sender, DriveInfo e)
        {
            // Keeps the designer from changing the tree when drive events arrive.
            if (DesignMode)
                return;
            DirTreeCtrlBase.AddTreeDrive();
        }

        private void DriveChangeWatcherEx1_DriveRemoved(object sender, DriveInfo e)
        {
            if (DesignMode)
                return;
            DirTreeCtrlBase.RemoveTreeDrive();
        }

        private void LblPath_ValueChanged(string newValue)
        {
            // An empty value is ignored. A path that does not exist shows a message and leaves the
            // label in edit mode so it can be corrected.
            if (newValue != string.Empty)
            {
                if (Directory.Exists(newValue))
                {
                    SelectFolder(newValue);
                    lblPath.EditMode = false;
                }
                else
                    Interaction.MsgBox("Path " + newValue + " does not exist...", MsgBoxStyle.Exclamation, "Error evaluating manualy entered path");
            }
        }

        public void RefreshCurrentNode()
        {
            DirTreeCtrlBase.RefreshCurrentNode();
        }

        private void BtnKey_Click(object sender, EventArgs e)
        {
            using DlgCriptoKey dlg = new();
            // The dialog starts with the current key. On OK, the new key goes both to the shared
            // static key and to the tree's root item. Any other result leaves both unchanged.
            dlg.Key = EncriptedKey;
            var Result = dlg.ShowDialog(this);
            if (Result == DialogResult.OK)
            {
                EncriptedKey = dlg.Key;
                DirTreeCtrlBase.RootItem.EncriptionKey = dlg.Key;
            }
        }
    }
}
