/*
 * Counts source lines in a chosen folder tree and shows the totals in a list. Picking a folder in
 * DirTreeView1 enables Analyse, and Analyse starts BackgroundWorkerAnalyse on the selected path.
 * DoWork resets the shared totals and name lists, then sorts each line of each matching file into
 * one category. ProgressChanged passes percentages to the main form. RunWorkerCompleted reads the
 * same fields to fill ListViewResult. OpenTab and CloseTab restore and save the folder through
 * ClsRegistry under the value "LoCDir".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.LoC
{
    [DesignerGenerated()]
    public class LoC : UserControl, IBasicTab
    {
        internal System.Windows.Forms.DataGridViewImageColumn DataGridViewImageColumn1;
        internal System.Windows.Forms.SplitContainer SplitContainer1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
        internal System.Windows.Forms.Button BtnInfo;
        internal System.Windows.Forms.Button BtnAnalyse;
        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal DirTreeView DirTreeView1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel3;
        internal System.Windows.Forms.Panel PanelLogo;
        internal System.ComponentModel.BackgroundWorker BackgroundWorkerAnalyse;
        internal System.Windows.Forms.ListView ListViewResult;
        internal System.Windows.Forms.ColumnHeader ColumnHeader1;
        internal System.Windows.Forms.ColumnHeader ColumnHeader2;
        /// <summary>
        /// Makes OpenTab restore the folder only on its first call, and makes CloseTab save it only
        /// after that has happened.
        /// </summary>
        private bool TabInitialised;
        /// <summary>
        /// Set by BtnAnalyse_Click before the worker starts, and always ends with a backslash by
        /// then.
        /// </summary>
        private string RootDir = "";
        /// <summary>
        /// Namespace names, uppercased with spaces removed and without duplicates; cleared at the
        /// start of each run and sorted for display.
        /// </summary>
        private readonly List<string> Spaces = new List<string>();
        /// <summary>
        /// Import or using targets, kept in the same normalised form as Spaces.
        /// </summary>
        private readonly List<string> Modules = new List<string>();
        /// <summary>
        /// Written by DoWork and read by RunWorkerCompleted; each run resets these to zero, while
        /// TotalFiles is overwritten by the file count.
        /// </summary>
        private long TotalCode;
        private long TotalWhiteSpace;
        private long TotalComment;
        private long TotalFiles;
        private long TotalXAML;
        private long TotalXAMLComment;
        private long NrOfXAMLFiles;
        private long NrClasses;

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Private members
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoC));
            var DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            BackgroundWorkerAnalyse = new System.ComponentModel.BackgroundWorker();
            BackgroundWorkerAnalyse.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorkerAnalyse_DoWork);
            BackgroundWorkerAnalyse.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(BackgroundWorkerAnalyse_ProgressChanged);
            BackgroundWorkerAnalyse.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorkerAnalyse_RunWorkerCompleted);
            TableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            PanelLogo = new System.Windows.Forms.Panel();
            ListViewResult = new System.Windows.Forms.ListView();
            ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            ListViewResult.Resize += new EventHandler(ListViewResult_Resize);
            BtnInfo = new System.Windows.Forms.Button();
            BtnInfo.Click += new EventHandler(this.BtnInfo_Click);
            BtnAnalyse = new System.Windows.Forms.Button();
            BtnAnalyse.Click += new EventHandler(this.BtnAnalyse_Click);
            BtnCancel = new System.Windows.Forms.Button();
            BtnCancel.Click += new EventHandler(this.BtnCancel_Click);
            PictureBox2 = new System.Windows.Forms.PictureBox();
            TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            DirTreeView1 = new DirTreeView();
            DirTreeView1.DirTreeViewNodeSelected += new DirTreeView.DirTreeViewNodeSelectedEventHandler(DirTreeView1_DirTreeViewNodeSelected);
            SplitContainer1 = new System.Windows.Forms.SplitContainer();
            DataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            TableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            TableLayoutPanel2.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // BackgroundWorkerAnalyse
            // 
            this.BackgroundWorkerAnalyse.WorkerReportsProgress = true;
            this.BackgroundWorkerAnalyse.WorkerSupportsCancellation = true;
            // 
            // TableLayoutPanel3
            // 
            TableLayoutPanel3.ColumnCount = 1;
            TableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel3.Controls.Add(PanelLogo, 0, 0);
            TableLayoutPanel3.Controls.Add(ListViewResult, 0, 1);
            TableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            TableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TableLayoutPanel3.Name = "TableLayoutPanel3";
            TableLayoutPanel3.RowCount = 2;
            TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 154f));
            TableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel3.Size = new System.Drawing.Size(582, 940);
            TableLayoutPanel3.TabIndex = 19;
            // 
            // PanelLogo
            // 
            PanelLogo.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            PanelLogo.BackColor = System.Drawing.Color.Transparent;
            PanelLogo.BackgroundImage = (System.Drawing.Image)resources.GetObject("PanelLogo.BackgroundImage");
            PanelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            PanelLogo.Location = new System.Drawing.Point(224, 5);
            PanelLogo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            PanelLogo.Name = "PanelLogo";
            PanelLogo.Size = new System.Drawing.Size(354, 144);
            PanelLogo.TabIndex = 17;
            // 
            // ListViewResult
            // 
            ListViewResult.BackColor = System.Drawing.SystemColors.Control;
            ListViewResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { ColumnHeader1, ColumnHeader2 });
            ListViewResult.Dock = System.Windows.Forms.DockStyle.Fill;
            ListViewResult.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            ListViewResult.Location = new System.Drawing.Point(4, 159);
            ListViewResult.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            ListViewResult.Name = "ListViewResult";
            ListViewResult.Size = new System.Drawing.Size(574, 776);
            ListViewResult.TabIndex = 18;
            ListViewResult.UseCompatibleStateImageBehavior = false;
            ListViewResult.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Text = "Feature";
            ColumnHeader1.Width = 300;
            // 
            // ColumnHeader2
            // 
            ColumnHeader2.Text = "Value";
            ColumnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ColumnHeader2.Width = 80;
            // 
            // BtnInfo
            // 
            BtnInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnInfo.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnInfo.Image = (System.Drawing.Image)resources.GetObject("BtnInfo.Image");
            BtnInfo.Location = new System.Drawing.Point(4, 76);
            BtnInfo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            BtnInfo.Name = "BtnInfo";
            BtnInfo.Size = new System.Drawing.Size(179, 61);
            BtnInfo.TabIndex = 16;
            BtnInfo.Text = "Info";
            BtnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnInfo.UseVisualStyleBackColor = true;
            // 
            // BtnAnalyse
            // 
            BtnAnalyse.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnAnalyse.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnAnalyse.Image = (System.Drawing.Image)resources.GetObject("BtnAnalyse.Image");
            BtnAnalyse.Location = new System.Drawing.Point(4, 5);
            BtnAnalyse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            BtnAnalyse.Name = "BtnAnalyse";
            BtnAnalyse.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            BtnAnalyse.Size = new System.Drawing.Size(179, 61);
            BtnAnalyse.TabIndex = 15;
            BtnAnalyse.Text = "Analyse";
            BtnAnalyse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnAnalyse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnAnalyse.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            BtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            BtnCancel.Enabled = false;
            BtnCancel.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            BtnCancel.Image = (System.Drawing.Image)resources.GetObject("BtnCancel.Image");
            BtnCancel.Location = new System.Drawing.Point(4, 147);
            BtnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(179, 61);
            BtnCancel.TabIndex = 18;
            BtnCancel.Text = "Cancel";
            BtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            BtnCancel.UseVisualStyleBackColor = true;
            // 
            // PictureBox2
            // 
            PictureBox2.BackColor = System.Drawing.Color.Transparent;
            PictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            PictureBox2.Image = (System.Drawing.Image)resources.GetObject("PictureBox2.Image");
            PictureBox2.Location = new System.Drawing.Point(0, 225);
            PictureBox2.Margin = new System.Windows.Forms.Padding(0);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new System.Drawing.Size(187, 180);
            PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            PictureBox2.TabIndex = 22;
            PictureBox2.TabStop = false;
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            TableLayoutPanel2.ColumnCount = 1;
            TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel2.Controls.Add(BtnInfo, 0, 1);
            TableLayoutPanel2.Controls.Add(BtnAnalyse, 0, 0);
            TableLayoutPanel2.Controls.Add(BtnCancel, 0, 2);
            TableLayoutPanel2.Controls.Add(PictureBox2, 0, 4);
            TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel2.Location = new System.Drawing.Point(545, 5);
            TableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 5;
            TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71f));
            TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71f));
            TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71f));
            TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12f));
            TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31f));
            TableLayoutPanel2.Size = new System.Drawing.Size(187, 930);
            TableLayoutPanel2.TabIndex = 16;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.AutoSize = true;
            TableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            TableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30f));
            TableLayoutPanel1.Controls.Add(DirTreeView1, 0, 0);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 1, 0);
            TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.Size = new System.Drawing.Size(736, 940);
            TableLayoutPanel1.TabIndex = 5;
            // 
            // DirTreeView1
            // 
            DirTreeView1.AutoSize = true;
            DirTreeView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DirTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            DirTreeView1.EncriptedKey = "DirToolNet";
            DirTreeView1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            DirTreeView1.LabelDriveColor = System.Drawing.Color.DarkGray;
            DirTreeView1.LabelDriveNr = "1";
            DirTreeView1.Location = new System.Drawing.Point(8, 9);
            DirTreeView1.Margin = new System.Windows.Forms.Padding(8, 9, 8, 9);
            DirTreeView1.MinimumSize = new System.Drawing.Size(150, 154);
            DirTreeView1.Name = "DirTreeView1";
            DirTreeView1.SelectedFolder = null;
            DirTreeView1.Size = new System.Drawing.Size(525, 922);
            DirTreeView1.TabIndex = 9;
            // 
            // SplitContainer1
            // 
            SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            SplitContainer1.Location = new System.Drawing.Point(0, 0);
            SplitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            SplitContainer1.Panel1.Controls.Add(TableLayoutPanel1);
            SplitContainer1.Panel1MinSize = 300;
            // 
            // SplitContainer1.Panel2
            // 
            SplitContainer1.Panel2.Controls.Add(TableLayoutPanel3);
            SplitContainer1.Panel2MinSize = 280;
            SplitContainer1.Size = new System.Drawing.Size(1324, 940);
            SplitContainer1.SplitterDistance = 736;
            SplitContainer1.SplitterWidth = 6;
            SplitContainer1.TabIndex = 0;
            // 
            // DataGridViewImageColumn1
            // 
            this.DataGridViewImageColumn1.DataPropertyName = "unbound";
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataGridViewImageColumn1.DefaultCellStyle = DataGridViewCellStyle1;
            this.DataGridViewImageColumn1.HeaderText = "Delete";
            this.DataGridViewImageColumn1.Image = (System.Drawing.Image)(resources.GetObject("DataGridViewImageColumn1.Image"));
            this.DataGridViewImageColumn1.Name = "DataGridViewImageColumn1";
            this.DataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewImageColumn1.ToolTipText = "Remove selector";
            this.DataGridViewImageColumn1.Width = 20;
            // 
            // LoC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9.0f, 20.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(SplitContainer1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "LoC";
            this.Size = new System.Drawing.Size(1324, 940);
            TableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel1.PerformLayout();
            SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }

        public LoC() : base()
        {
            InitializeComponent();
        }

        public void OpenTab()
        {
            if (!TabInitialised)
            {
                TabInitialised = true;
                // Falls back to C:\ when no value is stored under this control's Name.
                DirTreeView1.SelectFolder(Convert.ToString(ClsRegistry.RegReadValue(Name, "LoCDir", "C:\\")));
            }
        }

        public void CloseTab()
        {
            if (TabInitialised)
                ClsRegistry.RegWriteValue(Name, "LoCDir", DirTreeView1.SelectedFolder);
        }

        private void BtnAnalyse_Click(object sender, EventArgs e)
        {
            // Stays disabled until RunWorkerCompleted or BtnCancel_Click enables it again, so a
            // second RunWorkerAsync is not started while the worker is busy.
            BtnAnalyse.Enabled = false;
            RootDir = DirTreeView1.SelectedFolder;
            if (RootDir is null)
                RootDir = @"C:\";
            // Example: "D:\Src" becomes "D:\Src\".
            if (!RootDir.EndsWith(@"\"))
                RootDir += @"\";
            ModGlobal.MainForm.ShowMessage("Analysing...");
            BackgroundWorkerAnalyse.RunWorkerAsync();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Only asks the worker to cancel; Analyse is enabled again right away.
            BackgroundWorkerAnalyse.CancelAsync();
            BtnAnalyse.Enabled = true;
        }

        private void BtnInfo_Click(object sender, EventArgs e)
        {
            var frm = new AboutLinesOfCode();
            frm.ShowDialog();
        }

        private void BackgroundWorkerAnalyse_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            using (new ShowCursor(Cursors.WaitCursor))
            {
                try
                {
                    TotalCode = 0L;
                    TotalComment = 0L;
                    TotalWhiteSpace = 0L;
                    TotalXAML = 0L;
                    TotalXAMLComment = 0L;
                    NrOfXAMLFiles = 0L;
                    NrClasses = 0L;
                    Spaces.Clear();
                    Modules.Clear();
                    var files = new List<string>();
                    // Each search includes all subfolders, and the lists are joined in the order
                    // vb, frm, c, h, cs, xaml.
                    string[] fileNames = System.IO.Directory.GetFiles(RootDir, "*.vb", System.IO.SearchOption.AllDirectories);
                    files.AddRange(fileNames);
                    fileNames = System.IO.Directory.GetFiles(RootDir, "*.frm", System.IO.SearchOption.AllDirectories);
                    files.AddRange(fileNames);
                    fileNames = System.IO.Directory.GetFiles(RootDir, "*.c", System.IO.SearchOption.AllDirectories);
                    files.AddRange(fileNames);
                    fileNames = System.IO.Directory.GetFiles(RootDir, "*.h", System.IO.SearchOption.AllDirectories);
                    files.AddRange(fileNames);
                    fileNames = System.IO.Directory.GetFiles(RootDir, "*.cs", System.IO.SearchOption.AllDirectories);
                    files.AddRange(fileNames);
                    fileNames = System.IO.Directory.GetFiles(RootDir, "*.xaml", System.IO.SearchOption.AllDirectories);
                    files.AddRange(fileNames);
                    // At this point fileNames holds only the xaml search result, so UBound + 1 is
                    // its length; three xaml files give 2 + 1 = 3.
                    NrOfXAMLFiles = Information.UBound(fileNames, 1) + 1;
                    TotalFiles = files.Count;
                    long FilesDone = 0L;
                    int LastPercent = -1;
                    foreach (string FName in files)
                    {
                        string sExt = Strings.LCase(System.IO.Path.GetExtension(FName));
                        FilesDone += 1L;
                        // Example: 7 of 40 files gives 17.5, which Convert.ToInt32 rounds to 18; a
                        // report is sent only when the whole percent changes.
                        int percentComplete = Convert.ToInt32(100d * ((double)FilesDone / (double)TotalFiles));
                        if (percentComplete != LastPercent)
                        {
                            LastPercent = percentComplete;
                            BackgroundWorkerAnalyse.ReportProgress(percentComplete);
                        }

                        var StrLine = new System.IO.StreamReader(FName);
                        while (!StrLine.EndOfStream)
                        {
                            string l = StrLine.ReadLine();
                            // Stripping spaces and tabs and uppercasing makes the tests ignore
                            // indentation and case; "  Namespace Foo.Bar" becomes
                            // "NAMESPACEFOO.BAR".
                            l = l.Replace(" ", string.Empty).Replace("\t", string.Empty).ToUpper();
                            if (FName.ToUpper().EndsWith("XAML"))
                            {
                                // A XAML line counts as a comment only if it starts with an
                                // opening or closing marker; every other non-empty XAML line
                                // counts as XAML.
                                if (l.StartsWith("<!--") | l.StartsWith("-->"))
                                    TotalXAMLComment += 1L;
                                else if (l.Length == 0 | l.StartsWith(@"\n"))
                                    TotalWhiteSpace += 1L;
                                else
                                    TotalXAML += 1L;
                            }
                            else
                            {
                                // Each non-XAML line goes into exactly one of comment, white space
                                // or code.
                                if (l.StartsWith("//") | l.StartsWith("'"))
                                    TotalComment += 1L;
                                else if (l.Length == 0 | l.StartsWith(@"\n"))
                                    TotalWhiteSpace += 1L;
                                else
                                    TotalCode += 1L;
                                // These name checks run on every non-XAML line whatever its
                                // category, and only the first matching branch applies.
                                if (l.Contains("CLASS"))
                                {
                                    NrClasses += 1L;
                                }
                                else if (l.StartsWith("NAMESPACE"))
                                {
                                    // Example: "NAMESPACEFOO.BAR" gives "FOO.BAR"; a name already
                                    // in the list is skipped.
                                    string S = l.Replace("NAMESPACE", string.Empty);
                                    if (!Spaces.Contains(S))
                                    {
                                        if (!S.Equals("END"))
                                            Spaces.Add(S);
                                    }
                                }
                                else if (l.StartsWith("IMPORTS") & sExt.Equals(".vb") | l.StartsWith("USING") & !l.Contains("(") & (sExt.Equals(".c") | sExt.Equals(".cs")))
                                {
                                    // Reached for .vb lines starting with IMPORTS, or for .c and
                                    // .cs lines starting with USING that contain no "(", which
                                    // leaves out using blocks. Example: "using static
                                    // System.Math;" becomes "USINGSTATICSYSTEM.MATH;" and then
                                    // "STATIC SYSTEM.MATH", because the space after STATIC is put
                                    // back.
                                    string mName = l.Replace("IMPORTS", "").Replace("USING", "").Replace(";", string.Empty).Replace("STATIC", "STATIC ");
                                    if (!Modules.Contains(mName))
                                        Modules.Add(mName);
                                }
                            }
                        }

                        StrLine.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, such as a folder that cannot be read during GetFiles, ends
                    // the scan; RunWorkerCompleted still runs and shows the totals gathered so
                    // far.
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                }
            }
        }

        private void BackgroundWorkerAnalyse_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this on the thread that started it, so the main form can be
            // updated directly.
            ModGlobal.MainForm.ShowProgress(e.ProgressPercentage);
        }

        private void AddResult(string Feature, long Value)
        {
            ListViewItem item = ListViewResult.Items.Add(Feature);
            // Only positive values get a value cell. The namespace and module entries pass -1 to
            // show just their name, and zero totals also show no number.
            if (Value > 0L)
                item.SubItems.Add(Strings.Format(Value, "#,###,###,##0"));
        }

        private void BackgroundWorkerAnalyse_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns, also after a caught exception, and replaces the previous
            // results.
            ListViewResult.Items.Clear();
            AddResult("Analysed files", TotalFiles);
            AddResult("Lines of code (LoC)", TotalCode);
            AddResult("Lines of comment", TotalComment);
            AddResult("Lines of white space", TotalWhiteSpace);
            AddResult("Number of classes", NrClasses);
            // XAML rows appear only when at least one XAML line was counted.
            if (TotalXAML > 0L)
            {
                AddResult("xaml files", NrOfXAMLFiles);
                AddResult("Lines of xaml", TotalXAML);
                AddResult("Lines of xaml comment", TotalXAMLComment);
            }

            if (Spaces.Count > 0)
            {
                AddResult("Number of namespaces", Spaces.Count);
                // Sorting happens here for display only; the next run clears the list again.
                Spaces.Sort();
                foreach (string nSpace in Spaces)
                    AddResult("- '" + nSpace + "'", -1L);
            }

            if (Modules.Count > 0)
            {
                AddResult("Imported modules", Modules.Count);
                Modules.Sort();
                foreach (string mName in Modules)
                    AddResult("- '" + mName + "'", -1L);
            }

            string Mess = "Analysed files " + Strings.Format(TotalFiles, "#,###,###,##0");
            ModGlobal.MainForm.ShowMessage(Mess);
            BtnAnalyse.Enabled = true;
        }

        private void ListViewResult_Resize(object sender, EventArgs e)
        {
            SizeColumns((ListView)sender);
        }

        private void SizeColumns(ListView lv)
        {
            // Size columns to 20 units
            double lvSf = Math.Max(1.0d, (lv.Width - 26) / 20d);
            // The width is split into 20 units, 17 for the feature column and 3 for the value
            // column. Example: width 426 gives (426 − 26) / 20 = 20 per unit, so the columns are
            // 340 and 60. The floor of 1 stops negative widths on a very narrow list.
            lv.Columns[0].Width = Conversions.ToInteger(lvSf * 17.0d);
            lv.Columns[1].Width = Conversions.ToInteger(lvSf * 3.0d);
        }

        private void DirTreeView1_DirTreeViewNodeSelected(string SelPath, CShItem item)
        {
            // Analyse is enabled only when the selected item is a folder and its path is not "-".
            BtnAnalyse.Enabled = item is object && item.IsFolder && !SelPath.Equals("-");
        }
    }
}
