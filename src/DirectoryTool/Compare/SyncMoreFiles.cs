/*
 * Lets the user choose what an automatic sync does in each case (file only in directory 1 or 2,
 * newer in directory 1 or 2, different content), then stores the choice or hands it to the owning
 * DirCompare. The shared state is the rule set in fus plus MyRef.DirSync.HandleContentDifferent.
 * LoadSettings sets MyRef and the registry key and fills fus from the registry. InitFUS pushes fus
 * into the radio buttons. SetTitle sets the files-only flag and the combo box. UpdateFUS reads the
 * controls back, and Start or Save settings then passes the result on or writes it to the
 * registry.
 */
using DirectoryTool.General;
using System;
using System.Windows.Forms;

namespace DirectoryTool.Compare
{
    public partial class SyncMoreFiles : Form
    {
        /// <summary>
        /// The member order must match the combo box items ("Ask", "Always use source 1", "Always
        /// use source 2", "Ignore"), because values are cast directly to and from SelectedIndex 0
        /// to 3.
        /// </summary>
        private enum ProccessDiffFiles
        {
            Ask,
            UseSource1,
            UseSource2,
            Ignore
        }

        /// <summary>
        /// Null until LoadSettings runs; Start and Cancel tolerate null through ?., while Save
        /// settings and LoadSettings dereference it directly.
        /// </summary>
        private DirCompare MyRef = null;
        private FileUpdateSelection fus;
        /// <summary>
        /// Built in LoadSettings as parent key plus backslash plus the form Name, so a parent of
        /// "Compare" gives "Compare\SyncMoreFiles".
        /// </summary>
        private string RegTabName;

        // Constructor
        public SyncMoreFiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps stored text back to the enum, e.g. "us_Copy" gives us_Copy, while text that does
        /// not parse gives us_Ignore instead of failing.
        /// </summary>
        private UpdateSelection CUpdateSelection(object Value)
        {
            string DirectionText = Value.ToString();
            var CH_Parse_Successfull = Enum.TryParse(DirectionText, out UpdateSelection Result);
            return CH_Parse_Successfull ? Result : UpdateSelection.us_Ignore;
        }

        private void SyncMoreFiles_Load(object sender, EventArgs e)
        {
            // not used
        }

        public void SetTitle(bool AllFiles)
        {
            // Set Title of form
            string Title = "Automatic Synchronization ";
            // SelectedFilesOnly is set before the early return below, so the flag and title are
            // applied even when there is no DirSync.
            if (AllFiles)
            {
                Title += "(All files)";
                fus.SelectedFilesOnly = false;
            }
            else
            {
                Title += "(selected files)";
                fus.SelectedFilesOnly = true;
            }
            Text = Title;

            if (MyRef?.DirSync is null)
                return;

            // fid selector
            var HCDP = MyRef.DirSync.HandleContentDifferent;
            // Both AskAgain variants show as "Ask". UpdateFUS maps "Ask" back to AskAgainSource1,
            // so a stored AskAgainSource2 becomes AskAgainSource1 after Start or Save settings. A
            // value matching no case leaves the selection unchanged.
            switch (HCDP)
            {
                case AutoSyncBackGround.ContentDifferentProcessing.AskAgainSource1:
                case AutoSyncBackGround.ContentDifferentProcessing.AskAgainSource2:
                    {
                        cbContentDifferent.SelectedIndex = (int)ProccessDiffFiles.Ask;
                        break;
                    }

                case AutoSyncBackGround.ContentDifferentProcessing.AlwaysUseSource1:
                    {
                        cbContentDifferent.SelectedIndex = (int)ProccessDiffFiles.UseSource1;
                        break;
                    }

                case AutoSyncBackGround.ContentDifferentProcessing.AlwaysUseSource2:
                    {
                        cbContentDifferent.SelectedIndex = (int)ProccessDiffFiles.UseSource2;
                        break;
                    }

                case AutoSyncBackGround.ContentDifferentProcessing.Ignore:
                    {
                        cbContentDifferent.SelectedIndex = (int)ProccessDiffFiles.Ignore;
                        break;
                    }
            }

            // The content-difference choice only matters when the static compare mode compares
            // content, so the label and combo box are hidden otherwise.
            bool Visible;
            // content compare ?
            if (DirCompare.DateCompareMode == TyDateCompareMode.cm_Content ||
                DirCompare.DateCompareMode == TyDateCompareMode.cm_ContentOnly)
            {
                Visible = true;
            }
            else
            {
                Visible = false;
            }
            lblContentDifferent.Visible = Visible;
            cbContentDifferent.Visible = Visible;
        }

        /// <summary>
        /// Each row's radio buttons share one panel, so checking one unchecks the others. The "only
        /// in" rows offer Copy or Erase and the "newer" rows offer Copy or Overrule; any other
        /// value shows as Ignore, e.g. us_Overrule in F1O checks RB1O_I.
        /// </summary>
        private void InitFUS()
        {
            // overwite old values if files are only in directory 1
            if (fus.F1O == UpdateSelection.us_Copy)
                RB1O_C.Checked = true;
            else if (fus.F1O == UpdateSelection.us_Erase)
                RB1O_E.Checked = true;
            else
                RB1O_I.Checked = true;

            // overwite old values if files are only in directory 2
            if (fus.F2O == UpdateSelection.us_Copy)
                RB2O_C.Checked = true;
            else if (fus.F2O == UpdateSelection.us_Erase)
                RB2O_E.Checked = true;
            else
                RB2O_I.Checked = true;

            // overwite old values if files are newer in directory 1
            if (fus.F1N == UpdateSelection.us_Copy)
                RB1N_C.Checked = true;
            else if (fus.F1N == UpdateSelection.us_Overrule)
                RB1N_O.Checked = true;
            else
                RB1N_I.Checked = true;

            // overwite old values if files are newer in directory 2
            if (fus.F2N == UpdateSelection.us_Copy)
                RB2N_C.Checked = true;
            else if (fus.F2N == UpdateSelection.us_Overrule)
                RB2N_O.Checked = true;
            else
                RB2N_I.Checked = true;
        }

