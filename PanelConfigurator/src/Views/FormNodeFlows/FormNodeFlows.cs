/*
 * Shows the panel's Node-RED flows as a tree. On load, LoadFlows fetches /flows through
 * FormInformations.GetJsonAsync and puts every tab at the top, with every other node under its tab
 * or under a shared "Config" entry. Any failure is shown in red in the status label.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Langs;
using PanelConfigurator.Views.InformationsForm;

namespace PanelConfigurator.Views.FormNodeFlows
{
    /// <summary>
    /// The flows on the panel's Node-RED (GET /flows): each flow tab with its nodes, "type: name";
    /// nodes that belong to no tab (configuration nodes) are listed under "Config".
    /// </summary>
    public class FormNodeFlows : Form
    {
        internal TreeView tvFlows;
        internal Label lblStatus;

        public string IpAddress { get; set; }
        public string Port { get; set; }

        public FormNodeFlows(string ipAddress, string port)
        {
            IpAddress = ipAddress;
            Port = port;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            tvFlows = new TreeView { Dock = DockStyle.Fill };
            lblStatus = new Label { Dock = DockStyle.Bottom, Height = 24 };
            Controls.Add(tvFlows);
            Controls.Add(lblStatus);
            BackColor = Color.White;
            ClientSize = new Size(960, 420);
            Text = myFunc._("Flow Manager");
            Load += async (s, e) => await LoadFlows();
        }

        internal async Task LoadFlows()
        {
            // Cleared first so that a reload does not stack the entries twice.
            tvFlows.Nodes.Clear();
            try
            {
                JToken flows = await FormInformations.GetJsonAsync(IpAddress, Port, "flows");
                // Tabs go in first, keyed by their id, so the second pass finds a node's tab
                // wherever that tab stands in the JSON.
                foreach (JToken tab in flows)
                    if ((string)tab["type"] == "tab")
                        tvFlows.Nodes.Add((string)tab["id"], (string)tab["label"]);
                foreach (JToken node in flows)
                {
                    if ((string)node["type"] == "tab")
                        continue;
                    string z = (string)node["z"] ?? "";
                    // A node whose z names no tab goes under "Config", which is created the first
                    // time it is needed and reused after that.
                    TreeNode parent = tvFlows.Nodes[z] ?? tvFlows.Nodes[myFunc._("Config")] ?? tvFlows.Nodes.Add(myFunc._("Config"), myFunc._("Config"));
                    parent.Nodes.Add(node["type"] + ": " + node["name"]);
                }
                tvFlows.ExpandAll();
                lblStatus.Text = "";
            }
            catch (Exception ex)
            {
                lblStatus.ForeColor = Color.Red;
                lblStatus.Text = LanguageString.ErrorDoublePoint + ex.Message;
            }
        }
    }
}
