using Renci.SshNet;

namespace PanelConfigurator
{
    /// <summary>
    /// Runs shell commands on a panel over SSH.NET.
    /// </summary>
    public static class SSHHelper
    {
        /// <summary>
        /// Runs the command on the client, connecting it first when needed; the client stays
        /// connected for the caller's next command. A panel that does not answer throws. As in
        /// UploadFunctions.runSSHCmd, the command fails (false) only when stderr says "Failure"
        /// and stdout has no "Success"; result gets stdout.
        /// </summary>
        public static bool runSSHCmd(SshClient client, string cmdText, ref string result)
        {
            if (!client.IsConnected)
                client.Connect();
            SshCommand cmd = client.RunCommand(cmdText);
            result = cmd.Result;
            return !(cmd.Error.IndexOf("Failure") > -1 && cmd.Result.IndexOf("Success") == -1);
        }
    }
}
