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

        // Search, migration and recovery of panels.

        /// <summary>The command on the given client, the order FormSearchIPResult writes it in.</summary>
        public static bool runSSHCmd(string cmdText, ref string result, SshClient client)
        {
            return runSSHCmd(client, cmdText, ref result);
        }

        /// <summary>
        /// The command on a connection of its own, closed after it; false, with the error text in
        /// result, when the panel does not answer or the command fails.
        /// </summary>
        public static bool runSSHCmd(string cmdText, ref string result, ConnectionInfo connectionInfo)
        {
            return UploadFunctions.runSSHCmd(cmdText, ref result, connectionInfo, "", "", null, "");
        }

        /// <summary>As above, connecting within connectTimeout seconds; the command may run cmdTimeout seconds.</summary>
        public static bool runSSHCmd(string cmdText, int cmdTimeout, ref string result, ConnectionInfo connectionInfo, int connectTimeout)
        {
            connectionInfo.Timeout = System.TimeSpan.FromSeconds(connectTimeout);
            try
            {
                using (SshClient client = new SshClient(connectionInfo))
                {
                    client.Connect();
                    SshCommand cmd = client.CreateCommand(cmdText);
                    cmd.CommandTimeout = System.TimeSpan.FromSeconds(cmdTimeout);
                    result = cmd.Execute();
                    return !(cmd.Error.IndexOf("Failure") > -1 && cmd.Result.IndexOf("Success") == -1);
                }
            }
            catch (System.Exception ex)
            {
                result = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Uploads the file into targetDir (made when missing) as targetName, or under its own name
        /// when that is empty. With md5Check a file the panel already has the same is not sent again.
        /// </summary>
        public static bool UploadFile(System.IO.FileInfo file, string targetDir, string targetName, ConnectionInfo connectionInfo, int timeOut = 0, bool md5Check = true)
        {
            if (md5Check)
                return UploadFunctions.uploadFile(file, targetDir, targetName, connectionInfo, timeOut, "", "", null, "");
            connectionInfo.Timeout = System.TimeSpan.FromSeconds(timeOut > 0 ? timeOut : 60);
            try
            {
                using (SftpClient clientFtp = new SftpClient(connectionInfo))
                {
                    clientFtp.Connect();
                    targetDir = targetDir.Replace("\\", "/");
                    UploadFunctions.panelCheckAndCreateFolder(targetDir, clientFtp, "", "", null, "");
                    using (System.IO.Stream fs = file.OpenRead())
                        clientFtp.UploadFile(fs, targetDir.TrimEnd('/') + "/" + (targetName.Length > 0 ? targetName : file.Name), true);
                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Downloads the remote file into localDir (made when missing) as targetName; false when
        /// the panel does not answer or has no such file.
        /// </summary>
        public static bool DownloadFile(string remoteFile, string localDir, string targetName, ConnectionInfo connectionInfo, int timeOut = 0)
        {
            connectionInfo.Timeout = System.TimeSpan.FromSeconds(timeOut > 0 ? timeOut : 60);
            try
            {
                using (SftpClient clientFtp = new SftpClient(connectionInfo))
                {
                    clientFtp.Connect();
                    if (!clientFtp.Exists(remoteFile))
                        return false;
                    myFunc.LocalCheckAndCreateFolder(localDir);
                    using (System.IO.Stream fs = System.IO.File.Create(System.IO.Path.Combine(localDir, targetName)))
                        clientFtp.DownloadFile(remoteFile, fs);
                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public static bool ExistsFile(string targetDir, string targetName, ConnectionInfo connectionInfo)
        {
            return UploadFunctions.existsFile(targetDir, targetName, connectionInfo, 0, "", "", null, "");
        }

        /// <summary>Makes the folder on the panel (with its parents) when it is missing.</summary>
        public static void panelCheckAndCreateFolder(string path, ConnectionInfo connectionInfo, int timeOut = 0)
        {
            connectionInfo.Timeout = System.TimeSpan.FromSeconds(timeOut > 0 ? timeOut : 60);
            try
            {
                using (SftpClient clientFtp = new SftpClient(connectionInfo))
                {
                    clientFtp.Connect();
                    UploadFunctions.panelCheckAndCreateFolder(path, clientFtp, "", "", null, "");
                }
            }
            catch (System.Exception) { }
        }
    }
}
