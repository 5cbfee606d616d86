/*
 * A form holding a residence record that can open an SSH session by starting putty.exe as root
 * against a host.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dapper;

namespace PanelConfigurator
{
    public partial class FormManage : Form
    {
        private readonly ResidanceInfo _residanceInfo;

        public FormManage(ResidanceInfo residanceInfo)
        {
            _residanceInfo = residanceInfo;
            InitializeComponent();
        }

        public void LaunchPutty(string host)
        {
            string username = "<PASSWORD>";
            string arg = "-ssh root@{0} -pw {1}";

            string PuttyPath = "";

            // A non-empty host containing anything beyond letters, digits, '.', '-', ':' or
            // brackets aborts; an empty host still launches.
            if (!string.IsNullOrEmpty(host) && !Regex.IsMatch(host, @"^[A-Za-z0-9.\-:\[\]]+$"))
                return;

            string commande = string.Format(arg, host, username);
            // With PuttyPath empty, Path.Combine yields just "putty.exe".
            string fullName = Path.Combine(PuttyPath, "putty.exe");
            Process process = Process.Start(fullName, commande);
        }

        private void FormManage_Load(object sender, EventArgs e)
        {
        }
    }
}
