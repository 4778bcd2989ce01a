/*
 * User control that shows how full a drive is as a bar. The first table column's width is set to
 * the used percentage and labelled with it, the second column takes the rest, and a third label
 * shows the total size. Loading the control or setting DriveName calls UpdateControl, which reads
 * the drive figures through GetDriveData and hides every label when the name is empty.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DirectoryTool
{
    public class DiskUtillisation : UserControl
    {
        private IContainer components;

        /// <summary>
        /// Lets the designer register the control with a container so it is disposed along with it.
        /// </summary>
        [DebuggerNonUserCode()]
        public DiskUtillisation(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// Start value, so a control placed without setting DriveName measures C: when loaded.
        /// </summary>
        private string _DriveName = "C:\\";

        [DebuggerNonUserCode()]
        public DiskUtillisation()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        internal TableLayoutPanel TableLayoutPanelBar;
        internal Label lblSize;
        internal Label lblUtil;
        internal Label lblFreeSpace;
        /// <summary>
        /// Designer layout. The column percentages set here are overwritten by SetUtilisation as
        /// soon as drive data is read.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TableLayoutPanelBar = new TableLayoutPanel();
            lblUtil = new Label();
            lblSize = new Label();
            lblFreeSpace = new Label();
            TableLayoutPanelBar.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutPanelBar
            // 
            TableLayoutPanelBar.ColumnCount = 3;
            TableLayoutPanelBar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 66.66666f));
            TableLayoutPanelBar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            TableLayoutPanelBar.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanelBar.Controls.Add(lblUtil, 0, 0);
            TableLayoutPanelBar.Controls.Add(lblSize, 2, 0);
            TableLayoutPanelBar.Controls.Add(lblFreeSpace, 1, 0);
            TableLayoutPanelBar.Dock = DockStyle.Fill;
            TableLayoutPanelBar.Location = new Point(0, 0);
            TableLayoutPanelBar.Name = "TableLayoutPanelBar";
            TableLayoutPanelBar.RowCount = 1;
            TableLayoutPanelBar.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanelBar.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanelBar.Size = new Size(755, 59);
            TableLayoutPanelBar.TabIndex = 0;
            // 
            // lblUtil
            // 
            lblUtil.AutoSize = true;
            lblUtil.BackColor = Color.Gray;
            lblUtil.BorderStyle = BorderStyle.FixedSingle;
            lblUtil.Dock = DockStyle.Fill;
            lblUtil.Font = new Font("Arial", 8.0f);
            lblUtil.ForeColor = Color.White;
            lblUtil.Location = new Point(3, 3);
            lblUtil.Margin = new Padding(3, 3, 0, 3);
            lblUtil.Name = "lblUtil";
            lblUtil.Size = new Size(469, 53);
            lblUtil.TabIndex = 3;
            lblUtil.Text = "30%";
            lblUtil.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSize
            // 
            lblSize.Anchor = AnchorStyles.Right;
            lblSize.AutoSize = true;
            lblSize.Font = new Font("Arial", 10.0f);
            lblSize.Location = new Point(708, 18);
            lblSize.Margin = new Padding(0);
            lblSize.Name = "lblSize";
            lblSize.Size = new Size(47, 23);
            lblSize.TabIndex = 0;
            lblSize.Text = "Size";
            // 
            // lblFreeSpace
            // 
            lblFreeSpace.AutoSize = true;
            lblFreeSpace.BorderStyle = BorderStyle.FixedSingle;
            lblFreeSpace.Dock = DockStyle.Fill;
            lblFreeSpace.Font = new Font("Arial", 7.875f);
            lblFreeSpace.Location = new Point(472, 3);
            lblFreeSpace.Margin = new Padding(0, 3, 3, 3);
            lblFreeSpace.Name = "lblFreeSpace";
            lblFreeSpace.Size = new Size(233, 53);
            lblFreeSpace.TabIndex = 4;
            lblFreeSpace.Text = "FreeSpace";
            lblFreeSpace.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // DiskUtillisation
            // 
            Controls.Add(TableLayoutPanelBar);
            Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "DiskUtillisation";
            Size = new Size(755, 59);
            Load += DiskUtillisation_Load;
            TableLayoutPanelBar.ResumeLayout(false);
            TableLayoutPanelBar.PerformLayout();
            ResumeLayout(false);
        }

        private void DiskUtillisation_Load(object sender, EventArgs e)
        {
            // Clears the designer's placeholder text before the first update.
            lblFreeSpace.Text = "";
            UpdateControl();
        }

        /// <summary>
        /// Clamps to 0..100, turns the bar red above 90 percent, and splits the first two columns
        /// into used and free. Example: 95.4 shows "95%" on red with widths 95.4 and 4.6.
        /// </summary>
        private void SetUtilisation(float Value)
        {
            if (Value < 0f)
                Value = 0f;
            if (Value > 100f)
                Value = 100f;

            lblUtil.BackColor = Value > 90f ? Color.IndianRed : Color.DodgerBlue;
            lblUtil.Text = Strings.Format(Value, "0") + "%";
            TableLayoutPanelBar.SuspendLayout();
            TableLayoutPanelBar.ColumnStyles[0].Width = Value;
            TableLayoutPanelBar.ColumnStyles[1].Width = 100f - Value;
            TableLayoutPanelBar.ResumeLayout();
        }

        public string DriveName
        {
            get
            {
                return _DriveName;
            }
            set
            {
                // Assigning the current name again does not re-read the drive.
                if (object.Equals(_DriveName, value))
                    return;
                _DriveName = value;
                UpdateControl();
            }
        }

        /// <summary>
        /// A failed read leaves visibility as it was, so labels hidden for an empty name stay
        /// hidden while the bar is set to 0 and the size to "???".
        /// </summary>
        private void UpdateControl()
        {
            if (_DriveName == string.Empty)
            {
                lblUtil.Visible = false;
                lblFreeSpace.Visible = false;
                lblSize.Visible = false;
            }
            else if (GetDriveData())
            {
                lblUtil.Visible = true;
                lblFreeSpace.Visible = true;
                lblSize.Visible = true;
            }
        }

        private bool GetDriveData()
        {
            try
            {
                // UNC shares are not supported by DriveInfo, nor, under Mono, a Linux mount of no
                // /dev device (it measures "/" for a tmpfs), so the Win32 free space query is
                // used. It measures the space available to the caller, not the total free space.
                if (_DriveName.StartsWith("\\\\") || _DriveName.StartsWith("/"))
                {
                    // Example: 100 GB total with 25 GB available to the caller gives 75 percent.
                    // When the call returns false the method still returns true, so the labels are
                    // shown with a 0 bar and size "###".
                    if (ModGlobal.NativeMethods.GetDiskFreeSpaceEx(_DriveName, out ulong FreeBytesAvailable, out long TotalNumberOfBytes, out ulong TotalNumberOfFreeBytes))
                    {
                        double util = (1 - FreeBytesAvailable / (double)TotalNumberOfBytes) * 100;
                        SetUtilisation(Convert.ToSingle(util));
                        lblSize.Text = ModGlobal.FormatDiskSize(TotalNumberOfBytes);
                    }
                    else
                    {
                        SetUtilisation(0f);
                        lblSize.Text = "###";
                    }
                }
                else
                if (_DriveName.StartsWith("::"))
                {
                    // Names starting with "::" are shown as an empty drive of size 0.
                    SetUtilisation(0f);
                    lblSize.Text = ModGlobal.FormatDiskSize(0d);
                }
                else
                {
                    // An invalid drive name makes DriveInfo throw, which ends in the catch below.
                    var di = new DriveInfo(_DriveName);
                    double util = (1 - di.AvailableFreeSpace / (double)di.TotalSize) * 100;
                    SetUtilisation(Convert.ToSingle(util));
                    lblSize.Text = ModGlobal.FormatDiskSize(di.TotalSize);
                }
                return true;
            }
            catch
            {
                // Any exception gives a 0 bar, size "???" and false, so UpdateControl does not
                // switch the labels on.
                SetUtilisation(0f);
                lblSize.Text = "???";
                return false;
            }
        }

    }
}
