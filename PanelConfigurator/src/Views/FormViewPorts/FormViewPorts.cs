using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator.Views.FormViewPorts
{
    /// <summary>
    /// The fixed ports a panel listens on, for opening them to the outside: SSH, the panel
    /// server of config.json and the Node-RED editors of the servers.
    /// </summary>
    public class FormViewPorts : Form
    {
        private ListView lvPorts;

        public FormViewPorts()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lvPorts = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            lvPorts.Columns.Add(myFunc._("Port"), 80);
            lvPorts.Columns.Add(myFunc._("Service"), 260);
            lvPorts.Items.Add(new ListViewItem(new[] { myDefs.SSHPnlPort.ToString(), "SSH / SFTP" }));
            lvPorts.Items.Add(new ListViewItem(new[] { "64080", myFunc._("Panel server") }));
            lvPorts.Items.Add(new ListViewItem(new[] { "1880", "Node-RED" }));
            lvPorts.Items.Add(new ListViewItem(new[] { "8080", "Node-RED (iX10, iS1, iS12)" }));
            Controls.Add(lvPorts);
            ClientSize = new Size(360, 160);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = myFunc._("Fixed Ports");
        }
    }
}
