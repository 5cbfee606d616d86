using System.Collections;
using System.Windows.Forms;

namespace PanelConfigurator
{
    partial class listViewItemComparer : IComparer
    {
        /// <summary>
        /// Index of the list view column used for comparison; 0 unless given.
        /// </summary>
        private int col;
        public listViewItemComparer()
        {
            col = 0;
        }
        public listViewItemComparer(int column)
        {
            col = column;
        }

        /// <summary>
        /// Orders two list view items by the text of the column.
        /// </summary>
        public int Compare(object x, object y)
        {
            return string.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
        }
    }
}
