using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DirectoryTool.ShellDll;

namespace DirectoryTool.Structure;

/// <summary>
/// Diese Klasse durchforstet rekursiv alle Ordner/Verzeichnisse
/// </summary>
public class ClsScanStructure
{
    public enum TyStructureMode
    {
        modeSize = 0,
        modeAmount = 1,
    }

    /// <summary>
    /// Art des Eintrags im Baum
    /// </summary>
    public enum Foldertype
    {
        aDirectory = 0,
        aFile = 1,
    }

    public static TyStructureMode StructureMode = TyStructureMode.modeSize; // Gibt an, ob nach Größe oder nach Anzahl sortiert werden soll

    /// <summary>
    /// Diese Klasse enthält alle Informationen zu den Verzeichnissen usw. Jede Instanz
    /// dieser Klasse ist ein Eintrag im Baum und kann wie ein Verzeichnis genutzt werden.
    /// </summary>
    public class Tstruct
    {
        protected long StructSize; // Größe des Verzeichnisses bzw. der Datei in Byte
        protected string StructPath; // Pfad, unter dem sich das Verzeichnis befindet, ohne Name des Verzeichnisses selber
        protected string StructName; // Name des Verzeichnisses
        protected ArrayList StructChilds; // Unterverzeichnisse
        protected Foldertype StructType; // Verzeichnis oder Datei
        private readonly FILE_ATTRIBUTES StructAttrib; // Dateiattrubute
        /// <summary>
        /// Progresses and TotalNodes are static and shared by all trees; DoWork resets both before
        /// each scan, and SortInto relies on TotalNodes counting every node created under the root.
        /// </summary>
        public static long Progresses; // Aktueller Fortschritt in Anzahl aller Verzeichnisse
        public static long TotalNodes; // Aktuelle Anzahl aller Verzeichnisse

        public bool Cancel
        {
            get => m_Cancel;
            set => m_Cancel = value;
        }

        private static long FortschrittOld;


        /// <summary>
        /// Static, so setting Cancel on any instance stops SortInto for every tree, and the flag is
        /// shared across scans until Start clears it.
        /// </summary>
        private static bool m_Cancel; // Gibt an, ob abgebrochen werden soll.

