/*
 * Copies files from panels to the local machine over SFTP, deletes a remote settings file on
 * client panels, reloads the user manual on a panel, and writes new Ethernet settings into a
 * panel's settings database over SSH. Two download variants work on the caller's already-created
 * SftpClient and SshClient and leave them open. The third builds its own SftpClient from a
 * ConnectionInfo and disconnects it when done. Progress and outcomes are reported through
 * addDownloadList, writeProcessLogFile, Log and LogWarn, keyed by "block-flatName". Work on the
 * shared local project database is serialized through ProjectDbLocker, and two helpers escape
 * values placed in local and remote SQL text.
 */
using Dapper;
using GNU.Gettext;
using Pelvevel;
using MindFusion.Diagramming;
using MindFusion.Diagramming.Layout;
using MindFusion.Diagramming.WinForms;
using Newtonsoft.Json;
using PanelConfigurator.Code;
using PanelConfigurator.Code.Shit;

using PanelConfigurator.Langs;
using Renci.SshNet;
using Renci.SshNet.Common;
using Renci.SshNet.Sftp;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Mime;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Dapper;
using Newtonsoft.Json;
using Renci.SshNet.Sftp;
using System;
using System.Media;
using SmartThreadPoolLib;

namespace PanelConfigurator
{
    public partial class FormUpload : Form, IStartStoppable
    {
        /// <summary>
        /// Static, so it serializes across every FormUpload instance. setPanelChangeIP and
        /// deleteClientsConfigfile2 hold it while they use myDefs.dbProject.
        /// </summary>
        public static readonly object ProjectDbLocker = new object();

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal. For
        /// example, O'Neil becomes O''Neil. Null stays null, and string concatenation then turns it
        /// into empty text, so the filter compares against ''.
        /// </summary>
        private static string sqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Escapes a value for a sqlite3 statement that travels as a double-quoted shell argument
        /// over SSH. Single quotes are doubled for SQL, and backslash, double quote, dollar and
        /// backtick are backslash-escaped for the shell. Backslash is replaced first so the
        /// backslashes added by the later replacements are not doubled again. For example, a$b'c
        /// becomes a\$b''c.
        /// </summary>
        private static string remoteSqlValue(object value)
        {
            string text = Convert.ToString(value) ?? "";
            return text.Replace("'", "''").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$").Replace("`", "\\`");
        }

