/*
 * Lists Node-RED's /diagnostics report as name/value rows, and provides GetJsonAsync, the
 * logged-in GET that FormNodeFlows also uses. On load, LoadInformations fetches the report,
 * flattens every leaf value into a row named by its JSON path, and turns any failure into red
 * status text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Langs;

namespace PanelConfigurator.Views.InformationsForm
{
    /// <summary>
    /// What the panel's Node-RED tells of itself (GET /diagnostics: its version, Node.js, the
    /// system, its settings), one line a value. It logs in through /auth/token as NodeManagerForm does.
    /// </summary>
    public class FormInformations : Form
    {
        internal ListView lvInformations;
        internal Label lblStatus;

        public string IpAddress { get; set; }
        public string Port { get; set; }

        public FormInformations(string ipAddress, string port)
        {
            IpAddress = ipAddress;
            Port = port;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lvInformations = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            lvInformations.Columns.Add(LanguageString.Name, 320);
            lvInformations.Columns.Add(myFunc._("Value"), 600);
            lblStatus = new Label { Dock = DockStyle.Bottom, Height = 24 };
            Controls.Add(lvInformations);
            Controls.Add(lblStatus);
            BackColor = Color.White;
            ClientSize = new Size(960, 420);
            Text = myFunc._("App Informations");
            Load += async (s, e) => await LoadInformations();
        }

        internal async Task LoadInformations()
        {
            lvInformations.Items.Clear();
            try
            {
                JToken report = await GetJsonAsync(IpAddress, Port, "diagnostics");
                // "..*" walks all descendants and OfType keeps only the leaves, so {"a":{"b":1}}
                // gives the row "a.b" / "1"; objects and arrays get no row of their own.
                foreach (JValue value in report.SelectTokens("..*").OfType<JValue>())
                    lvInformations.Items.Add(new ListViewItem(new[] { value.Path, value.ToString() }));
                lblStatus.Text = "";
            }
            catch (Exception ex)
            {
                lblStatus.ForeColor = Color.Red;
                lblStatus.Text = LanguageString.ErrorDoublePoint + ex.Message;
            }
        }

        /// <summary>
        /// GET http://ip:port/path from Node-RED as JSON, with the token that /auth/token gives for
        /// myDefs.SSHPnlUser and SSHPnlPass. Throws when Node-RED does not answer or refuses.
        /// </summary>
        internal static async Task<JToken> GetJsonAsync(string ipAddress, string port, string path)
        {
            // The 3-second timeout applies to each request; a timeout throws, and the callers show
            // it in their status label.
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(3) })
            {
                var tokenRequest = new { client_id = "node-red-editor", grant_type = "password", scope = "*", username = myDefs.SSHPnlUser, password = myDefs.SSHPnlPass };
                var content = new StringContent(JsonConvert.SerializeObject(tokenRequest), Encoding.UTF8, "application/json");
                HttpResponseMessage tokenResponse = await client.PostAsync($"http://{ipAddress}:{port}/auth/token", content);
                // A failed login does not stop here: the GET goes out without a token, and if the
                // server refuses it, EnsureSuccessStatusCode throws.
                if (tokenResponse.IsSuccessStatusCode)
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + JObject.Parse(await tokenResponse.Content.ReadAsStringAsync())["access_token"]);

                HttpResponseMessage response = await client.GetAsync($"http://{ipAddress}:{port}/{path}");
                response.EnsureSuccessStatusCode();
                // Returns an object or an array, whichever the endpoint sends; FormNodeFlows
                // enumerates it, and LoadInformations walks it.
                return JToken.Parse(await response.Content.ReadAsStringAsync());
            }
        }
    }
}
