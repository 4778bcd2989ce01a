using System.Windows.Forms;
using System.Drawing;

namespace DirectoryTool
{
    /// <summary>
    /// Text box that draws its own text so the text can be aligned vertically. UserPaint replaces
    /// the native drawing, and Selectable is turned off. AutoSize is disabled so the height can
    /// exceed one line, which is what makes vertical alignment visible.
    /// </summary>
    public class TextBoxEx : TextBox
    {
        public enum VerticalAlignment
        {
            Top,
            Center,
            Bottom,
        }

        private VerticalAlignment _VerticalAlign = VerticalAlignment.Top;

        public TextBoxEx() : base()
        {
            this.SetStyle(ControlStyles.Selectable, false);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.AutoSize = false;
        }

        public VerticalAlignment VerticalAlign
        {
            get
            {
                return _VerticalAlign;
            }
            set
            {
                // Repainting happens only on a real change.
                if (_VerticalAlign == value)
                    return;

                _VerticalAlign = value;
                this.Invalidate();
            }
        }


        /// <summary>
        /// Only the clip rectangle is filled, while the text is laid out relative to the whole
        /// control so a partial repaint draws it in the same place.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;

            // color the background
            using (SolidBrush backing = new SolidBrush(BackColor))
            {
                g.FillRectangle(backing, pe.ClipRectangle);
            }

            // setup up the basic string format for drawing
            StringFormat fmt = new StringFormat();

            // align the horizontal text
            switch (TextAlign)
            {
                case HorizontalAlignment.Left:
                    fmt.Alignment = StringAlignment.Near;
                    break;

                case HorizontalAlignment.Center:
                    fmt.Alignment = StringAlignment.Center;
                    break;

                case HorizontalAlignment.Right:
                    fmt.Alignment = StringAlignment.Far;
                    break;
            }

            // align the vertical text
            switch (_VerticalAlign)
            {
                case VerticalAlignment.Top:
                    fmt.LineAlignment = StringAlignment.Near;
                    break;

                case VerticalAlignment.Center:
                    fmt.LineAlignment = StringAlignment.Center;
                    break;

                case VerticalAlignment.Bottom:
                    fmt.LineAlignment = StringAlignment.Far;
                    break;
            }

            // turn off wrapping when WordWrap is disabled
            if (!this.WordWrap)
                fmt.FormatFlags |= StringFormatFlags.NoWrap;

            // draw the text here
            using (SolidBrush ink = new SolidBrush(this.ForeColor))
            {
                g.DrawString(this.Text, this.Font, ink, this.ClientRectangle, fmt);
            }
        }


    }
}