        /// <summary>
        /// Inverse of InitFUS: any row with neither of its non-Ignore buttons checked is stored as
        /// us_Ignore.
        /// </summary>
        private void UpdateFUS()
        {
            // read from selection
            if (RB1O_C.Checked)
                fus.F1O = UpdateSelection.us_Copy;
            else if (RB1O_E.Checked)
                fus.F1O = UpdateSelection.us_Erase;
            else
                fus.F1O = UpdateSelection.us_Ignore;
            if (RB2O_C.Checked)
                fus.F2O = UpdateSelection.us_Copy;
            else if (RB2O_E.Checked)
                fus.F2O = UpdateSelection.us_Erase;
            else
                fus.F2O = UpdateSelection.us_Ignore;
            if (RB1N_C.Checked)
                fus.F1N = UpdateSelection.us_Copy;
            else if (RB1N_O.Checked)
                fus.F1N = UpdateSelection.us_Overrule;
            else
                fus.F1N = UpdateSelection.us_Ignore;
            if (RB2N_C.Checked)
                fus.F2N = UpdateSelection.us_Copy;
            else if (RB2N_O.Checked)
                fus.F2N = UpdateSelection.us_Overrule;
            else
                fus.F2N = UpdateSelection.us_Ignore;

            if (MyRef?.DirSync is null)
                return;

            // fid selector
            AutoSyncBackGround.ContentDifferentProcessing N = AutoSyncBackGround.ContentDifferentProcessing.AskAgainSource1;
            // A SelectedIndex of -1 (nothing chosen) matches no case, so N keeps its
            // AskAgainSource1 default.
            switch ((ProccessDiffFiles)cbContentDifferent.SelectedIndex)
            {
                case ProccessDiffFiles.Ask:
                    N = AutoSyncBackGround.ContentDifferentProcessing.AskAgainSource1;
                    break;

                case ProccessDiffFiles.UseSource1:
                    N = AutoSyncBackGround.ContentDifferentProcessing.AlwaysUseSource1;
                    break;

                case ProccessDiffFiles.UseSource2:
                    N = AutoSyncBackGround.ContentDifferentProcessing.AlwaysUseSource2;
                    break;

                case ProccessDiffFiles.Ignore:
                    N = AutoSyncBackGround.ContentDifferentProcessing.Ignore;
                    break;
            }
            MyRef.DirSync.HandleContentDifferent = N;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Lets the owner abandon the pending sync before the dialog closes with a Cancel
            // result.
            MyRef?.CancelSync();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BtnStart_Click(object sender, EventArgs e)
        {
            // Must run first so the current radio and combo box state reaches fus before it is
            // handed on.
            UpdateFUS();
            MyRef?.ProcessSyncMoreFiles(fus);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnSaveSettings_Click(object sender, EventArgs e)
        {
            UpdateFUS();

            // save settings to registry
            ClsRegistry.RegWriteValue(RegTabName, "F1O", fus.F1O);
            ClsRegistry.RegWriteValue(RegTabName, "F1N", fus.F1N);
            ClsRegistry.RegWriteValue(RegTabName, "F2O", fus.F2O);
            ClsRegistry.RegWriteValue(RegTabName, "F2N", fus.F2N);
            // Needs LoadSettings to have run with a RefForm whose DirSync is set, since
            // MyRef.DirSync is read without a null check.
            ClsRegistry.RegWriteValue(RegTabName, "Diff", MyRef.DirSync.HandleContentDifferent);
        }

        public void LoadSettings(DirCompare RefForm, string ParentTabName)
        {
            // Set Parameters
            MyRef = RefForm;
            // Must run before any save, since BtnSaveSettings_Click writes under this key.
            RegTabName = ParentTabName + @"\" + Name;
            // load settings from registry
            fus.F1O = CUpdateSelection(ClsRegistry.RegReadValue(RegTabName, "F1O", UpdateSelection.us_Ignore.ToString()));
            // Defaults when nothing is stored: Ignore for files in only one directory, Copy for
            // newer files.
            fus.F1N = CUpdateSelection(ClsRegistry.RegReadValue(RegTabName, "F1N", UpdateSelection.us_Copy.ToString()));
            fus.F2O = CUpdateSelection(ClsRegistry.RegReadValue(RegTabName, "F2O", UpdateSelection.us_Ignore.ToString()));
            fus.F2N = CUpdateSelection(ClsRegistry.RegReadValue(RegTabName, "F2N", UpdateSelection.us_Copy.ToString()));
            var Diff_Value = ClsRegistry.RegReadValue(RegTabName, "Diff", AutoSyncBackGround.ContentDifferentProcessing.AskAgainSource1);
            // Enum.Parse throws on text it cannot parse, unlike CUpdateSelection, which falls back
            // to us_Ignore.
            var HCDP = (AutoSyncBackGround.ContentDifferentProcessing)Enum.Parse(typeof(AutoSyncBackGround.ContentDifferentProcessing), Diff_Value.ToString());
            MyRef.DirSync.HandleContentDifferent = HCDP;
            // Runs after fus is filled. Calling this method before SetTitle lets SetTitle show the
            // loaded content-difference setting.
            InitFUS();
        }
    }
}
