using System;
using System.Windows.Forms;

namespace DirectoryTool
{
    /// <summary>
    /// Shows a cursor while the instance lives and restores the one before it on Dispose, so
    /// "using (new ShowCursor(Cursors.WaitCursor))" marks a block as busy. Instances nest.
    /// </summary>
    public class ShowCursor : IDisposable
    {
        private readonly Cursor OldCursor;

        public ShowCursor(Cursor aCursor)
        {
            OldCursor = Cursor.Current;
            Cursor.Current = aCursor;
        }

        public void Dispose()
        {
            Cursor.Current = OldCursor;
        }
    }
}
