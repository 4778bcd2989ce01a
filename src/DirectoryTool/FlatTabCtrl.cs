using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DirectoryTool.FlatTabControl
{
    /// <summary>
    /// A TabControl that draws its own flat tab headers, each with its image from ImageList, on
    /// MyBackColor.
    /// </summary>
    public class FlatTabCtrl : TabControl
    {
        private Color _MyBackColor = SystemColors.Control;

        public FlatTabCtrl(IContainer container)
        {
            container.Add(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// The colour behind the tab headers.
        /// </summary>
        public Color MyBackColor
        {
            get { return _MyBackColor; }
            set
            {
                _MyBackColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var back = new SolidBrush(MyBackColor))
                e.Graphics.FillRectangle(back, ClientRectangle);
            for (int i = 0; i < TabCount; i++)
                DrawTab(e.Graphics, i);
        }

        /// <summary>
        /// The selected tab takes its page's colour, the others stay on MyBackColor.
        /// </summary>
        private void DrawTab(Graphics g, int index)
        {
            TabPage page = TabPages[index];
            Rectangle rect = GetTabRect(index);
            using (var brush = new SolidBrush(index == SelectedIndex ? page.BackColor : MyBackColor))
                g.FillRectangle(brush, rect);
            g.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);

            Rectangle textRect = rect;
            if (ImageList != null && page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count)
            {
                Image image = ImageList.Images[page.ImageIndex];
                g.DrawImage(image, rect.X + 2, rect.Y + (rect.Height - image.Height) / 2, image.Width, image.Height);
                textRect = new Rectangle(rect.X + image.Width + 2, rect.Y, rect.Width - image.Width - 2, rect.Height);
            }
            TextRenderer.DrawText(g, page.Text, Font, textRect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding | TextFormatFlags.NoClipping);
        }
    }
}
