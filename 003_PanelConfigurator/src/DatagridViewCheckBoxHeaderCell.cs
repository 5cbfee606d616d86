// A column header cell with a check box: a click on the box flips it and raises OnCheckBoxClicked
// with the new state (FormPanelUpload's job columns, FormSearchIPResult's selection column).
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PanelConfigurator
{
    public delegate void CheckBoxClickedHandler(bool state);

    class DatagridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        private Rectangle checkBoxBounds;
        private bool isChecked;
        public event CheckBoxClickedHandler OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            checkBoxBounds = new Rectangle(cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Y + 4, size.Width, size.Height);
            CheckBoxRenderer.DrawCheckBox(graphics, checkBoxBounds.Location, isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            Rectangle cell = DataGridView.GetCellDisplayRectangle(ColumnIndex, -1, false);
            if (checkBoxBounds.Contains(cell.X + e.X, cell.Y + e.Y))
            {
                isChecked = !isChecked;
                OnCheckBoxClicked?.Invoke(isChecked);
                DataGridView.InvalidateCell(this);
            }
            base.OnMouseClick(e);
        }
    }
}
