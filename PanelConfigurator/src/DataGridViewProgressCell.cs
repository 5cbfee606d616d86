/*
 * Shows an integer percentage in a DataGridView cell as a coloured bar, with the value and a
 * percent sign drawn over it. The cell derives from the image cell but gives the grid a shared 1x1
 * empty bitmap as its formatted value, so Paint draws from the raw value instead. Paint lets the
 * base draw everything but the content, then adds the bar and the text. The bar colour is kept on
 * each cell instance, and Clone and SetProgressBarColor set it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace PanelConfigurator
{
    class DataGridViewProgressCell : DataGridViewImageCell
    {
        //(4)formattedValueを表すイメージ（空のデータのみ）
        static System.Drawing.Image emptyImage;

        /// <summary>
        /// Bar colour for this cell instance only; it is not taken from the cell style and stays
        /// Color.Empty until set.
        /// </summary>
        private Color _ProgressBarColor;
        public Color ProgressBarColor
        {
            get { return _ProgressBarColor; }
            set { _ProgressBarColor = value; }
        }

        static DataGridViewProgressCell()
        {
            //(5)formattedValueを表すイメージを初期化
            emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }

        public DataGridViewProgressCell()
            : base()
        {
            //(6)値のタイプ
            this.ValueType = typeof(int);
        }

        /// <summary>
        /// Returns the shared empty bitmap for every value, so the image cell is handed an Image
        /// rather than the int.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            //(8)formattedValueを表すイメージを返す
            return emptyImage;
        }

        protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, Object value, Object formattedValue, String errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // A null or zero value becomes 0. Convert.ToInt16 runs first, so a value outside the
            // Int16 range throws here.
            if (Convert.ToInt16(value) == 0 || value == null)
            {
                value = 0;
            }
            int val = Convert.ToInt32(value);
            // The value is read as a percent: 45 gives 0.45.
            float percentage = ((float)val / 100.0f);

            //背景色を表すブラシのまとめ
            System.Drawing.Brush backbrush = new System.Drawing.SolidBrush(cellStyle.BackColor);
            System.Drawing.Brush forbrush = new System.Drawing.SolidBrush(cellStyle.ForeColor);
            //まずセルのコンテンツ領域以外を描画
            base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);


            //(11)値を文字列化してコンテンツ領域を描画

            float x = cellBounds.X;
            float y = cellBounds.Y;
            // Measures the same text that is drawn later, such as "45%", so it can be placed by
            // the style's alignment.
            float w = TextRenderer.MeasureText(val.ToString() + "%", cellStyle.Font).Width;
            float h = TextRenderer.MeasureText(val.ToString() + "%", cellStyle.Font).Height;

            // Alignments not listed here, such as NotSet, leave the text at the cell's top-left
            // corner. For MiddleCenter with X=0, width 200 and text width 30, x = 0 + 100 - 15 =
            // 85.
            switch (cellStyle.Alignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                    x = cellBounds.X + cellBounds.Width / 2 - w / 2;
                    y = cellBounds.Y + cellBounds.Height - h;
                    break;
                case DataGridViewContentAlignment.BottomLeft:
                    x = cellBounds.X;
                    y = cellBounds.Y + cellBounds.Height - h;
                    break;
                case DataGridViewContentAlignment.BottomRight:
                    x = cellBounds.X + cellBounds.Width - w;
                    y = cellBounds.Y + cellBounds.Height - h;
                    break;

                case DataGridViewContentAlignment.MiddleCenter:
                    x = cellBounds.X + cellBounds.Width / 2 - w / 2;
                    y = cellBounds.Y + cellBounds.Height / 2 - h / 2;
                    break;
                case DataGridViewContentAlignment.MiddleLeft:
                    x = cellBounds.X;
                    y = cellBounds.Y + cellBounds.Height / 2 - h / 2;
                    break;
                case DataGridViewContentAlignment.MiddleRight:
                    x = cellBounds.X + cellBounds.Width - w;
                    y = cellBounds.Y + cellBounds.Height / 2 - h / 2;
                    break;

                case DataGridViewContentAlignment.TopCenter:
                    x = cellBounds.X + cellBounds.Width / 2 - w / 2;
                    y = cellBounds.Y;
                    break;
                case DataGridViewContentAlignment.TopLeft:
                    x = cellBounds.X;
                    y = cellBounds.Y;
                    break;
                case DataGridViewContentAlignment.TopRight:
                    x = cellBounds.X + cellBounds.Width - w;
                    y = cellBounds.Y;
                    break;

            }


            // Percentages of zero or more draw the bar and then the text; negative ones draw only
            // the text.
            if (percentage >= 0)
            {
                // The bar starts 2 pixels inside the cell and spans 90% of the scaled width: 45%
                // of a 200-pixel cell gives 0.45 * 200 * 0.9 = 81 pixels. Its height is the cell
                // height less 5.
                g.FillRectangle(
                    new SolidBrush(_ProgressBarColor), cellBounds.X + 2,
                    cellBounds.Y + 2,
                    Convert.ToInt32(
                        (percentage * cellBounds.Width) * 0.9),
                    cellBounds.Height / 1 - 5);

                g.DrawString((val.ToString() + "%"), cellStyle.Font, forbrush, x, y);
            }
            else
            {
                // On the grid's current row a negative value is drawn in the selection foreground
                // colour; on any other row it uses the normal foreground colour.
                if (this.DataGridView.CurrentRow != null && this.DataGridView.CurrentRow.Index == rowIndex)
                    g.DrawString((val.ToString() + "%"), cellStyle.Font, new SolidBrush(cellStyle.SelectionForeColor), x, y);
                else
                    g.DrawString((val.ToString() + "%"), cellStyle.Font, forbrush, x, y);
            }

            backbrush.Dispose();
            forbrush.Dispose();
        }

        public override object Clone()
        {
            // as yields null when the base clone is not this type, and that null is returned.
            DataGridViewProgressCell dataGridViewCell =   (base.Clone() as DataGridViewProgressCell);
            if (dataGridViewCell != null)
            {
                //(10)値をコピー
                dataGridViewCell.ProgressBarColor = this.ProgressBarColor;
            }
            return dataGridViewCell;
        }

        /// <summary>
        /// rowIndex is not used; the colour is set on this cell instance only.
        /// </summary>
        internal void SetProgressBarColor(int rowIndex, Color value)
        {
            this.ProgressBarColor = value;
        }
    }

}
