/*
 * Moves files and directories to a panel server over SFTP and runs shell commands there over SSH,
 * logging each step under a block-flat label. Each operation builds its own client from the
 * ConnectionInfo it is given, connects, does its work, and disconnects in a finally block. Any
 * exception becomes a false return plus an error log line. Uploads first create the target
 * directory through panelCheckAndCreateFolder, which sends mkdir -p via runSSHCmd, while directory
 * copies walk the local tree recursively and upload file by file. existsFile checks for one named
 * file in a remote directory, and the rest paints two panels and disposes the form.
 */
using PanelConfigurator.Code;
using PanelConfigurator.Langs;
using Renci.SshNet;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormPanelUpload : Form, Code.Shit.IStartStoppable
    {
        #region 홈페이지 업로드로 파일 올리기
        /// <summary>
        /// Uploads an in-memory stream as targetName under targetDir, creating the directory first.
        /// It returns true only when every step finishes without an exception.
        /// </summary>
        private bool uploadFile(
            MemoryStream ms,
            string targetDir, string targetName,
            ConnectionInfo connectionInfo, int timeOut,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            string fileName = targetName;
            // Backslashes become forward slashes, so "web\\img" reaches the server and mkdir as
            // "web/img".
            targetDir = targetDir.Replace("\\", "/");
            bool mSuccess = false;
            // A non-positive timeOut falls back to 60 seconds, so 0 and -5 both give 60. The value
            // is written onto the caller's ConnectionInfo object, so later users of that object
            // see it too.
            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }
            var mClientFtp = new SftpClient(connectionInfo);

            // The step appears in the on-screen list before connecting, so it shows even when the
            // connection fails.
            addDownloadList(block + "-" + flatName, processTxt, Color.Black);

            try
            {
                if (!mClientFtp.IsConnected)
                {
                    mClientFtp.Connect();
                }

                // 디렉터리 생성
                {

                    // This guard's exception lands in the catch below and is logged as an error
                    // line.
                    if (!mClientFtp.IsConnected)
                    {
                        throw new Exception(Langs.LanguageString.CouldNotConnected);
                    }


                    // The folder is created over a separate SSH session. panelCheckAndCreateFolder
                    // reports nothing back, so the Exists check that follows decides whether the
                    // upload goes ahead.
                    panelCheckAndCreateFolder(targetDir, mClientFtp, block, flatName, logFile, targetDir + " Creating");
                    if (!mClientFtp.Exists(targetDir))
                    {
                        throw new Exception(myFunc._(LanguageString.NotCreatingDirectory) + targetDir);
                    }

                    // The length is captured for a percentage: 4096 of 16384 bytes gives 25.
                    long fslength = ms.Length;
                    mClientFtp.BufferSize = 8 * 1024;

                    // Changing into the directory lets fileName be passed as a bare name. The true
                    // argument overwrites an existing remote file.
                    mClientFtp.ChangeDirectory(targetDir);
                    mClientFtp.UploadFile(ms, fileName, true,
                        (bytesUpload) =>
                        {
                            var pProgree = (int)(((double)bytesUpload / (double)fslength) * 100);
                        }
                    );
                }
                mSuccess = true;
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);

            }
            catch (Exception ex)
            {
                // A failure at any step is logged with the error flag and reported as false, never
                // rethrown.
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                mSuccess = false;
            }
            finally
            {
                // The connection is closed only if it is still open, whether or not the upload
                // succeeded.
                if (mClientFtp != null)
                {
                    if (mClientFtp.IsConnected)
                    {
                        mClientFtp.Disconnect();
                    }
                }
            }
            return mSuccess;
        }

        /// <summary>
        /// 디렉토리를 복사한다.
        /// </summary>
        private bool uploadDir(
            string sourceDirName, string destDirName,
            ConnectionInfo connectionInfo, int timeOut,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool mSuccess = false;

            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }
            // This connection only confirms the server can be reached. directoryCopy then opens
            // its own sessions for the uploads.
            var mClientFtp = new SftpClient(connectionInfo);
            try
            {
                if (!mClientFtp.IsConnected)
                {
                    mClientFtp.Connect();
                }

                if (!mClientFtp.IsConnected)
                {
                    throw new Exception(Langs.LanguageString.CouldNotConnected);
                }

                DirectoryInfo dir = new DirectoryInfo(sourceDirName);

                // A missing local source counts as success, so the copy is skipped without a log
                // line.
                if (!dir.Exists)
                {
                    return true;
                }

                // Any exception escaping the recursive copy makes the whole result false.
                directoryCopy(sourceDirName, destDirName, connectionInfo, timeOut, block, flatName, logFile, processTxt);

                mSuccess = true;
            }
            catch (Exception ex)
            {
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                mSuccess = false;
            }
            finally
            {
                if (mClientFtp != null)
                {
                    if (mClientFtp.IsConnected)
                    {
                        mClientFtp.Disconnect();
                    }
                }
            }
            return mSuccess;
        }


        /// <summary>
        /// Mirrors the local tree depth-first. Files of the current folder go to destDirName, then
        /// each subfolder recurses with its name appended. A folder holding x.pdf and a subfolder
        /// img uploads x.pdf to dest, then recurses into img with dest plus img.
        /// </summary>
        private void directoryCopy(
            string sourceDirName, string destDirName,
            ConnectionInfo connectionInfo, int timeOut,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            // 파일을 전부 복사
            foreach (FileInfo file in dir.GetFiles())
            {
                // Each file is labelled with the localized uploading text plus its own name. The
                // caller's processTxt is only passed on to the recursion, and a timeout of 0 is
                // handed down here.
                uploadFile(file, destDirName, "", connectionInfo, 0, block, flatName, logFile,
                    myFunc._(LanguageString.UsersManuelFilesUploading) + file.Name);
            }

            // 서브 디렉토리들을 재귀호출하여 순회한다
            foreach (DirectoryInfo subDir in dir.GetDirectories())
            {
                // Path.Combine joins with the local separator, so on Windows this yields a
                // backslash path.
                String temppath = Path.Combine(destDirName, subDir.Name);
                directoryCopy(subDir.FullName, temppath, connectionInfo, timeOut, block, flatName, logFile, processTxt);
            }
        }

        /// <summary>
        /// Creates the remote path only when it does not already exist.
        /// </summary>
        private void panelCheckAndCreateFolder(string path, SftpClient clientFtp, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            string mResult = "";
            if (!clientFtp.Exists(path))
            {
                // Each single quote in the path becomes '\'' so the whole path stays one shell
                // word; "dir it's" becomes 'dir it'\''s'. The -p flag also creates any missing
                // parent folders.
                runSSHCmd("mkdir -p '" + path.Replace("'", "'\\''") + "'", ref mResult, clientFtp.ConnectionInfo, block, flatName, logFile, processTxt);
            }
        }
        #endregion

        #region 특점 ssh 뭍에다 쿼리 날리기
        /// <summary>
        /// Runs one command in a fresh SSH session and puts its standard output in mResult. On
        /// failure mResult holds the exception message instead. The timeout is whatever the
        /// ConnectionInfo currently carries.
        /// </summary>
        public bool runSSHCmd(string cmdText, ref string mResult, ConnectionInfo connectionInfo, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool mSuccess = false;
            mResult = "";

            SshClient sshclient = new SshClient(connectionInfo);
            // An empty processTxt runs the command with no list entry and no success log. Errors
            // are still logged.
            if (processTxt.Length > 0)
            {
                addDownloadList(block + "-" + flatName, processTxt, Color.Black);
            }
            try
            {
                if (!sshclient.IsConnected)
                {
                    sshclient.Connect();
                }

                if (!sshclient.IsConnected)
                {
                    throw new Exception(Langs.LanguageString.CouldNotConnected);
                }

                var mResultOfCommand = sshclient.RunCommand(cmdText);

                mResult = mResultOfCommand.Result;
                var mExitStatus = mResultOfCommand.ExitStatus;

                // Success is judged by text, not by exit status. "Failure" in stderr fails the
                // command unless stdout also contains "Success".
                var mErrorIdx = mResultOfCommand.Error.IndexOf("Failure");
                var mSuccessIdx = mResultOfCommand.Result.IndexOf("Success");
                var mFailureIdx = mResultOfCommand.Result.IndexOf("Failure");

                if (mErrorIdx > -1 && mSuccessIdx == -1)
                {
                    // The seven letters of "Failure" are skipped, so stderr "Failure [X]" gives
                    // the message " [X]".
                    throw new Exception(mResultOfCommand.Error.Substring(mErrorIdx + 7, mResultOfCommand.Error.Length - (mErrorIdx + 7)));
                }
                mSuccess = true;


                if (processTxt.Length > 0)
                {
                    // "Failure" on stdout with empty stderr still counts as success, but is logged
                    // with the pass-not-warning note.
                    if (mResultOfCommand.Error.Length == 0 && mFailureIdx > -1)
                    {
                        writeProcessLogFile(logFile, block + "-" + flatName, processTxt + "  ( " + myFunc._(LanguageString.ProcessPassNotWarning) + " ) ", false);
                    }
                    else
                    {
                        writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text replaces any partial output, so callers can show mResult
                // either way.
                mResult = ex.Message;
                mSuccess = false;

                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + mResult, true);
            }
            finally
            {
                if (sshclient != null)
                {
                    if (sshclient.IsConnected)
                    {
                        sshclient.Disconnect();
                    }
                }
            }


            return mSuccess;
        }
        #endregion

        #region 패널진입식을 위한 서버파일 유무
        /// <summary>
        /// 서버 파일 유무
        /// </summary>
        private bool existsFile(string targetDir, string targetName,
            ConnectionInfo connectionInfo, int timeOut,
            string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool mSuccess = false;
            if (timeOut > 0)
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(timeOut);
            }
            else
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60);
            }
            // The using block disposes the client after the finally has disconnected it.
            using (var mClientFtp = new SftpClient(connectionInfo))
            {
                try
                {
                    if (!mClientFtp.IsConnected)
                    {
                        mClientFtp.Connect();
                    }

                    if (!mClientFtp.IsConnected)
                    {
                        throw new Exception(Langs.LanguageString.CouldNotConnected);
                    }

                    // A missing remote directory skips this branch and returns false with no log
                    // line.
                    if (mClientFtp.Exists(targetDir))
                    {
                        var files = mClientFtp.ListDirectory(targetDir);
                        // Names compare case-sensitively. If more than one entry matches,
                        // SingleOrDefault throws, and the catch logs an error and returns false.
                        var targetFile = files.SingleOrDefault(x => x.Name == targetName);

                        if (targetFile == null)
                        {
                            // Returning inside try still runs the finally, so the session is
                            // closed. No log line is written for a missing file.
                            return false;
                        }

                        mSuccess = true;
                        writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                    }
                }
                catch (Exception ex)
                {
                    writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                    mSuccess = false;
                }
                finally
                {
                    if (mClientFtp != null)
                    {
                        if (mClientFtp.IsConnected)
                        {
                            mClientFtp.Disconnect();
                        }
                    }
                }
            }
            return mSuccess;
        }
        #endregion

        /// <summary>
        /// Fills a diagonal gradient from WhiteSmoke to White, sized by the form's ClientRectangle
        /// rather than the sender's bounds.
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(
                    ClientRectangle,
                    Color.WhiteSmoke,
                    Color.White,
                    LinearGradientMode.ForwardDiagonal))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        /// <summary>
        /// Same gradient and same form-sized rectangle as the top panel.
        /// </summary>
        private void pnlBottom_Paint(object sender, PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(
                    ClientRectangle,
                    Color.WhiteSmoke,
                    Color.White,
                    LinearGradientMode.ForwardDiagonal))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        private void fpnlPanelUpload_CloseButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer components are released only on explicit disposal, then the base form cleans up
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
