/*
 * Draws a DataGridView checkbox cell whose look depends only on an Enabled flag, not on the cell's
 * value. Paint fills the background and border itself and then draws a mixed-state glyph, which is
 * normal when enabled and greyed when not. Clone carries the flag over so that copied cells keep
 * it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        /// <summary>
        /// Defaults to false, so a new cell paints greyed until Enabled is set.
        /// </summary>
        private bool enabledValue;

        public bool Enabled
        {
            get
            {
                return enabledValue;
            }

            set
            {
                enabledValue = value;
            }
        }

        //From DataGridViewCellを継承するときに必要になるメンバオーバーライド
        public override object Clone()
        {
            // The base clone does not carry this subclass's field, so Enabled is copied onto the
            // new cell here.
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, System.Windows.Forms.DataGridViewElementStates elementState, object value, object formattedVwqalue, string errorText, System.Windows.Forms.DataGridViewCellStyle cellStyle, System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle, System.Windows.Forms.DataGridViewPaintParts paintParts)
        {
            // The cell is filled with BackColor whether or not it is selected, because base.Paint
            // is never called.
            SolidBrush brs = new SolidBrush(cellStyle.BackColor);
            graphics.FillRectangle(brs, cellBounds);
            brs.Dispose();
            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            Rectangle borderRectangle = cellBounds;
            Rectangle borderWidths = this.BorderWidths(advancedBorderStyle);
            //描画する範囲から外枠のサイズを取り除く
            borderRectangle.X += borderWidths.X;
            borderRectangle.Y += borderWidths.Y;
            borderRectangle.Height -= borderWidths.Height;
            borderRectangle.Width -= borderWidths.Width;


            // Centres the glyph by offsetting 7 pixels from the cell's midpoint: a cell at X=10
            // with width 40 gives X = 10 + 20 - 7 = 23.
            Point p = new Point(cellBounds.X + cellBounds.Width / 2 - 7, cellBounds.Y + cellBounds.Height / 2 - 7);
            if (enabledValue)
                CheckBoxRenderer.DrawCheckBox(graphics, p, System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal);
            else
                CheckBoxRenderer.DrawCheckBox(graphics, p, System.Windows.Forms.VisualStyles.CheckBoxState.MixedDisabled);
        }
    }
}
