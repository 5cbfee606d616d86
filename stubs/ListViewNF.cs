// Stand-in for ListViewEx.ListViewNF, a "no flicker" ListView from outside the repo: a ListView that
// paints through a double buffer.
using System.Windows.Forms;

namespace ListViewEx
{
    public class ListViewNF : ListView
    {
        public ListViewNF()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
