/*
 * Moves files to and from a panel over SFTP, runs shell commands there over SSH, and runs SQL
 * scripts against a local database. Each transfer method writes a timeout onto the caller's
 * ConnectionInfo, opens its own client, connects, does one job, records the outcome through
 * writeProcessLogFile and disconnects in finally. These methods return true or false instead of
 * throwing. panelCheckAndCreateFolder creates missing remote folders through runSSHCmd, which
 * opens a second SSH session from the same connection details. uploadDir walks a local tree
 * through directoryCopy, which calls uploadFile once per file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Drawing;

using Microsoft.Win32;
using Renci.SshNet;

/// <summary>
/// UploadFunctions Class
/// </summary>
namespace PanelConfigurator
{
    public static class UploadFunctions
    {
        private static readonly object ProcessLogFileLocker = new object();
        private static void addDownloadList(string flatName, string message, Color foreColor)
        {
        }
        private static void writeProcessLogFile(StreamWriter sw, string flatName, string log, bool isError)
        {
        }

        /// <summary>
        /// Each line of the script runs as its own statement, so a statement spanning several lines
        /// is sent in pieces. Any exception returns false, and lines that already ran are not
        /// undone here.
        /// </summary>
        public static bool runSQLScript(string residanceDBPath, string sqlfilename)
        {
            databaseManager sqlManager = new databaseManager(residanceDBPath);
            try
            {
                sqlManager.Open();
                string s;
                StreamReader sr = new StreamReader(sqlfilename);
                while ((s = sr.ReadLine()) != null)
                {
                    sqlManager.ExplicitNonQuery(s);
                }
                sr.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Close runs only when the manager reports itself open, whether the script
                // finished or threw.
                if (sqlManager.isOpen)
                {
                    sqlManager.Close();
                }
            }
        }

        /// <summary>
        /// Returns true only when a session can be opened within 60 seconds, disconnecting at once;
        /// any exception, such as a refused login or a timeout, gives false.
        /// </summary>
        public static bool sshConnectCheck(Renci.SshNet.ConnectionInfo connectionInfo,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            try
            {
                // The timeout stays on the caller's ConnectionInfo and applies to every client
                // later built from it.
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
                Renci.SshNet.SshClient clientFtp = new Renci.SshNet.SshClient(connectionInfo);
                clientFtp.Connect();
                if (clientFtp.IsConnected)
                {
                    clientFtp.Disconnect();

                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// downloadDir : Download Directory from remote
        /// </summary>
        private static bool downloadDir(string sourceDir, string targetDir,
            Renci.SshNet.ConnectionInfo connectionInfo, int timeOut ,string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;

            // A timeOut of zero or less means the 60-second default; either value is written onto
            // the shared ConnectionInfo.
            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }
            Renci.SshNet.SftpClient clientFtp = new Renci.SshNet.SftpClient(connectionInfo);
            addDownloadList(block + "-" + flatName, processTxt, Color.Black);
            using (clientFtp)
            {
                try
                {
                    if (!clientFtp.IsConnected)
                    {
                        clientFtp.Connect();
                    }
                    // A Connect that returns without a live session is turned into an exception so
                    // it is handled by the catch below.
                    if (!clientFtp.IsConnected)
                    {
                        throw new Exception(myFunc._("Could not Connected"));
                    }
                    // Only the top level of sourceDir is listed; subfolders are not descended
                    // into.
                    var files = clientFtp.ListDirectory(sourceDir).ToList();
                    if (files.Count == 0)
                    {
                        throw new Exception("File not found");
                    }

                    myFunc.LocalCheckAndCreateFolder(targetDir);
                    foreach (var file in files)
                    {
                        // An empty file gives total 1 so the percentage never divides by zero; for
                        // a 2048-byte file, 1024 bytes read gives 50.
                        long total = file.Length > 0 ? file.Length : 1;

                        clientFtp.BufferSize = 4 * 1024;

                        // Folders and symbolic links are skipped; FileMode.Create overwrites any
                        // local file of the same name.
                        if (!file.IsDirectory && !file.IsSymbolicLink)
                        {
                            using (Stream fileStream = new FileStream(Path.Combine(targetDir, file.Name), FileMode.Create))
                            {

                                clientFtp.DownloadFile(file.FullName, fileStream, (bytesDownload) =>
                                {
                                    int prog = (int)(((double)bytesDownload / total) * 100);
                                });
                            }
                        }
                    }
                    // Success is logged once, after every file is done; a failure part way leaves
                    // earlier files on disk and logs the exception text instead.
                    result = true;
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                }
                catch (Exception ex)
                {
                    result = false;
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                }
                finally
                {
                    // Disconnect runs before the using block disposes the client, on success and
                    // on failure alike.
                    if (clientFtp != null && clientFtp.IsConnected)
                    {
                        clientFtp.Disconnect();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// downloadFile
        ///     download File from Remote
        /// </summary>
        private static bool downloadFile(string sourcefilePath, string targetFilePath,
            string targetName,
            Renci.SshNet.ConnectionInfo connectionInfo, int timeOut, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;
            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }
            Renci.SshNet.SftpClient clientFtp = new Renci.SshNet.SftpClient(connectionInfo);
            addDownloadList(block + "-" + flatName, processTxt, Color.Black);
            using (clientFtp)
            {
                try
                {
                    if (!clientFtp.IsConnected)
                    {
                        clientFtp.Connect();
                    }
                    if (!clientFtp.IsConnected)
                    {
                        throw new Exception("Could not Connected");
                    }

                    // On Windows, Path.GetDirectoryName yields backslashes, so they are turned
                    // back into forward slashes for SFTP: "/data/app/a.db" gives folder
                    // "/data/app" and name "a.db".
                    string sourceDir = Path.GetDirectoryName(sourcefilePath).Replace("\\", "/");
                    string sourceFilename = Path.GetFileName(sourcefilePath);
                    if (!clientFtp.Exists(sourceDir))
                    {
                        // The missing remote folder is created, but the download still fails with
                        // "File not found".
                        panelCheckAndCreateFolder(sourceDir , clientFtp, block, flatName, logFile, sourceDir + " Creating");
                        throw new Exception("File not found");
                    }
                    // The name must match exactly within sourceDir; no match throws below instead
                    // of downloading.
                    var file = clientFtp.ListDirectory(sourceDir).SingleOrDefault(x => x.Name == sourceFilename);
                    if (file == null)
                    {
                        throw new Exception("File not found");
                    }
                    // Only the folder part of targetFilePath is used; the saved name is
                    // targetName, or the remote name when targetName is empty. For example, with
                    // "C:\tmp\x.db" and "" the remote a.db is saved as C:/tmp/a.db.
                    string dowFolder = Path.GetDirectoryName(targetFilePath).Replace("\\", "/");
                    string dowFileName = sourceFilename;
                    // targetName must not be null, since its Length is read.
                    if (targetName.Length > 0)
                    {
                        dowFileName = targetName;
                    }
                    myFunc.LocalCheckAndCreateFolder(dowFolder);
                    long total = file.Length > 0 ? file.Length : 1;

                    clientFtp.BufferSize = 4 * 1024;
                    if (!file.IsDirectory && !file.IsSymbolicLink)
                    {
                        using (Stream fileStream = new FileStream(Path.Combine(dowFolder, dowFileName), FileMode.Create))
                        {
                            clientFtp.DownloadFile(file.FullName, fileStream, (bytesDownload) =>
                            {
                                int prog = (int)(((double)bytesDownload / total) * 100);
                            });
                        }
                    }
                    result = true;
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                }
                catch (Exception ex)
                {
                    result = false;
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                }
                finally
                {
                    if (clientFtp != null && clientFtp.IsConnected)
                    {
                        clientFtp.Disconnect();
                    }
                }
            }
            return result;
        }
        public static bool uploadFile(System.IO.FileInfo file, string targetDir,
            string targetName,
            Renci.SshNet.ConnectionInfo connectionInfo, int timeOut,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            // Backslashes from Windows-style paths become forward slashes before any remote call.
            targetDir = targetDir.Replace("\\", "/");

            bool result = false;
            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }
            Renci.SshNet.SftpClient clientFtp = new Renci.SshNet.SftpClient(connectionInfo);
            addDownloadList(block + "-" + flatName, processTxt, Color.Black);
            using (clientFtp)
            {
                try
                {
                    if (!clientFtp.IsConnected)
                    {
                        clientFtp.Connect();
                    }
                    if (!clientFtp.IsConnected)
                    {
                        throw new Exception("Could not Connected");
                    }

                    var targetFileName = file.Name;
                    // A file named logo.png always goes to the fixed logo folder, whatever
                    // targetDir was passed.
                    if (targetFileName == "logo.png")
                    {
                        targetDir = "/mnt/sdcard/smarthome/images/logo/";
                    }
                    if (targetName.Length > 0)
                    {
                        targetFileName = targetName;
                    }


                    // When myFunc.CheckMd5Sum returns true for the local file and remote path,
                    // nothing is sent, yet success is still logged and true returned. The remote
                    // path is joined without a separator, so targetDir needs a trailing slash
                    // here.
                    if (!myFunc.CheckMd5Sum(file.FullName, targetDir + targetFileName, clientFtp.ConnectionInfo))
                    {
                        // Folder creation runs over a separate SSH session; the Exists check that
                        // follows is what decides whether it worked.
                        panelCheckAndCreateFolder(targetDir, clientFtp, block, flatName, logFile, targetDir + " Creating");

                        if (!clientFtp.Exists(targetDir))
                        {
                            throw new Exception(myFunc._("Not Creating Directory:") + targetDir);
                        }
                        long total = file.Length > 0 ? file.Length : 1;

                        clientFtp.BufferSize = 8 * 1024; //    8KB
                        // After the directory change the upload uses the bare file name; the true
                        // argument allows an existing remote file to be overwritten.
                        clientFtp.ChangeDirectory(targetDir);
                        // FileShare.Read lets other readers keep the local file open while it is
                        // sent.
                        using (Stream ms = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            clientFtp.UploadFile(ms, targetFileName, true, (bytesUpload) =>
                            {
                                int prog = (int)(((double)bytesUpload / total) * 100);
                            });
                        }
                    }
                    result = true;
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                }
                catch (Exception ex)
                {
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                    result = false;
                }
                finally
                {
                    if (clientFtp != null && clientFtp.IsConnected)
                    {
                        clientFtp.Disconnect();
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Unlike the FileInfo overload, there is no checksum skip and no logo rule: the stream is
        /// always uploaded under targetName. The stream is read from its current position, so a
        /// caller that has just written to it must rewind it first.
        /// </summary>
        private static bool uploadFile(MemoryStream memoryStream, string targetDir,
            string targetName,
            Renci.SshNet.ConnectionInfo connectionInfo, int timeOut,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            string targetFileName = targetName;
            targetDir = targetDir.Replace("\\", "/");

            bool result = false;
            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }
            Renci.SshNet.SftpClient clientFtp = new Renci.SshNet.SftpClient(connectionInfo);
            addDownloadList(block + "-" + flatName, processTxt, Color.Black);
            using (clientFtp)
            {
                try
                {
                    if (!clientFtp.IsConnected)
                    {
                        clientFtp.Connect();
                    }
                    if (!clientFtp.IsConnected)
                    {
                        throw new Exception("Could not Connected");
                    }
                    {
                        panelCheckAndCreateFolder(targetDir, clientFtp, block, flatName, logFile, targetDir + " Creating");
                        if (!clientFtp.Exists(targetDir))
                        {
                            throw new Exception(myFunc._("Not Creating Directory:") + targetDir);
                        }

                        long total = memoryStream.Length;

                        clientFtp.BufferSize = 8 * 1024; //    8KB
                        clientFtp.ChangeDirectory(targetDir);
                        clientFtp.UploadFile(memoryStream, targetFileName, true, (bytesUpload) =>
                        {
                            int prog = (int)(((double)bytesUpload / total) * 100);
                        });
                    }
                    result = true;
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                }
                catch (Exception ex)
                {
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                    result = false;
                }
                finally
                {
                    if (clientFtp != null && clientFtp.IsConnected)
                    {
                        clientFtp.Disconnect();
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// The SFTP connection here only proves the panel is reachable; the files go through
        /// directoryCopy, which opens a new connection for each file. A missing local source folder
        /// counts as success.
        /// </summary>
        private static bool uploadDir(string sourceDirName, string destDirName,
            Renci.SshNet.ConnectionInfo connectionInfo, int timeOut,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;
            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }

            Renci.SshNet.SftpClient clientFtp = new Renci.SshNet.SftpClient(connectionInfo);

            using (clientFtp)
            {
                try
                {
                    if (!clientFtp.IsConnected)
                    {
                        clientFtp.Connect();
                    }
                    if (!clientFtp.IsConnected)
                    {
                        throw new Exception("Could not Connected");
                    }
                    DirectoryInfo dir = new DirectoryInfo(sourceDirName);

                    // If the source directory does not exist, return
                    if (!dir.Exists)
                    {
                        // Returning here still runs the finally block, so the test connection is
                        // closed.
                        return true;
                    }
                    // The uploadFile results are not checked here, so a file that fails is only
                    // logged and this method still returns true.
                    directoryCopy(sourceDirName, destDirName, connectionInfo, timeOut, block, flatName, logFile, processTxt);
                    result = true;
                }
                catch (Exception ex)
                {
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                    result = false;
                }
                finally
                {
                    if (clientFtp != null && clientFtp.IsConnected)
                    {
                        clientFtp.Disconnect();
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Uploads the files of one folder first, then recurses into each subfolder, so parent
        /// folders are handled before their children.
        /// </summary>
        private static void directoryCopy(string sourceDirName, string destDirName,
            Renci.SshNet.ConnectionInfo connectionInfo, int timeOut,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                // Each file uses timeout 0, i.e. the 60-second default, and a log text naming that
                // file rather than processTxt.
                UploadFunctions.uploadFile(file, destDirName, "", connectionInfo, 0, block, flatName, logFile, myFunc._("Users Manuel files Uploading :") + file.Name);
            }
            DirectoryInfo[] subDirs = dir.GetDirectories();
            foreach (DirectoryInfo subdir in subDirs)
            {
                // On Windows, Path.Combine joins with a backslash, so "/mnt/x" and "img" give
                // "/mnt/x\img"; uploadFile then turns this into "/mnt/x/img".
                string temppath = Path.Combine(destDirName, subdir.Name);

                // Copy the subdirectories.
                directoryCopy(subdir.FullName, temppath, connectionInfo, timeOut, block, flatName, logFile, processTxt);
            }
        }
        internal static void panelCheckAndCreateFolder(string path, Renci.SshNet.SftpClient clientFtp,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            string mRes = "";
            // mkdir only runs when the path is missing; -p also creates any missing parent
            // folders.
            if (!clientFtp.Exists(path))
            {
                // The path is wrapped in single quotes, and each quote inside it becomes '\''
                // (close, escaped quote, reopen), so a path a'b is sent as 'a'\''b'.
                runSSHCmd("mkdir -p '" + path.Replace("'", "'\\''") + "'", ref mRes, clientFtp.ConnectionInfo, block, flatName, logFile, processTxt);
            }
        }
        /// <summary>
        /// runSSHCmd : Run Remote Command(only Linux support)
        /// </summary>
        public static bool runSSHCmd(string cmdText, ref string mResult,
            Renci.SshNet.ConnectionInfo connectionInfo,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;
            mResult = "";
            // This client uses whatever timeout the ConnectionInfo already carries; none is set
            // here.
            Renci.SshNet.SshClient clientFtp = new Renci.SshNet.SshClient(connectionInfo);
            if (processTxt.Length > 0)
            {
                addDownloadList(block + "-" + flatName, processTxt, Color.Black);
            }
            using (clientFtp)
            {
                try
                {
                    if (!clientFtp.IsConnected)
                    {
                        clientFtp.Connect();
                    }
                    if (!clientFtp.IsConnected)
                    {
                        throw new Exception("Could not Connected");
                    }

                    var cmd = clientFtp.RunCommand(cmdText);
                    mResult = cmd.Result;
                    int iRes = cmd.ExitStatus.GetValueOrDefault();
                    // Failure is judged from the text, not the exit status: the command fails only
                    // when standard error contains "Failure" and standard output lacks "Success".
                    var errorIndex = cmd.Error.IndexOf("Failure");
                    var resultSuccessIndex = cmd.Result.IndexOf("Success");
                    var resultFailureIndex = cmd.Result.IndexOf("Failure");

                    if (errorIndex > -1 && resultSuccessIndex == -1) // 'Failure' is error message at linux, same cmd message return
                    {
                        // 7 is the length of "Failure", so the message is whatever follows it;
                        // standard error "Failure: busy" gives ": busy".
                        throw new Exception(cmd.Error.Substring(errorIndex + 7, cmd.Error.Length - (errorIndex + 7)));
                    }
                    result = true;

                    if (processTxt.Length > 0)
                    {
                        // Empty standard error with "Failure" in standard output still counts as
                        // success, logged with an extra note.
                        if (cmd.Error.Length == 0 && resultFailureIndex > -1)
                        {
                            writeProcessLogFile(logFile, block + "-" + flatName, processTxt + "  ( " + myFunc._("Process pass, Not Warning") + " ) ", false);
                        }
                        else
                        {
                            writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    mResult = ex.Message;
                    result = false;
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + mResult, true);
                }
                finally
                {
                    if (clientFtp != null && clientFtp.IsConnected)
                    {
                        clientFtp.Disconnect();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true only when targetDir exists and lists an entry named exactly targetName. A
        /// missing folder leaves the result false with no log line; connection errors are logged
        /// and give false.
        /// </summary>
        internal static bool existsFile(string targetDir, string targetName,
            Renci.SshNet.ConnectionInfo connectionInfo, int timeOut,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;
            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }
            Renci.SshNet.SftpClient clientFtp = new Renci.SshNet.SftpClient(connectionInfo);
            addDownloadList(block + "-" + flatName, processTxt, Color.Black);
            using (clientFtp)
            {
                try
                {
                    if (!clientFtp.IsConnected)
                    {
                        clientFtp.Connect();
                    }
                    if (!clientFtp.IsConnected)
                    {
                        throw new Exception("Could not Connected");
                    }
                    if (clientFtp.Exists(targetDir))
                    {
                        var file = clientFtp.ListDirectory(targetDir).SingleOrDefault(x => x.Name == targetName);

                        if (file == null)
                        {
                            // Returning inside try still runs finally, so the client is
                            // disconnected; no log line is written for a missing file.
                            return false;
                        }
                        result = true;
                        writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                    }
                }
                catch (Exception ex)
                {
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                    result = false;
                }
                finally
                {
                    if (clientFtp != null && clientFtp.IsConnected)
                    {
                        clientFtp.Disconnect();
                    }
                }
            }
            return result;
        }
	}
}
