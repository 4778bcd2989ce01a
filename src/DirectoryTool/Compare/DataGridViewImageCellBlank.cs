/*
 * Image cell that returns null as its new-row value, so the grid's blank new row shows no image.
 */
using System.Windows.Forms;

namespace DirectoryTool.Compare;

internal class DataGridViewImageCellBlank : DataGridViewImageCell
{
    public DataGridViewImageCellBlank()
    {
    }

    public DataGridViewImageCellBlank(bool valueIsIcon) : base(valueIsIcon)
    {
    }

    public override object DefaultNewRowValue => null;
}
