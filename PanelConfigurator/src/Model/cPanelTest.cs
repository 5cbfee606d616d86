using Renci.SshNet;

namespace PanelConfigurator.Model
{
    /// <summary>
    /// Checks one panel over SSH: it answers and lets the panel user in, /boot/version.txt names a
    /// known panel model, and its SD card takes a file. Result lists each check as OK or NOK.
    /// </summary>
    public class cPanelTest
    {
        private readonly ConnectionInfo connectionInfo;

        public string Result { get; private set; } = "";
        public bool Passed { get; private set; }

        public cPanelTest(ConnectionInfo connectionInfo)
        {
            this.connectionInfo = connectionInfo;
        }

        public bool Run(System.Action<string> progress)
        {
            string output = "";
            progress("Connection");
            if (!SSHHelper.runSSHCmd("echo OK", ref output, connectionInfo))
            {
                Result = "Connection: NOK (" + output.Trim() + ")";
                return Passed = false;
            }
            Result = "Connection: OK";
            progress("Panel version");
            SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.versionTxt, ref output, connectionInfo);
            string[] lines = output.Split('\n');
            string model = lines.Length > 2 ? lines[2].Trim() : "";
            bool versionOk = myFunc.getDeviceTypeNet(model) >= 3;
            Result += "; Version: " + (versionOk ? "OK " + lines[0].Trim() + " " + model : "NOK");
            progress("SD card");
            bool sdOk = SSHHelper.runSSHCmd("touch /mnt/sdcard/paneltest && rm /mnt/sdcard/paneltest && echo OK", ref output, connectionInfo) && output.Trim() == "OK";
            Result += "; SD card: " + (sdOk ? "OK" : "NOK");
            return Passed = versionOk && sdOk;
        }
    }
}
