/*
 * A Windows Forms user control that shows a byte buffer in a virtual-mode DataGridView, either as
 * two-digit hex or as single characters. The grid stores no values itself: CellValueNeeded asks
 * ModGlobal.MainForm.DirHexEdit.SupplyData for each visible cell, and CellValuePushed parses an
 * edited cell into a byte and hands it to StoreData. Column 0 holds the row address and the
 * remaining columns hold data, with a byte address of RowIndex * 32 + (column - 1). Adjustwith
 * recomputes column widths and headers whenever the column count or the inner grid's client size
 * changes. Scroll and selection changes are passed on as parameterless events.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.HexEdit
{
    [DesignerGenerated()]
    public class GridView : UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Raised from the inner grid's Scroll with no arguments, so handlers must read the grid
        /// state themselves.
        /// </summary>
        public delegate void Grid_ScrollEventHandler();
        public event Grid_ScrollEventHandler Grid_Scroll;

        // Wird ausgelöst, wenn die Auswahl geändert wird
        public delegate void Grid_SelChangedEventHandler();
        /// <summary>
        /// Raised on every SelectionChanged of the inner grid, including changes caused by the Rows
        /// setter moving the current cell.
        /// </summary>
        public event Grid_SelChangedEventHandler Grid_SelChanged;

        // UserControl überschreibt Dispose, um die Komponentenliste zu bereinigen.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
            SuspendLayout();
            // 
            // DataGridView1
            // 
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.AllowUserToDeleteRows = false;
            DataGridView1.AllowUserToResizeColumns = false;
            DataGridView1.AllowUserToResizeRows = false;
            DataGridView1.BackgroundColor = Color.FromArgb(224, 224, 224);
            DataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Arial Narrow", 5F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            DataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DataGridView1.ColumnHeadersHeight = 20;
            DataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            DataGridView1.Dock = DockStyle.Fill;
            DataGridView1.Location = new Point(0, 0);
            DataGridView1.Margin = new Padding(0);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.ScrollBars = ScrollBars.None;
            DataGridView1.Size = new Size(273, 286);
            DataGridView1.TabIndex = 0;
            DataGridView1.VirtualMode = true;
            DataGridView1.CellValueNeeded += DataGridView1_CellValueNeeded;
            DataGridView1.CellValuePushed += DataGridView1_CellValuePushed;
            DataGridView1.Scroll += DataGridView1_Scroll;
            DataGridView1.SelectionChanged += DataGridView1_SelectionChanged;
            DataGridView1.ClientSizeChanged += GridView_ClientSizeChanged;
            // 
            // GridView
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(DataGridView1);
            Margin = new Padding(1);
            Name = "GridView";
            Size = new Size(273, 286);
            ((System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
            ResumeLayout(false);
        }

        internal DataGridView DataGridView1;
        /// <summary>
        /// Starts as Hex because Hex is the enum's zero value.
        /// </summary>
        private TyDisplaymode m_displayMode;

        /// <summary>
        /// Adjustwith runs after InitializeComponent because it needs DataGridView1 to exist. With
        /// no columns yet, it only sets the row header width and hides the row headers.
        /// </summary>
        public GridView()
        {
            // Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();

            // Fügen Sie Initialisierungen nach dem InitializeComponent()-Aufruf hinzu
            Adjustwith();
        }
        public TyDisplaymode Displaymode
        {
            get
            {
                return m_displayMode;
            }

            // Only the scroll bars change here. Header texts and the address column are refreshed
            // by Adjustwith, so set the mode before Colums.
            set
            {
                m_displayMode = value;

                if (m_displayMode == TyDisplaymode.Hex)
                    DataGridView1.ScrollBars = ScrollBars.Vertical;
                else
                    DataGridView1.ScrollBars = ScrollBars.None;
            }
        }

        public int Colums
        {
            get
            {
                // Counts data columns only, so an empty grid gives -1.
                return DataGridView1.ColumnCount - 1;
            }

            set
            {
                // eine zusätzliche Spalte für die Adressierung
                // Spaltenzahl reguliert die Breite des Grids
                DataGridView1.ColumnCount = value + 1;

                // Runs after ColumnCount is assigned so the new columns exist to be sized.
                Adjustwith();

                // Spalte für die Adresse darf nicht geändert werden
                DataGridView1.Columns[0].ReadOnly = true;
            }
        }

        /// <summary>
        /// In Hex mode this reads the current width of column 0, or -1 when that column does not
        /// exist yet. Asc and any other mode report 0, which Adjustwith uses to hide the address
        /// column. The setter ignores the mode.
        /// </summary>
        public int AdressRowWidth
        {
            get
            {
                switch (m_displayMode)
                {
                    case TyDisplaymode.Hex:
                        {
                            try
                            {
                                return DataGridView1.Columns[0].Width;
                            }
                            catch
                            {
                                return -1;
                            }
                        }

                    case TyDisplaymode.Asc:
                        {
                            return 0;
                        }
                    default:
                        {
                            return 0;
                        }
                }
            }

            set
            {
                if (DataGridView1.Columns.Count > 0)
                    DataGridView1.Columns[0].Width = value;


            }
        }

        /// <summary>
        /// Splits the grid width evenly over the data columns using integer division. For example,
        /// a width of 273, an address width of 60 and 33 grid columns give (273 - 60 - 2) / 32 = 6.
        /// In Asc mode the same grid gives (273 - 0 - 2) / 32 = 8.
        /// </summary>
        private void Adjustwith()
        {
            try
            {
                int intAW;
                // With two or fewer grid columns, the data width falls back to 1. Because row
                // headers are hidden further down, the RowHeadersWidth branch only applies while
                // they are still visible.
                if (DataGridView1.ColumnCount > 2)
                {
                    // die Breite errechnet sich aus GridViewwidth mit allen anderen Merkmalen = (GridViewwidth-ADRowWidth)/Columns
                    if (DataGridView1.RowHeadersVisible)
                        intAW = (DataGridView1.Width - DataGridView1.RowHeadersWidth - AdressRowWidth - 2) / (DataGridView1.ColumnCount - 1);
                    else
                        intAW = (DataGridView1.Width - AdressRowWidth - 2) / (DataGridView1.ColumnCount - 1);
                }
                else
                    intAW = 1;

                // Failures while resizing or labelling are swallowed here. The outer MsgBox only
                // reports errors from the width calculation.
                try
                {
                    DataGridView1.RowHeadersWidth = 30;

                    // RowHeader unsichtbar
                    DataGridView1.RowHeadersVisible = false;

                    if (DataGridView1.Columns.Count > 0)
                    {

                        // Breite Adresszeile; a width below the column's MinimumWidth throws, so the
                        // Asc grid's width 0 left its data columns unsized: it hides the column.
                        DataGridView1.Columns[0].Visible = AdressRowWidth > 0;
                        if (AdressRowWidth > 0)
                            DataGridView1.Columns[0].Width = AdressRowWidth;

                        // Adressierungszeile rechtsbündig

                        DataGridView1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        var loopTo = DataGridView1.Columns.Count - 1;
                        for (int i = 1; i <= loopTo; i++)
                        {
                            // Breite Spalten
                            DataGridView1.Columns[i].Width = intAW;
                            // A new 9-point style is created for every data column header on every
                            // pass.
                            var TmpFont = new DataGridViewCellStyle() { Font = new Font("arial", 9f, FontStyle.Regular) };
                            DataGridView1.Columns[i].HeaderCell.Style = TmpFont;
                        }

                        var loopTo1 = DataGridView1.ColumnCount - 1;
                        for (int i = 1; i <= loopTo1; i++)
                        {
                            // die Adressen nur im Hexmodus
                            string myStr = Conversion.Hex(i - 1);
                            if (myStr.Length < 2)
                                myStr = "0" + myStr;

                            DataGridView1.Columns[i].HeaderText = m_displayMode == TyDisplaymode.Hex ? myStr : string.Empty;
                        }
                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, "Gridview.Columns.Set");
            }
        }

        public int Rows
        {
            get
            {
                // This count includes the last row, which CellValueNeeded always leaves blank.
                return DataGridView1.RowCount;
            }

            set
            {
                // The current cell goes to the first row first (column 1: the text grid hides
                // column 0). Mono drops surplus rows one at a time, and each drop that meets the
                // current cell moves it and clears the selection over every cell.
                if (DataGridView1.RowCount > 0)
                    DataGridView1.CurrentCell = DataGridView1[1, 0];
                DataGridView1.RowCount = value;
            }
        }



        /// <summary>
        /// Wired to the inner grid's ClientSizeChanged. Because the grid is docked to fill the
        /// control, it follows the control's resizing.
        /// </summary>
        private void GridView_ClientSizeChanged(object sender, EventArgs e)
        {
            Adjustwith();
        }

        private void DataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // With RowCount 5, only rows 0 to 3 receive values.
            if (e.RowIndex == DataGridView1.RowCount - 1)
                // letzte Zeile, nie füllen
                return;

            // The address is not padded: row 3 shows "60", and row 0 shows "0".
            if (e.ColumnIndex == 0)
                // erste Spalte Adresse
                e.Value = Conversion.Hex(e.RowIndex * 32);

            // andere Spalten
            else
            {
                // Row 2, column 5 gives 2 * 32 + 4 = 68.
                int myadr = e.RowIndex * 32 + (e.ColumnIndex - 1);
                string xa = "";
                int mypeek = ModGlobal.MainForm.DirHexEdit.SupplyData(myadr);
                // A return value of -1 from SupplyData leaves the cell blank.
                if (mypeek != -1)
                {
                    switch (m_displayMode)
                    {
                        case TyDisplaymode.Hex:

                            {
                                // A value of 10 becomes "A", which is then padded to "0A".
                                xa = Conversion.Hex(mypeek);
                                if (xa.Length < 2)
                                    xa = "0" + xa;
                                break;
                            }

                        case TyDisplaymode.Asc:
                            {
                                // The value is cast straight to a char with no filtering of
                                // control codes. In any mode other than Hex or Asc, xa stays
                                // empty.
                                xa = ((char)mypeek).ToString();
                                break;
                            }

                    }
                }
                else
                    xa = "";
                e.Value = xa;
            } // DataGridView1_CellValueNeeded
        }


        private int HexCharVal(string achar)
        {
            // only 0-9 a-f A-F allowed

            int r = Strings.Asc(Strings.UCase(achar));
            // Codes 48-57 ('0'-'9') are digits, and 65-70 are letters after upper-casing; e.g.
            // 'F' = 70 gives 70 - 65 + 10 = 15. Other characters raise a FormatException.
            if (r >= 48 && r <= 57)
                // nur 0-9
                return r - 48;
            else if (r >= 65 && r <= 70)
                return r - 65 + 10;
            else
                throw new FormatException(achar);
        }// HexCharVal

        /// <summary>
        /// Expects one or two hex digits and reads only the first two characters. "7" is padded to
        /// "07" and gives 7. "3C" gives 3 * 16 + 12 = 60. CellValuePushed screens out null and
        /// empty input before calling this.
        /// </summary>
        private int HexToByte(string aStr)
        {
            if (aStr != null && aStr.Length == 1)
                aStr = "0" + aStr;

            string myStr = aStr.Substring(1, 1);
            string myStr2 = aStr.Substring(0, 1);
            int n1 = HexCharVal(myStr);
            int n2 = HexCharVal(myStr2);
            return n2 * 0x10 + n1;

        }//HexToByte

        /// <summary>
        /// Edits that are not strings, or are empty, are ignored. In Asc mode the first character's
        /// code is used, and a code above 255 raises an OverflowException. In Hex mode an invalid
        /// digit raises a FormatException. Both exceptions end the method without storing anything;
        /// any other exception propagates.
        /// </summary>
        private void DataGridView1_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            string n = e.Value as string;
            byte b = 0;
            if (string.IsNullOrEmpty(n))
                return;
            try
            {
                switch (m_displayMode)
                {
                    case TyDisplaymode.Asc:
                        {
                            b = Convert.ToByte(Strings.Asc(n));
                            break;
                        }
                    case TyDisplaymode.Hex:
                        {
                            b = Convert.ToByte(HexToByte(n));
                            break;
                        }
                }
            }
            catch (Exception ex) when (ex is OverflowException || ex is FormatException)
            {
                return;
            }
            // Uses the same address formula as CellValueNeeded: row 1, column 1 gives 32.
            int myPos = e.RowIndex * 32 + e.ColumnIndex - 1;
            ModGlobal.MainForm.DirHexEdit.StoreData(myPos, b);

        }

        private void DataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            Grid_Scroll?.Invoke();
        }

        private void DataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            Grid_SelChanged?.Invoke();
        }

        /// <summary>
        /// Hex shows two-digit values with address labels and a vertical scroll bar. Asc shows
        /// characters with the address column hidden.
        /// </summary>
        public enum TyDisplaymode
        {
            Hex = 0,
            Asc = 1
        }

    }
}
