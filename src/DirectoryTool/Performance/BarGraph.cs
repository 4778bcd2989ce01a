using System;
using System.Drawing;
using System.Windows.Forms;

namespace DirectoryTool.Performance
{
    /// <summary>
    /// Shows its Title above a bar that fills Value percent (0 to 100) of its width. The
    /// Performance tab gives each score times 10, so 9.9 fills the bar almost completely.
    /// </summary>
    public class BarGraph : UserControl
    {
        private string _Title;
        private float _Value;

        public BarGraph()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
                Invalidate();
            }
        }

        public float Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = Font.Height + 2;
            var bar = new Rectangle(0, top, Width - 1, Math.Max(Height - top - 1, 1));
            e.Graphics.DrawString(_Title, Font, Brushes.Black, 0, 0);
            // Values outside 0..100 are drawn as an empty or a full bar.
            int filled = (int)(bar.Width * Math.Min(Math.Max(_Value, 0f), 100f) / 100f);
            e.Graphics.FillRectangle(Brushes.White, bar);
            e.Graphics.FillRectangle(Brushes.SteelBlue, bar.X, bar.Y, filled, bar.Height);
            e.Graphics.DrawRectangle(Pens.Gray, bar);
        }
    }
}
