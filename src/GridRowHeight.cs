using System;
using System.Drawing;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// Mono's row auto size (AutoSizeRowsMode) leaves the cells' Padding out of a row's height, so
    /// a padded row clips its text to nothing. Given as the row's MinimumHeight, this makes room
    /// for the text, the padding and what Mono draws around them; on .NET, whose auto size counts
    /// the padding, the row stays as it is.
    /// </summary>
    internal static class GridRowHeight
    {
        public static int Of(DataGridViewRow row)
        {
            if (Type.GetType("Mono.Runtime") == null) return row.MinimumHeight;
            int height = row.MinimumHeight;
            foreach (DataGridViewCell cell in row.Cells)
            {
                DataGridViewCellStyle style = cell.InheritedStyle;
                Size text = TextRenderer.MeasureText(Convert.ToString(cell.FormattedValue), style.Font);
                // Mono draws the text 4 px inside the border and padding, and a line takes a
                // fraction of a pixel more than it measures.
                height = Math.Max(height, text.Height + style.Padding.Vertical + 5);
            }
            return height;
        }
    }
}
