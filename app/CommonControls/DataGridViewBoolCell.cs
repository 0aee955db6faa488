/*
 * Draws each cell of a DataGridView column as a small centred square instead of text. The square
 * is filled green when the value counts as true and white otherwise, and it always has a black
 * outline. DataGridViewBoolColumn sets this cell as its template, so every cell of that column is
 * painted this way.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonControls {
    public class DataGridViewBoolCell : DataGridViewTextBoxCell {
        public DataGridViewBoolCell() { }
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
                                      int rowIndex, DataGridViewElementStates cellState,
                                      object value, object formattedValue, string errorText,
                                      DataGridViewCellStyle cellStyle,
                                      DataGridViewAdvancedBorderStyle advancedBorderStyle,
                                      DataGridViewPaintParts paintParts) {
            // Empty strings are passed as the value and the formatted value, so the base paints
            // background, border and selection but draws no text under the square.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                       cellState, string.Empty, string.Empty, errorText,
                       cellStyle, advancedBorderStyle, paintParts);
            bool flaga;
            // An int counts as true only when it is exactly 1, so 0, 2 or -1 all paint white. Any
            // other value is unboxed as bool, and null or a value of another type throws inside
            // the try and falls back to false.
            if (value is int) {
                try {
                    flaga = ((int) value == 1);
                } catch {
                    flaga = false;
                }
            } else {
                try {
                    flaga = (bool) value;
                } catch {
                    flaga = false;
                }
            }
            Rectangle r = cellBounds;
            if (flaga) {
                // The 8 by 8 square is centred in the cell: for a 100 by 20 cell at (0,0), it
                // starts at (46,6).
                graphics.FillRectangle(Brushes.LimeGreen,
                                       r.X + (r.Width / 2 - 4),
                                       r.Y + (r.Height / 2 - 4),
                                       8, 8);
            } else {
                graphics.FillRectangle(Brushes.White,
                                       r.X + (r.Width / 2 - 4),
                                       r.Y + (r.Height / 2 - 4),
                                       8, 8);
            }
            graphics.DrawRectangle(Pens.Black, r.X + (r.Width / 2 - 4), r.Y + (r.Height / 2 - 4), 8, 8);
        }
    }
    public class DataGridViewBoolColumn : DataGridViewTextBoxColumn {
        public DataGridViewBoolColumn() {
            CellTemplate = new DataGridViewBoolCell();
        }
    }
}
