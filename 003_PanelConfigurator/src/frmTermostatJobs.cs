using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// The thermostat jobs dialog. frmJobAction only takes it as a parameter; the thermostat
    /// screen (FormThermostat) gives it its body.
    /// </summary>
    public class frmTermostatJobs : Form
    {
    }
}
