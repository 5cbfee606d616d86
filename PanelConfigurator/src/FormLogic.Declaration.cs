using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormLogic : Form
    {
    }
}