        /// <summary>
        /// Initialisierung der neuen Instanz
        /// </summary>
        /// <param name="Parent">Übergeordnetes Verzeichnis</param>
        /// <param name="aName">Name der Verzeichnis</param>
        /// <param name="aType">Ordner oder Datei</param>
        /// <param name="aStructAttrib">Dateiattribute</param>
        public Tstruct(Tstruct Parent, string aName, Foldertype aType, FILE_ATTRIBUTES aStructAttrib)
        {
            StructName = aName;
            StructSize = 0L;
            StructType = aType;
            StructChilds = new ArrayList();
            StructAttrib = aStructAttrib;
            if (Parent != null)
            {
                // The child path is the parent path plus the parent name, with a trailing
                // backslash added when it is missing. Example: parent path "C:\" and name "Data"
                // give "C:\Data\".
                StructPath = Parent.StructPath + Parent.StructName;
                if (StructPath.Length > 0 && !StructPath.EndsWith(@"\"))
                    StructPath += @"\";
                Parent.StructChilds.Add(this);
                // Only nodes with a parent are counted, so the root passed to Start never adds to
                // TotalNodes.
                TotalNodes = TotalNodes + 1L;
            }
        }

        /// <summary>
        /// Abfrage des Typs des Verzeichnisses
        /// </summary>
        /// <returns>Ordner oder Datei</returns>
        public Foldertype Filetype()
        {
            return StructType;
        }

        /// <summary>
        /// Ermitteln des Pfades
        /// </summary>
        /// <returns>Pfad des Verzeichnisses</returns>
        public string OnlyPath()
        {
            return StructPath;
        }

        /// <summary>
        /// Ermitteln des gesamten Verzeichnispfades inkl. Name
        /// </summary>
        /// <returns>Gesamter Pfad des Verzeichnisses</returns>
        public string FullPath()
        {
            return StructPath + StructName;
        }

        /// <summary>
        /// Den gesamten Baum (Inhalt der Instanz, aber auch aller anderen Instanzen des Baumes) freigeben
        /// </summary>
        public void Free()
        {
            // This only walks the tree recursively and releases nothing itself.
            var loopTo = StructChilds.Count - 1;
            for (var I = 0; I <= loopTo; I++)
                ((Tstruct)StructChilds[I]).Free();
        }

        /// <summary>
        /// Setzen der Größe des Verzeichnisses
        /// </summary>
        /// <param name="aSize">Verzeichnisgröße</param>
        public void SetSize(long aSize)
        {
            StructSize = aSize;
        }

        /// <summary>
        /// Abfrage der Verzeichnisgröße
        /// </summary>
        /// <returns>Verzeichnisgröße</returns>
        public long GetSize()
        {
            return StructSize;
        }

        /// <summary>
        /// Ausgabe als Gruppierte Zahl mit Tausendertrennzeichen
        /// </summary>
        /// <param name="Size">Zahl</param>
        /// <returns>Gruppierte Zahl als String</returns>
        private string FormatSize(long Size)
        {
            return Strings.FormatNumber(Size, 0, TriState.UseDefault, TriState.UseDefault,
                TriState.True);
        }

        /// <summary>
        /// Strukur zu einem String mit der Beschreibung des Verzeichnisses
        /// </summary>
        /// <returns>String mit Beschreibung</returns>
        protected string GetName()
        {
            string strName;
            string strAttrib = "";
            // Each attribute takes two characters, either a code or two spaces, so the attribute
            // columns line up in every label.
            if ((StructAttrib & FILE_ATTRIBUTES.FILE_ATTRIBUTE_DEVICE) != 0)
                strAttrib += "Vo";
            else
                strAttrib += "  ";
            if ((StructAttrib & FILE_ATTRIBUTES.FILE_ATTRIBUTE_DIRECTORY) != 0)
                strAttrib += "Di";
            else strAttrib += "  ";
            if ((StructAttrib & FILE_ATTRIBUTES.FILE_ATTRIBUTE_SYSTEM) != 0)
                strAttrib += "Sy";
            else strAttrib += "  ";
            if ((StructAttrib & FILE_ATTRIBUTES.FILE_ATTRIBUTE_HIDDEN) != 0)
                strAttrib += "Hi";
            else strAttrib += "  ";
            if ((StructAttrib & FILE_ATTRIBUTES.FILE_ATTRIBUTE_READONLY) != 0)
                strAttrib += "Ro";
            else strAttrib += "  ";
            if ((StructAttrib & FILE_ATTRIBUTES.FILE_ATTRIBUTE_ARCHIVE) != 0)
                strAttrib += "Ar";
            else strAttrib += "  ";
            // In size mode the label shows the exact byte count and a formatted size. In amount
            // mode only folders show a count, because a file's stored value is always 1.
            if (StructureMode == TyStructureMode.modeSize)
                strName = "[" + FormatSize(StructSize) + " bytes] (" + ModGlobal.FormatDiskSize(StructSize) + ") " + StructName +
                          " [ " + strAttrib + " ]";
            else if ((StructAttrib & FILE_ATTRIBUTES.FILE_ATTRIBUTE_DIRECTORY) != 0)
                strName = "[" + FormatSize(StructSize) + " files] " + StructName + " [ " + strAttrib + " ]";
            else strName = StructName + " [ " + strAttrib + " ]";
            return strName;
        }

        /// <summary>
        /// Sortierung des Baumes und Eintragung des Baumes in die TreeView
        /// </summary>
        /// <param name="ParentNode">Übergeordneter Ordner im TreeView</param>
        /// <param name="aTreeView">TreeView, um die Verzeichnisstruktur als Baum anzuzeigen</param>
        public void SortInto(TreeNode ParentNode, TreeView aTreeView)
        {
            TreeNode NewNode;
            var Sorter = new MySortStruct();
            if (ParentNode != null)
                NewNode = ParentNode.Nodes.Add(GetName());
            else NewNode = aTreeView.Nodes.Add(GetName());
            NewNode.Tag = this;
            // The Foldertype value is used directly as the image index, so the image list must
            // have the folder image at 0 and the file image at 1.
            NewNode.ImageIndex = (int)StructType;
            NewNode.SelectedImageIndex = (int)StructType;
            NewNode.StateImageIndex = (int)StructType;

            // Größte Einträge zuerst
            if (StructChilds.Count > 1)
                StructChilds.Sort(Sorter);

            var loopTo = StructChilds.Count - 1;
            for (var I = 0; I <= loopTo; I++)
            {
                var Child = (Tstruct)StructChilds[I];
                Child.SortInto(NewNode, aTreeView);
                Progresses = Progresses + 1L;
                // Percentage of nodes already inserted into the TreeView. Example: 250 of 1,000
                // nodes gives 25. The MainForm is only updated when the whole-number percentage
                // changes.
                var Fortschritt = Convert.ToInt32(100L * Progresses / (double)TotalNodes);
                if (Fortschritt != FortschrittOld)
                {
                    ModGlobal.MainForm.ShowProgress(Fortschritt);
                    FortschrittOld = Fortschritt;
                }

                if (m_Cancel)
                    return;
            }
        }

        /// <summary>
        /// Vergleicht zwei Einträge: absteigend nach Größe, bei gleicher Größe Verzeichnisse vor Dateien
        /// </summary>
        private class MySortStruct : IComparer
        {
            public int Compare(object x, object y)
            {
                // The comparer sorts in descending order of size. On equal size, folders come
                // before files; otherwise the entries count as equal, and the order from
                // ArrayList.Sort is then not guaranteed.
                var StructX = (Tstruct)x;
                var StructY = (Tstruct)y;
                if (StructX.StructSize < StructY.StructSize)
                    return 1;
                if (StructX.StructSize > StructY.StructSize)
                    return -1;
                if (StructX.StructType == Foldertype.aDirectory & StructY.StructType == Foldertype.aFile)
                    return -1;
                if (StructX.StructType == Foldertype.aFile & StructY.StructType == Foldertype.aDirectory)
                    return 1;
                return 0;
            }
        }
    }

    public delegate void ProgressChangedEventHandler(long Progress);

    public delegate void DirScanDoneEventHandler();

    /// <summary>
    /// Wird ausgelöst, um den Fortschritt anzuzeigen.
    /// </summary>
    public event ProgressChangedEventHandler ProgressChanged;

    /// <summary>
    /// Wird ausgelöst, wenn der Scanvorgang beendet ist.
    /// </summary>
    public event DirScanDoneEventHandler DirScanDone;

    private BackgroundWorker _BackgroundWorker1;

    /// <summary>
    /// Replacing the worker unhooks the handlers from the old instance before hooking up the new
    /// one, so no handler is attached twice. Setting it to null only detaches.
    /// </summary>
    private BackgroundWorker BackgroundWorker1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get => _BackgroundWorker1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_BackgroundWorker1 != null)
            {
                _BackgroundWorker1.DoWork -= BackgroundWorker1_DoWork;
                _BackgroundWorker1.ProgressChanged -= BackgroundWorker1_ProgressChanged;
                _BackgroundWorker1.RunWorkerCompleted -= BackgroundWorker1_RunWorkerCompleted;
            }

