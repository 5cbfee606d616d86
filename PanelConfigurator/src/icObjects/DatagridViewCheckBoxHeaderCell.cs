/*
 * Draws a 13-pixel check box centred in a column header and flips it when a click lands inside
 * that box. Paint stores where the box is, and OnMouseClick tests clicks against that stored
 * rectangle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator.icObjects
{
    /// <summary>
    /// A column header with a check box in it; a click on the box flips it and raises
    /// OnCheckBoxClicked with the new state, which the form applies to every row.
    /// </summary>
    public class DatagridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        private bool isChecked;
        /// <summary>
        /// Set only by Paint, so it stays empty until the first paint and earlier clicks never
        /// toggle.
        /// </summary>
        private Rectangle boxBounds;

        public event CheckBoxClickedHandler OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts);
            // Centres the box; for a cell at X=100 with width 60, left = 100 + (60-13)/2 = 123 by
            // integer division.
            boxBounds = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(graphics, boxBounds, isChecked ? ButtonState.Checked : ButtonState.Normal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            Rectangle cell = DataGridView.GetCellDisplayRectangle(ColumnIndex, -1, false);
            // e.X and e.Y are relative to the cell, so the cell's display origin is added before
            // comparing with boxBounds.
            if (boxBounds.Contains(cell.X + e.X, cell.Y + e.Y))
            {
                isChecked = !isChecked;
                OnCheckBoxClicked?.Invoke(isChecked);
                // Repaints the header so the new state shows.
                DataGridView.InvalidateCell(this);
            }
            base.OnMouseClick(e);
        }
    }
}
