/*
 * Shows one page at a time inside pnlGeneral. Each toolbar button builds a new form for the same
 * IpAddress and Port and passes it to ShowFormInPanel. That method closes and disposes the page
 * held in currentForm, stores the new one, and embeds it as a borderless, fill-docked child of the
 * panel, so only the latest page stays alive.
 */
using System;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using PanelConfigurator.Views.InformationsForm;

namespace PanelConfigurator.Views.FormNodeGeneral
{
    public partial class FormNodeGeneral : Form
    {
        /// <summary>
        /// Copied into each child form when it is created, so changing it later affects only pages
        /// opened afterwards.
        /// </summary>
        public string IpAddress { get; set; }
        public string Port { get; set; }

        /// <summary>
        /// The embedded page now shown, or null before the first button click; only ShowFormInPanel
        /// replaces it.
        /// </summary>
        private Form currentForm;

        public FormNodeGeneral(string ipAddress, string port)
        {
            InitializeComponent();
            IpAddress = ipAddress;
            Port = port;
        }

        private void btnNodeRedWebUI_Click(object sender, EventArgs e)
        {
            FormUINodeRed.FormUINodeRed formUINodeRed = new FormUINodeRed.FormUINodeRed(IpAddress, Port);
            ShowFormInPanel(formUINodeRed);
        }

        private void btnNodeRedWeb_Click(object sender, EventArgs e)
        {
            FormNodeRed.FormNodeRed nodeRedForm = new FormNodeRed.FormNodeRed(IpAddress, Port);
            ShowFormInPanel(nodeRedForm);
        }

        private void ShowFormInPanel(Form form)
        {
            // The old page is released before the new one is added, so repeated clicks do not
            // leave several live forms in the panel.
            CloseAndDisposeCurrentForm();
            currentForm = form;
            InitializeAndShowForm(currentForm);
        }

        private void CloseAndDisposeCurrentForm()
        {
            if (currentForm != null)
            {
                currentForm.Close();
                currentForm.Dispose();
            }
        }

        private void InitializeAndShowForm(Form form)
        {
            // A Form must stop being top-level before it can go into another control's Controls
            // collection; otherwise WinForms throws.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            pnlGeneral.Controls.Add(form);
            form.Show();
        }

        private void btnRunningForm_Click(object sender, EventArgs e)
        {
            NodeManagerForm runningForm = new NodeManagerForm(IpAddress, Port);
            ShowFormInPanel(runningForm);
        }

        private void GeneralForm_Load(object sender, EventArgs e)
        {
        }

        private void btnAppInformations_Click(object sender, EventArgs e)
        {
            FormInformations formInformations = new FormInformations(IpAddress, Port);
            ShowFormInPanel(formInformations);
        }

        private void btnFlowManager_Click(object sender, EventArgs e)
        {
            FormNodeFlows.FormNodeFlows formNodeFlows = new FormNodeFlows.FormNodeFlows(IpAddress, Port);
            ShowFormInPanel(formNodeFlows);
        }
    }
}
