// The progress column of FormPanelUpload's grid: its cells are DataGridViewProgressCell.
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    class DataGridViewProgressColumn : DataGridViewImageColumn
    {
        public DataGridViewProgressColumn()
        {
            CellTemplate = new DataGridViewProgressCell();
        }

        /// <summary>
        /// The bar colour of the template and of the cells the grid already holds.
        /// </summary>
        public Color ProgressBarColor
        {
            get { return ((DataGridViewProgressCell)CellTemplate).ProgressBarColor; }
            set
            {
                ((DataGridViewProgressCell)CellTemplate).ProgressBarColor = value;
                if (DataGridView == null)
                    return;
                foreach (DataGridViewRow row in DataGridView.Rows)
                    if (row.Cells[Index] is DataGridViewProgressCell cell)
                        cell.ProgressBarColor = value;
            }
        }
    }
}