            _BackgroundWorker1 = value;
            if (_BackgroundWorker1 != null)
            {
                _BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
                _BackgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
                _BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
            }
        }
    }

    /// <summary>
    /// Initialisierung der Klasse
    /// </summary>
    public ClsScanStructure()
    {
        BackgroundWorker1 = new BackgroundWorker();
    }

    /// <summary>
    /// Freigabe der Klasse
    /// </summary>
    ~ClsScanStructure()
    {
        // The finalizer detaches the worker's event handlers by setting the property to null.
        BackgroundWorker1 = null;
    }

    private string RootDir; // zu scannendes Verzeichnis
    private Tstruct topstruct; // Struktur für das zu scannende Verzeichnis
    private long Files; // Dateianzahl

    public bool Canceled; // Gibt an, ob abgebrochen werden soll.

    /// <summary>
    /// Berechnung der Größe des Verzeichnisses anhand der FindFirstFile (nFileSizeHigh + (SearchRec.nFileSizeLow)) API Definitionen
    /// </summary>
    /// <param name="SearchRec">Struktur, welches durch vorherige FindFirstFileEx geladen wurde.</param>
    /// <returns>Dateigröße</returns>
    private long FileSizeExtended(ref WIN32_FIND_DATA SearchRec)
    {
        // Combines the two 32-bit halves of the size from the find data: high word times 2^32 plus
        // low word. Example: high 1, low 5 gives 4,294,967,301 bytes.
        return SearchRec.nFileSizeHigh * 4294967296L + SearchRec.nFileSizeLow;
    }

    /// <summary>
    /// Rekursive Prozedur zum Durchforsten der Ordner
    /// </summary>
    /// <param name="SubNode">Ordner in die eingestiegen werden soll</param>
    /// <param name="Path">Pfad zum Ordner</param>
    /// <returns>Größe des aktuellen Ordners</returns>
    private long StructureScanDir(Tstruct SubNode, string Path)
    {
        long StructSize = 0L;
        if (Path.Length > 0)
        {
            if (!Path.EndsWith(@"\"))
                Path += @"\";
        }

        var SearchHandle = ShellMethods.FindFirstFile(Path + @"*.*", out var SearchRec);
        var DoLoop = true;
        // The loop ends on an invalid handle, when FindNextFile reports no more entries, or when
        // cancellation is pending. After a cancel the sizes collected so far are still written to
        // SubNode.
        while (!SearchHandle.IsInvalid &
               DoLoop &
               !BackgroundWorker1.CancellationPending)
        {
            // Skips the "." and ".." entries, which would otherwise make the recursion revisit the
            // same folder or its parent.
            if (SearchRec.cFileName != "." &
                SearchRec.cFileName != "..")
            {
                Tstruct Structure;
                if (SearchRec.dwFileAttributes.HasFlag(FILE_ATTRIBUTES.FILE_ATTRIBUTE_DIRECTORY))
                {
                    Structure = new Tstruct(SubNode, SearchRec.cFileName, Foldertype.aDirectory,
                        SearchRec.dwFileAttributes);
                    // Folder sizes are summed bottom-up: each recursive call returns its subtree
                    // total and also stores it on that folder's node.
                    StructSize += StructureScanDir(Structure, Path + SearchRec.cFileName + @"\");
                }
                else
                {
                    Structure = new Tstruct(SubNode, SearchRec.cFileName, Foldertype.aFile, SearchRec.dwFileAttributes);
                    // In amount mode each file counts as 1, so folder totals become file counts
                    // rather than byte sums, and GetName labels them as files.
                    Structure.SetSize(StructureMode == TyStructureMode.modeSize
                        ? FileSizeExtended(ref SearchRec)
                        : 1L);
                    StructSize += Structure.GetSize();
                    Files += 1L;
                    // The scan reports progress only every 1,000 files to limit event traffic.
                    // ProgressChanged is raised on the worker thread, not through the
                    // BackgroundWorker.
                    if (Files % 1000L == 0L)
                        ProgressChanged?.Invoke(Files);
                }
            }

            DoLoop = ShellMethods.FindNextFile(SearchHandle, ref SearchRec);
        }

        SubNode.SetSize(StructSize);
        return StructSize;
    }

    private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
        Tstruct.Progresses = 0L;
        Tstruct.TotalNodes = 0L;
        StructureScanDir(topstruct, RootDir);
    }

    private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
    }

    private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        DirScanDone?.Invoke();
    }

    /// <summary>
    /// Startet den Scanvorgang im Hintergrund
    /// </summary>
    /// <param name="aTopStruct">Struktur für das gesamte Rootverzeichnis</param>
    /// <param name="aDir">Zu scannendes Rootverzeichnis</param>
    public void Start(ref Tstruct aTopStruct, ref string aDir)
    {
        // Clears both cancel flags before starting, because the static m_Cancel would otherwise
        // still hold a cancel from an earlier run.
        Canceled = false;
        topstruct = aTopStruct;
        topstruct.Cancel = false;
        RootDir = aDir;
        BackgroundWorker1.WorkerReportsProgress = true;
        BackgroundWorker1.WorkerSupportsCancellation = true;
        // RunWorkerAsync throws if the worker is still busy, so a new Start must wait for
        // DirScanDone.
        BackgroundWorker1.RunWorkerAsync();
    }

    /// <summary>
    /// Beendet den Scanvorgang vorzeitig.
    /// </summary>
    public void Cancel()
    {
        // CancelAsync only stops the scan loop. The Tstruct flag stops a SortInto that is running.
        BackgroundWorker1.CancelAsync();
        topstruct.Cancel = true;
        Canceled = true;
    }
}
