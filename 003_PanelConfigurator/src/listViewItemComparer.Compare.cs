// The rest of listViewItemComparer: its comparison, by the text of the chosen column.
using System.Collections;
using System.Windows.Forms;

namespace PanelConfigurator
{
    partial class listViewItemComparer
    {
        public int Compare(object x, object y)
        {
            return string.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
        }
    }
}
