using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Tile of one service item on FormServices: its title, and below it the cases of a select
    /// item, which FormServices adds.
    /// </summary>
    public class oServiceITem : UserControl
    {
        public Label lblName;

        public oServiceITem()
        {
            lblName = new Label { AutoSize = false, Location = new Point(5, 5), Size = new Size(180, 20), Font = new Font("Verdana", 8.25F, FontStyle.Bold) };
            Controls.Add(lblName);
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            Size = new Size(195, 60);
        }
    }
}
