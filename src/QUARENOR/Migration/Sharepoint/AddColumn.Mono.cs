using System;
using System.Windows.Forms;

namespace QUARENOR.Migration.Sharepoint
{
    public partial class AddColumn
    {
        /// <summary>
        /// Holds the dialog to its MinimumSize, as Windows does and Mono does not: the sizes the
        /// column type handler sets would otherwise cut off the Add Column and Cancel buttons.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, Math.Max(width, MinimumSize.Width), Math.Max(height, MinimumSize.Height), specified);
        }
    }
}
