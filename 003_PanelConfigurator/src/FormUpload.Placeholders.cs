// Placeholders, so that the Device Map's handlers compile: the smallest forms of the dialogs its
// handlers open, which the panel tools (issue 13) and the Node-RED screens write in full. Delete a
// class here when its real file comes into the build. Each shows an empty window.
using System.Windows.Forms;

namespace PanelConfigurator
{
    public class FormShellCommand : Form
    {
        public FormShellCommand(string command)
        {
            ResultCommand = command;
        }

        public string ResultCommand { get; set; }
    }

    public class FormCustomBatch : Form
    {
        public SolvoRix.SpecialListItem.Work Result { get; set; }
    }

    public class FormInfo : Form
    {
    }

    public class FormKnxPhysicalAddressInput : Form
    {
        public ushort KnxId { get; set; }

        public void SetKnxId(string knxId)
        {
            KnxId = ushort.TryParse(knxId, out ushort id) ? id : (ushort)0;
        }
    }
}

namespace PanelConfigurator.Views
{
    public class FormUserQRLogin : Form
    {
        public FormUserQRLogin(string ipAddress, int port)
        {
        }
    }
}

namespace PanelConfigurator.Views.FormDeviceInfo
{
    public class FormDeviceInfo : Form
    {
        public DataGridView dgvDeviceInfo = new DataGridView { ColumnCount = 2, Dock = DockStyle.Fill };

        public FormDeviceInfo()
        {
            Controls.Add(dgvDeviceInfo);
        }
    }
}

namespace PanelConfigurator.Views.FormLedControl
{
    public class FormLedControl : Form
    {
        public FormLedControl(string ipAddress)
        {
        }
    }
}

namespace PanelConfigurator.Views.FormGetPanelScreenshot
{
    public class FormGetPanelScreenshot : Form
    {
        public FormGetPanelScreenshot(string ipAddress, int port)
        {
        }
    }
}