        /// <summary>
        /// Works like downloadFile2 but treats a missing or zero-length remote file as a soft
        /// failure. It writes a non-error log entry and returns false without calling LogWarn. The
        /// caller's clients are reused and left connected.
        /// </summary>
        private bool downloadFile2ConfigJson(SftpClient clientFtp, SshClient client, string sourcefilePath, string targetFilePath, string targetName, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;
            // Registered before the try block, so the entry appears even when connecting fails.
            addDownloadList(block + "-" + flatName, processTxt);

            try
            {
                if (clientFtp.IsConnected == false)
                {
                    clientFtp.Connect();
                }

                // A second check turns a connect that did not take effect into an exception, which
                // the catch block logs.
                if (clientFtp.IsConnected == false)
                {
                    throw new Exception(LanguageString.CouldNotConnected);
                }

                // On Windows, GetDirectoryName returns backslashes, so they are turned back into a
                // remote path. For example, /mnt/sdcard/config/x.json gives \mnt\sdcard\config,
                // which becomes /mnt/sdcard/config.
                string sourceFolder = Path.GetDirectoryName(sourcefilePath).Replace("\\", "/");
                string sourceFilename = Path.GetFileName(sourcefilePath);

                // A missing remote folder is created so later runs find it, but this download
                // still fails because the file cannot be there yet.
                if (!clientFtp.Exists(sourceFolder))
                {
                    panelCheckAndCreateFolder(clientFtp, client, sourceFolder, block, flatName, logFile, sourceFolder + LanguageString.Creating);
                    throw new Exception(LanguageString.FileNotFound);
                }

                // Matches the exact file name within the folder listing, or yields null when there
                // is no such entry.
                SftpFile file = (SftpFile)clientFtp.ListDirectory(sourceFolder).SingleOrDefault(x => x.Name == sourceFilename);

                // Returning here means FileMode.Create is never reached, so an existing local copy
                // is left untouched when the remote file is absent or empty.
                if (file == null || file.Length == 0)
                {
                    if (file == null)
                    {
                        writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + LanguageString.FileNotFoundDoublePint + sourceFilename, false);
                    }
                    else
                    {
                        writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : File Eempty", false);
                    }
                    return false;
                }

                string localFolder = Path.GetDirectoryName(targetFilePath).Replace("\\", "/");
                // A non-empty targetName renames the local copy, and an empty one keeps the remote
                // name.
                string localFilename = (targetName.Length > 0) ? targetName : sourceFilename;

                myFunc.LocalCheckAndCreateFolder(localFolder);

                // The SFTP transfer reads in 4096-byte chunks.
                clientFtp.BufferSize = 4096;

                // For a directory or symbolic link nothing is written, yet the method still goes
                // on to report success.
                if (!file.IsDirectory && !file.IsSymbolicLink)
                {
                    // FileMode.Create truncates any existing local file of the same name before
                    // the transfer writes to it.
                    using (FileStream fs = new FileStream(Path.Combine(localFolder, localFilename), FileMode.Create))
                    {
                        clientFtp.DownloadFile(file.FullName, fs, bytesDownload =>
                        {
                            int progress = (int)((((double)bytesDownload / (double)file.Length) * 100));
                        });
                    }
                }

                result = true;

                writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
            }
            catch (Exception error)
            {
                // Logged as an error, while LogWarn records the source and target paths for the
                // block-flat key.
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + error.Message, true);
                LogWarn(block + "-" + flatName, LanguageString.ErrorUploadingFile + " " + sourcefilePath + " --> " + targetFilePath);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// Unlike downloadFile2ConfigJson, a missing remote file raises an exception, giving an
        /// error log entry and a warning. A zero-length file is downloaded as an empty local file.
        /// The caller's clients stay connected afterwards.
        /// </summary>
        private bool downloadFile2(SftpClient clientFtp, SshClient client, string sourcefilePath, string targetFilePath, string targetName, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;
            addDownloadList(block + "-" + flatName, processTxt);

            try
            {
                if (clientFtp.IsConnected == false)
                {
                    clientFtp.Connect();
                }
                if (clientFtp.IsConnected == false)
                {
                    throw new Exception(LanguageString.CouldNotConnected);
                }

                string sourceFolder = Path.GetDirectoryName(sourcefilePath).Replace("\\", "/");
                string sourceFilename = Path.GetFileName(sourcefilePath);

                if (!clientFtp.Exists(sourceFolder))
                {
                    panelCheckAndCreateFolder(clientFtp, client, sourceFolder, block, flatName, logFile, sourceFolder + LanguageString.Creating);
                    throw new Exception(LanguageString.FileNotFound);
                }

                SftpFile file = (SftpFile)clientFtp.ListDirectory(sourceFolder).SingleOrDefault(x => x.Name == sourceFilename);

                // The exception message carries the file name, so the error log entry shows which
                // file was missing.
                if (file == null)
                {
                    throw new Exception(LanguageString.FileNotFoundDoublePint + sourceFilename);
                }

                string localFolder = Path.GetDirectoryName(targetFilePath).Replace("\\", "/");
                string localFilename = sourceFilename;
                // A null targetName would throw here, and the catch block would log that as a
                // failed download.
                if (targetName.Length > 0)
                {
                    localFilename = targetName;
                }

                myFunc.LocalCheckAndCreateFolder(localFolder);
                long total = file.Length > 0 ? file.Length : 1;
                clientFtp.BufferSize = 4096;

                if (!file.IsDirectory && !file.IsSymbolicLink)
                {
                    using (FileStream fs = new FileStream(Path.Combine(localFolder, localFilename), FileMode.Create))
                    {
                        clientFtp.DownloadFile(file.FullName, fs, bytesDownload =>
                        {
                            int progress = (int)((((double)bytesDownload / (double)total) * 100));
                        });
                    }


                }

                result = true;

                writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
            }
            catch (Exception error)
            {
                // Any failure, including one from creating the local folder or opening the local
                // file, ends here and returns false.
                result = false;
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + error.Message, true);
                LogWarn(block + "-" + flatName, LanguageString.ErrorUploadingFile + " " + sourcefilePath + " --> " + targetFilePath);
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// Creates and owns its SftpClient, so the connection lasts only for this one download. It
        /// does not call LogWarn on failure and uses the panelCheckAndCreateFolder overload that
        /// takes only the SFTP client.
        /// </summary>
        private bool downloadFile(string sourcefilePath, string targetFilePath, string targetName, ConnectionInfo connectionInfo, int timeOut, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;

            // A timeOut of zero or below falls back to 60 seconds. The value is written into the
            // caller's ConnectionInfo, so it stays in effect for later uses of that object.
            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }


            using (SftpClient clientFtp = new SftpClient(connectionInfo))
            {
                addDownloadList(block + "-" + flatName, processTxt);

                try
                {
                    if (clientFtp.IsConnected == false)
                    {
                        clientFtp.Connect();
                    }

                    if (clientFtp.IsConnected == false)
                    {
                        throw new Exception(LanguageString.CouldNotConnected);
                    }

                    string sourceFolder = Path.GetDirectoryName(sourcefilePath).Replace("\\", "/");
                    string sourceFilename = Path.GetFileName(sourcefilePath);

                    if (!clientFtp.Exists(sourceFolder))
                    {
                        // The folder is created over the SFTP client alone, because this variant
                        // has no SshClient.
                        panelCheckAndCreateFolder(sourceFolder, clientFtp, block, flatName, logFile, sourceFolder + LanguageString.Creating);
                        throw new Exception(LanguageString.FileNotFound);
                    }

                    SftpFile file = (SftpFile)clientFtp.ListDirectory(sourceFolder).SingleOrDefault(x => x.Name == sourceFilename);
                    if (file == null)
                    {
                        throw new Exception(LanguageString.FileNotFound);
                    }

                    string localFolder = Path.GetDirectoryName(targetFilePath).Replace("\\", "/");
                    string localFilename = sourceFilename;
                    if (targetName.Length > 0)
                    {
                        localFilename = targetName;
                    }

                    myFunc.LocalCheckAndCreateFolder(localFolder);
                    long total = file.Length > 0 ? file.Length : 1;
                    clientFtp.BufferSize = 4096;

                    if (!file.IsDirectory && !file.IsSymbolicLink)
                    {
                        using (FileStream fs = new FileStream(Path.Combine(localFolder, localFilename), FileMode.Create))
                        {
                            clientFtp.DownloadFile(file.FullName, fs, bytesDownload =>
                            {
                                int progress = (int)((((double)bytesDownload / (double)total) * 100));
                            });
                        }

                    }

                    result = true;

                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                }
                catch (Exception error)
                {
                    result = false;
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + error.Message, true);
                }
                finally
                {
                    // Disconnects explicitly before the using block disposes the client, on
                    // success and on failure alike.
                    if (clientFtp != null && clientFtp.IsConnected == true)
                    {
                        clientFtp.Disconnect();
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Reads the remote-client rows of the local Project table for this server, flat and block.
        /// For each row whose OldIP is not empty, it deletes settings.json through the caller's
        /// connected SshClient. Every matching row runs the command on that same client, and rm -f
        /// makes repeated deletes harmless. The lock is held while the SSH commands run, so other
        /// users of the project database wait. The result of runSSHCmd is not checked, so true is
        /// returned unless something throws.
        /// </summary>
        private bool deleteClientsConfigfile2(SshClient client, string flatName, string block, string serverName, StreamWriter logFile)
        {
            bool result = true;
            string outz = "";
            string oldIp = "";
            try
            {
                lock (ProjectDbLocker)
                {
                    string getallclientsconfigfilepath = " SELECT * FROM Project WHERE isRemoteClient=1 AND ServerName='" + sqlValue(serverName) + "' AND FlatName = '" + sqlValue(flatName) + "' AND BlockName = '" + sqlValue(block) + "'";
                    DataTable getallprojectclients = myDefs.dbProject.dtfill(getallclientsconfigfilepath);
                    foreach (DataRow row in getallprojectclients.Rows)
                    {
                        oldIp = row["OldIP"].ToString();
                        // flatName is overwritten with the row's value, which then feeds the later
                        // log keys and the catch block.
                        flatName = row["FlatName"].ToString();
                        if (oldIp != "")
                        {
                            Log(block + "-" + flatName, LanguageString.RemoveSettingJson);
                            runSSHCmd(client, "rm -f /mnt/sdcard/smarthome/config/settings.json", ref outz);
                        }
                    }
                }
                return result;
            }
            catch (Exception exc)
            {
                ErrorLog(block + "-" + flatName, exc);
                return false;
            }
        }

        /// <summary>
        /// Unlike deleteClientsConfigfile2, this opens a separate SSH connection for each matching
        /// row, using the row's OldIP and the panel credentials from myDefs. It takes no lock
        /// around the database query.
        /// </summary>
        private bool deleteClientsConfigfile(string flatName, string block, string serverName, StreamWriter logFile)
        {
            try
            {
                bool result = true;
                string outz = "";
                string oldIp = "";

                string getallclientsconfigfilepath = " SELECT * FROM Project WHERE isRemoteClient=1 AND ServerName='" + sqlValue(serverName) + "' AND FlatName = '" + sqlValue(flatName) + "' AND BlockName = '" + sqlValue(block) + "'";
                DataTable getallprojectclients = myDefs.dbProject.dtfill(getallclientsconfigfilepath);

                foreach (DataRow row in getallprojectclients.Rows)
                {
                    oldIp = row["OldIP"].ToString();
                    flatName = row["FlatName"].ToString();
                    ConnectionInfo pnlConnectionInfo = new ConnectionInfo(oldIp, myDefs.SSHPnlPort, myDefs.SSHPnlUser, new AuthenticationMethod[] { new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass) });
                    if (oldIp != "")
                    {
                        // If any panel cannot be reached, an exception stops the loop, so rows
                        // after it are not processed.
                        if (!sshConnectCheck(pnlConnectionInfo, block, flatName, logFile, myFunc._(LanguageString.Connecting) + oldIp))
                        {
                            throw new Exception(myFunc._(LanguageString.CouldNotConnectedResifanceName) + flatName + " IP: " + oldIp);
                        }

                        runSSHCmd("rm -f /mnt/sdcard/smarthome/config/settings.json", ref outz, pnlConnectionInfo, block, flatName, logFile, LanguageString.RemoveSettingJson);
                    }
                }
                return result;
            }
            catch (Exception exc)
            {
                // Errors are shown in a modal message box, which blocks the calling thread until
                // it is closed.
                MessageBox.Show(myFunc._(LanguageString.ErrorDoublePoint) + exc.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void uploadUsersManuel(SftpClient fclient, SshClient client, string block, string flatName, StreamWriter logfile)
        {
            try
            {
                string outz = "";

                Log(block + "-" + flatName, myFunc._(LanguageString.UserManuelReloading));
                runSSHCmd(client, myDefs.SSH_COMMANDS.rmDirectory + "/mnt/sdcard/www", ref outz);

                Log(block + "-" + flatName, myFunc._(LanguageString.UploadCompressedManualFile));
                outz = "";

                if (uploadFile2(fclient, client, new FileInfo(myDefs.wwwFilePath), "/mnt/sdcard/", "", block, flatName, logfile, ""))
                {
                    Log(block + "-" + flatName, myFunc._(LanguageString.ExtractingCompressedManualFile));
                    runSSHCmd(client, "tar xvf /mnt/sdcard/www.tar -C /mnt/sdcard/", ref outz);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes five Ethernet keys into the panel's settings database through sqlite3 over SSH.
        /// eth_ip takes newIP, and the others take their values from cnf. Only when all five steps
        /// succeed is the local Project row moved forward and the ProjectServer object updated to
        /// match. Otherwise an exception is thrown, so callers see either true or an exception.
        /// </summary>
        private bool setPanelChangeIP(ConnectionInfo connectionInfo, string block, string flatName, StreamWriter logFile, string configFilePath, int rowID, string newIP, ProjectServer row, ConfigObject cnf)
        {
            Log(block + "-" + flatName, myFunc._(LanguageString.NewIpSettingsSending));

            bool result = true;
            string outz = "";

            // Each of the five keys (eth_mode, eth_ip, eth_netmask, eth_route, eth_dns) follows
            // the same pattern: read the current value, then insert a new row when the read gave
            // null output and update the existing row otherwise. A failed read skips that key
            // and makes the whole change fail, as does a failed insert or update.
            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name='eth_mode'\" ", ref outz, connectionInfo, block, flatName, logFile, "check eth mode"))
            {
                if (outz == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_mode', '" + remoteSqlValue(cnf.EthMode) + "') \"", ref outz, connectionInfo, block, flatName, logFile, "Set eth mode (null)"))
                    {
                        result = false;
                    }
                }
                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + remoteSqlValue(cnf.EthMode) + "' where name = 'eth_mode' \"", ref outz, connectionInfo, block, flatName, logFile, "Set eth mode (not null)"))
                    {
                        result = false;
                    }
                }
            }
            else
            {
                result = false;
            }

            // outz is reused across steps, and each read overwrites the output left by the
            // previous command.
            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name = 'eth_ip' \"", ref outz, connectionInfo, block, flatName, logFile, "check ip addresse"))
            {
                if (outz == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_ip', '" + remoteSqlValue(newIP) + "') \"", ref outz, connectionInfo, block, flatName, logFile, "check ip address (null)"))
                    {
                        result = false;
                    }
                }
                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + remoteSqlValue(newIP) + "' where name = 'eth_ip' \"", ref outz, connectionInfo, block, flatName, logFile, "check ip address (not null)"))
                        result = false;
                }
            }
            else
            {
                result = false;
            }

            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name = 'eth_netmask' \"", ref outz, connectionInfo, block, flatName, logFile, "check netmask address"))
            {
                if (outz == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_netmask', '" + remoteSqlValue(cnf.EthNetmask) + "') \"", ref outz, connectionInfo, block, flatName, logFile, "check netmask address (null)"))
                    {
                        result = false;
                    }
                }
                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + remoteSqlValue(cnf.EthNetmask) + "' where name = 'eth_netmask' \"", ref outz, connectionInfo, block, flatName, logFile, "check netmask address (not null)"))
                    {
                        result = false;
                    }
                }
            }
            else
            {
                result = false;
            }

            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name = 'eth_route' \"", ref outz, connectionInfo, block, flatName, logFile, "check gateway  address"))
            {
                if (outz == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_route', '" + remoteSqlValue(cnf.EthGateway) + "') \"", ref outz, connectionInfo, block, flatName, logFile, "check gateway  address (null)"))
                    {
                        result = false;
                    }
                }
                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + remoteSqlValue(cnf.EthGateway) + "' where name = 'eth_route' \"", ref outz, connectionInfo, block, flatName, logFile, "check gateway  address (not null)"))
                    {
                        result = false;
                    }
                }
            }
            else
            {
                result = false;
            }

            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name = 'eth_dns' \"", ref outz, connectionInfo, block, flatName, logFile, "check dns  address"))
            {
                if (outz == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_dns', '" + remoteSqlValue(cnf.EthDNS) + "') \"", ref outz, connectionInfo, block, flatName, logFile, "check dns  address (null)"))
                    {
                        result = false;
                    }
                }
                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + remoteSqlValue(cnf.EthDNS) + "' where name = 'eth_dns' \"", ref outz, connectionInfo, block, flatName, logFile, "check dns  address (not null)"))
                    {
                        result = false;
                    }
                }
            }
            else
            {
                result = false;
            }

            // Any single failed read, insert or update among the five keys leaves result false and
            // skips the local update.
            if (result == true)
            {
                // The workers share the project connection, so it is used under ProjectDbLocker.
                lock (ProjectDbLocker)
                {
                    // Open and Close are paired through try/finally, so the connection closes even
                    // when an update throws. The three statements run separately rather than in
                    // one transaction.
                    myDefs.dbProject.Open();
                    try
                    {
                        // This must run before NewIP is cleared, or OldIp would copy the empty
                        // string. The column value is copied, not the newIP parameter. rowID is an
                        // int, so concatenating it cannot break the SQL text.
                        myDefs.dbProject.ExplicitNonQuery("UPDATE Project SET OldIp=NewIP where Id=" + rowID);
                        myDefs.dbProject.ExplicitNonQuery("UPDATE Project SET NewIP='' where Id=" + rowID);
                        myDefs.dbProject.ExplicitNonQuery("UPDATE Project SET ChangeIP=0 where Id=" + rowID);
                    }
                    finally
                    {
                        myDefs.dbProject.Close();
                    }
                }

                // Keeps the in-memory server row in step with the table, so callers see the new
                // address without reloading. CurrentIP takes the newIP argument, not the NewIP
                // value that the table copied into OldIp.
                row.CurrentIP = newIP;
                row.New_IP = "";
                row.ChangeIP = "0";

                Log(block + "-" + flatName, myFunc._(LanguageString.NewIpSettingsSendingDone));
            }
            else
            {
                // outz holds the output of whichever command ran last, which is from the dns step
                // rather than necessarily from the step that failed.
                throw new Exception(myFunc._(LanguageString.NewIpSettingsFailure) + outz);
            }
            return result;
        }
    }
}
