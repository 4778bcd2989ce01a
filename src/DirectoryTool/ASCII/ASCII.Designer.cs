using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace DirectoryTool.ASCII
{
    [DesignerGenerated()]
    public partial class ASCII : UserControl, IBasicTab
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing
                    && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal ListView ListView1;
        internal ColumnHeader HeaderDec;
        internal ColumnHeader HeaderHex;
        internal ColumnHeader HeaderChar;
        internal ColumnHeader HeaderName;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ListView1 = new ListView();
            HeaderDec = new ColumnHeader();
            HeaderHex = new ColumnHeader();
            HeaderChar = new ColumnHeader();
            HeaderName = new ColumnHeader();
            SuspendLayout();
            // 
            // ListView1
            // 
            ListView1.BackColor = Color.White;
            ListView1.BorderStyle = BorderStyle.FixedSingle;
            ListView1.Columns.AddRange(new ColumnHeader[] { HeaderDec, HeaderHex, HeaderChar, HeaderName });
            ListView1.Dock = DockStyle.Fill;
            ListView1.Font = new Font("Arial", 10f);
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.Location = new Point(0, 0);
            ListView1.Margin = new Padding(0);
            ListView1.Name = "ListView1";
            ListView1.Size = new Size(910, 547);
            ListView1.TabIndex = 5;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            // 
            // HeaderDec
            // 
            HeaderDec.Text = "Dec";
            HeaderDec.Width = 80;
            // 
            // HeaderHex
            // 
            HeaderHex.Text = "Hex";
            HeaderHex.TextAlign = HorizontalAlignment.Right;
            HeaderHex.Width = 80;
            // 
            // HeaderChar
            // 
            HeaderChar.Text = "Char";
            HeaderChar.TextAlign = HorizontalAlignment.Center;
            HeaderChar.Width = 80;
            // 
            // HeaderName
            // 
            HeaderName.Text = "Name";
            HeaderName.Width = 120;
            // 
            // ASCII
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(234, 234, 234);
            Controls.Add(ListView1);
            Name = "ASCII";
            Size = new Size(910, 547);
            ResumeLayout(false);
        }
    }
}
