/*
 * Loads the root page of the host and port given at construction into an embedded WebView2 when
 * the form loads, replacing the start address set in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using PanelConfigurator.Langs;

namespace PanelConfigurator.Views.FormNodeRed
{
    public partial class FormNodeRed : Form
    {
        public string IpAddress { get; set; }
        public string Port { get; set; }

        public FormNodeRed(string ipAddress, string port)
        {
            InitializeComponent();
            IpAddress = ipAddress;
            Port = port;
        }

        private void NodeRedForm_Load(object sender, EventArgs e)
        {
            try
            {
                string Adress = IpAddress + ":" + Port;
                webView21.Source = new Uri("http://" + Adress);
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageString.ErrorDoublePoint + ex.Message, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
