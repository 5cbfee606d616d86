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
            // Panel tools (issue 13): the overloads FormPanelUpload calls, each on its own connection.
        public static bool runSSHCmd(string cmdText, ref string result, ConnectionInfo connectionInfo)
        {
            using (var client = new SshClient(connectionInfo))
                return runSSHCmd(client, cmdText, ref result);
        }

        /// <summary>
        /// As above, the command given timeOut seconds and the connection connectTimeOut seconds.
        /// </summary>
        public static bool runSSHCmd(string cmdText, int timeOut, ref string result, ConnectionInfo connectionInfo, int connectTimeOut)
        {
            connectionInfo.Timeout = System.TimeSpan.FromSeconds(connectTimeOut);
            using (var client = new SshClient(connectionInfo))
            {
                client.Connect();
                SshCommand cmd = client.CreateCommand(cmdText);
                cmd.CommandTimeout = System.TimeSpan.FromSeconds(timeOut);
                result = cmd.Execute();
                return !(cmd.Error.IndexOf("Failure") > -1 && cmd.Result.IndexOf("Success") == -1);
            }
        }

        /// <summary>
        /// Uploads the file into targetDir under targetName (its own name when empty); a timeOut
        /// above 0 is the connection's in seconds. False when it fails.
        /// </summary>
        public static bool UploadFile(System.IO.FileInfo file, string targetDir, string targetName, ConnectionInfo connectionInfo, int timeOut, bool canOverride)
        {
            if (timeOut > 0)
                connectionInfo.Timeout = System.TimeSpan.FromSeconds(timeOut);
            try
            {
                using (var sftp = new SftpClient(connectionInfo))
                using (var fs = file.OpenRead())
                {
                    sftp.Connect();
                    sftp.UploadFile(fs, targetDir.TrimEnd('/') + "/" + (targetName.Length > 0 ? targetName : file.Name), canOverride);
                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
