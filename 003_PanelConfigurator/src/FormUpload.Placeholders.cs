// Placeholder, so that the Device Map's node-manager handler compiles: the smallest form of the
// Node-RED screen's FormNodeGeneral, which the Node-RED screens write in full. Delete it when its
// real file comes into the build. It shows an empty window.
using System.Windows.Forms;

namespace PanelConfigurator.Views.FormNodeGeneral
{
    public class FormNodeGeneral : Form
    {
        public FormNodeGeneral(string ipAddress, string port)
        {
        }
    }
}
