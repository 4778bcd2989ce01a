using System.Drawing;
using System.Windows.Forms;

namespace DirectoryTool
{
    /// <summary>
    /// The images of file lists: a folder (index 0) and a file (index 1), small and large
    /// </summary>
    public static class FileImageListManager
    {
        private static ImageList SmallImageList;
        private static ImageList LargeImageList;

        /// <summary>
        /// Gives the list view the small or large images, as its state images if forStateImages is set
        /// </summary>
        public static void SetListViewImageList(ListView listView, bool forLargeIcons, bool forStateImages)
        {
            ImageList Images = forLargeIcons ? LargeImageList ??= CreateImageList(32) : SmallImageList ??= CreateImageList(16);
            if (forStateImages)
                listView.StateImageList = Images;
            else if (forLargeIcons)
                listView.LargeImageList = Images;
            else
                listView.SmallImageList = Images;
        }

        public static int GetIconIndex(ClsFile file)
        {
            return file.IsDirectory() ? 0 : 1;
        }

        private static ImageList CreateImageList(int size)
        {
            var Images = new ImageList() { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(size, size) };
            int u = size / 16;
            // A yellow folder with its tab.
            var Folder = new Bitmap(size, size);
            using (var g = Graphics.FromImage(Folder))
            {
                g.FillRectangle(Brushes.Goldenrod, u, 3 * u, 6 * u, 2 * u);
                g.FillRectangle(Brushes.Gold, u, 4 * u, 14 * u, 10 * u);
                g.DrawRectangle(Pens.DarkGoldenrod, u, 4 * u, 14 * u - 1, 10 * u - 1);
            }
            Images.Images.Add("Directory", Folder);
            // A white sheet with lines of text.
            var Sheet = new Bitmap(size, size);
            using (var g = Graphics.FromImage(Sheet))
            {
                g.FillRectangle(Brushes.White, 3 * u, u, 10 * u, 14 * u);
                g.DrawRectangle(Pens.Gray, 3 * u, u, 10 * u - 1, 14 * u - 1);
                for (int y = 4 * u; y < 13 * u; y += 3 * u)
                    g.FillRectangle(Brushes.SteelBlue, 5 * u, y, 6 * u, u);
            }
            Images.Images.Add("File", Sheet);
            return Images;
        }
    }
}
