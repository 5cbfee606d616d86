/*
 * Runs the whole job for one grid row, meaning one residence panel reached over SSH. It first
 * builds the row's local project paths and opens a per-panel process log. It then syncs system
 * folders and the panel's config.json, and walks the row's checked task columns in grid order,
 * running one upload, download, install or restart task per checked column. Most grid reads and
 * progress updates go through Invoke, because the method runs on a worker thread. The log writer
 * is opened and closed under ProcessLogFileLocker. An exception that escapes a task's own catch
 * ends the job for this row and is written to the log as an error.
 */
using MindFusion.Common.Utilities;
using Newtonsoft.Json;
using PanelConfigurator.Code.Shit;
using PanelConfigurator.Langs;
using PanelConfigurator.Properties;
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;


namespace PanelConfigurator
{
    public partial class FormPanelUpload : Form, IStartStoppable
    {        
        /// <summary>
        /// Takes the grid row boxed as object and unboxes it inside the first Invoke. Nothing is
        /// returned: results go to the row's Progress cell, the prompt form's progress controls and
        /// the per-panel log file. The steps depend on each other. The merged config must upload
        /// before any checked column runs, and the package names read during the merge drive every
        /// later uninstall and restart.
        /// </summary>
        public void processFunctionsStart(object row1)
        {
            // Start time for the elapsed seconds logged at the end. For example, a run that
            // started 95.7 s earlier logs 95, because the cast to int truncates.
            DateTime currentProcessTime = System.DateTime.Now;
            DataGridViewRow row = null;
            string logFileName = "";
            // Despite its name, this is the StreamWriter for the per-panel process log. It stays
            // null until it is opened under the lock, which is why the finally block checks it
            // before Close.
            StreamWriter pluldLogTextReader = null;
            // Output buffer passed by ref to every SSH call. Each reply is split into lines right
            // after the call that filled it, before the next call reuses the buffer.
            string retValue = "";
            // Built once after the paths are known and passed to every SSH, upload, download,
            // existence and checksum call for this panel.
            Renci.SshNet.ConnectionInfo cpinfo = null;
            string flatName = "";
            string flatIp = "";
            string block = "";
            string serverName = "";
            string clientName = "";
            string advertisementPath = "";
            string wallpaperPath = "";
            string dbFileName = "";
            string settingsJsonPath = "";
            string remoteDbPath = "";
            string doorBellPath = "";
            string logoPath = "";
            string sipRingPath = "";
            string alarmPath = "";
            string configPath = "";
            string sipConfigPath = "";
            string localFilePatch = "";
            // Filled from the ChangeIP and New_IP cells. When changeIp is set, the config merge
            // asks setPanelChangeIP to switch the address, and newIP becomes EthIp only if that
            // call returns true.
            bool changeIp = false;
            string newIP = "";
            // Default package names for the uninstall and restart commands. They are replaced only
            // when the panel's downloaded config merges successfully; otherwise they keep these
            // defaults.
            string currentServerPackageName = myDefs.PACKAGE_INSTALLED_NAME.pelvevelPanelServer;
            string currentClientPackageName = myDefs.PACKAGE_INSTALLED_NAME.pelvevelClassicUI;
            string languagePath = "";
            string warningsPath = "";
            string tempOffsetPath = "";
            // Reused for every local file handed to uploadFile. The config step leaves it pointing
            // at the file that is then uploaded as config.json.
            FileInfo sourceFileName = null;


            // Sets only this thread's UI culture, so culture-dependent UI lookups made here use
            // en-US whatever the user's setting. Number and date formatting follow CurrentCulture,
            // which is left as it is.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            // The outer try exists only for its finally. That block closes the log writer whether
            // the inner block finishes, catches an error, or fails before the writer is created.
            try
            {
                // The inner try holds the whole job. An exception that escapes a task ends the job
                // for this row at that point and is logged by the catch at the end, and the row's
                // Progress cell then stays at its last value instead of 100.
                try
                {
                    bool isServer = false;
                    string[] stringSeparators = null;
                    string[] stringSeparatorsWarnings = null;
                    string residanceDBPath = null;
                    // Filled inside the Invoke below and read after it returns. This works because
                    // Control.Invoke waits until the delegate has finished on the UI thread.
                    int rowId = 0;
                    // Cell reads go through Invoke because DataGridView cells belong to the UI
                    // thread. Every cell is read with Value.ToString(), so a cell whose Value is
                    // null throws here and control jumps to the catch at the end.
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        row = (DataGridViewRow)row1;
                        rowId = Convert.ToInt32(row.Cells["Id"].Value.ToString());
                        row.Cells["Progress"].Value = 0;
                        flatName = row.Cells["Flat_Name"].Value.ToString();
                        flatIp = row.Cells["Cur_IP"].Value.ToString();
                        block = row.Cells["Block"].Value.ToString();
                        serverName = row.Cells["ServerName"].Value.ToString();
                        clientName = row.Cells["PanelName"].Value.ToString();
                        // Any getNumeric result above zero turns the IP change on; zero or a
                        // negative result leaves it off.
                        changeIp = myFunc.getNumeric(row.Cells["ChangeIP"].Value.ToString()) > 0;
                        newIP = row.Cells["New_IP"].Value.ToString();
                        isServer = (bool)row.Cells["isServer"].Value;
                        stringSeparators = new string[] { "language" };
                        stringSeparatorsWarnings = new string[] { "warnings" };

                        // Path of the residence's local database file, built for server and client
                        // rows alike as project\block\flat\server\server.db. For example, block
                        // B1, flat F3 and server S1 give ...\B1\F3\S1\S1.db. Only the server-only
                        // DSC check opens it.
                        residanceDBPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" +
                        block + "\\" + flatName + "\\" + serverName + "\\" + serverName + ".db";
                    });
                    // Server rows keep their files directly under the server folder, while client
                    // rows use server\Clients\client. Only this branch sets dbFileName,
                    // remoteDbPath, languagePath and warningsPath, so they stay empty for client
                    // rows. The empty languagePath is what limits the language sync to servers.
                    if (isServer)
                    {
                        // Bare file name handed to downloadFile when getdatabase saves the panel's
                        // database locally, e.g. S1.db.
                        dbFileName = serverName + ".db";
                        // remoteDbPath is a local project path with the same value as
                        // residanceDBPath. senddatabase uploads this file, getdatabase overwrites
                        // it, and sqlscript passes it to runSQLScript.
                        remoteDbPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" +
                        block + "\\" + flatName + "\\" + serverName + "\\" + serverName + ".db";
                        advertisementPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.advertisementPath;
                        wallpaperPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.wallpaperPath;
                        logoPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.logoPath;
                        doorBellPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.doorBellPath;
                        alarmPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.alarmRingPath;
                        sipRingPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.sipRingPath;
                        sipConfigPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.sipRunPath;
                        configPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.configPath;
                        tempOffsetPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.tempOffsetPath;
                        settingsJsonPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.csipConfigPath;
                        // The server's log file sits in the server folder and is named after the
                        // server, followed by the LOCAL_PATH.logTxt suffix.
                        logFileName = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\" + serverName + myDefs.LOCAL_PATH.logTxt;
                        languagePath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.languagePath;
                        warningsPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + myDefs.LOCAL_PATH.warningsPath;
                        localFilePatch = myDefs.PACKAGE_SOURCE_PATH.dscPath;

                    }
                    else
                    {
                        // Client paths add \Clients\<client> after the server folder. For example,
                        // server S1 and panel P2 give ...\S1\Clients\P2 followed by each
                        // LOCAL_PATH suffix.
                        advertisementPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.advertisementPath;
                        wallpaperPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.wallpaperPath;
                        logoPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.logoPath;
                        doorBellPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.doorBellPath;
                        alarmPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.alarmRingPath;
                        sipRingPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.sipRingPath;
                        sipConfigPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.sipRunPath;
                        configPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.configPath;
                        tempOffsetPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.tempOffsetPath;
                        settingsJsonPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + myDefs.LOCAL_PATH.csipConfigPath;
                        // The client's log is named after the client rather than the server, so
                        // each panel of a residence has its own log file.
                        logFileName = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + clientName + "\\" + clientName + myDefs.LOCAL_PATH.logTxt;
                    }

                    // The shared lock serialises this delete-and-open with other workers and with
                    // the Close in the finally. Deleting first means the writer, opened in append
                    // mode, starts every run with an empty file.
                    lock (ProcessLogFileLocker)
                    {
                        if (File.Exists(logFileName))
                        {
                            File.Delete(logFileName);
                        }
                        pluldLogTextReader = new StreamWriter(logFileName, true);
                    }

                    // Password authentication with the configured panel port, user and password.
                    // The object is built once from the row's current IP, so every later call for
                    // this panel connects to that address even after an IP change is written into
                    // the config.
                    cpinfo = new Renci.SshNet.ConnectionInfo(
                                   flatIp,
                                   myDefs.SSHPnlPort,
                                   myDefs.SSHPnlUser,
                                  new Renci.SshNet.AuthenticationMethod[]
                                  {
                                      // Password based authentication
                                      new Renci.SshNet.PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass)
                                  }
                               );
                    /////////////////////
                    ///OS
                    ///
                    if (isServer)
                    {
                        // Server rows only. The first line of the version reply is parsed as the
                        // OS version, and a first line that is not an integer makes
                        // Convert.ToInt32 throw and end the whole job.
                        runSSHCmd(myDefs.SSH_COMMANDS.versionTxt, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(""));
                        var osRetVals = System.Text.RegularExpressions.Regex.Split(retValue, "\n");                    
                        
                        int osVersion = Convert.ToInt32(osRetVals[0]);
                        // DSC handling runs only when the OS version reaches dscMinOsVersion;
                        // older panels skip it entirely.
                        if (osVersion >= myDefs.dscMinOsVersion)
                        {
                            // Reads the DSC settings from the Settings table of the local
                            // residence database. The database is closed again before any SSH work
                            // starts.
                            databaseManager localDb = new databaseManager(residanceDBPath);
                            localDb.Open();
                            DataTable localSysTable = null;
                            localSysTable = localDb.dtfill("SELECT * from Settings");
                            // The SystemHaveDSC value picks the branch below. True makes sure the
                            // DSC file exists on the panel; false deletes that file and stops the
                            // DSC process.
                            bool havedsc = myFunc.getBool(myFunc.getTableValueFromKey(localSysTable, "SystemHaveDSC").ToString());                        
                            int dscVersion = myFunc.getNumeric(myFunc.getTableValueFromKey(localSysTable, "DscVersion").ToString());
                            localDb.Close();
                            if (havedsc)
                            {
                                runSSHCmd(myDefs.SSH_COMMANDS.isDscFileExist, ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.CheckDSC);

                                var retVals2 = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                                // Only an exact first line of OK counts as present. Any other
                                // reply, including an empty one, leads to the create command, and
                                // a create that throws is swallowed so the job continues.
                                if (retVals2[0] != "OK")
                                {
                                    if (osVersion >= myDefs.dscMinOsVersion)
                                    {
                                        try
                                        {
                                            runSSHCmd(myDefs.SSH_COMMANDS.dscFileCreate, ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.CheckDSC);
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The delete and stop commands share one try, so if the delete
                                // throws, the stop is skipped; either way the job goes on.
                                try
                                {
                                    runSSHCmd(myDefs.SSH_COMMANDS.dscFileDelete, ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.CheckDSC);
                                    runSSHCmd(myDefs.SSH_COMMANDS.dscExeStop, ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.CheckDSC);
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                        }
                    }

                    // Runs for server rows only, because languagePath is empty for clients. A NOK
                    // reply to the folder check uploads every local language file without
                    // comparing. Any other reply reads the remote count and then uploads only
                    // files whose checksums differ.
                    if (languagePath != "")
                    {
                        runSSHCmd(myDefs.SSH_COMMANDS.languageFolderExist, ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.LanguagesFolderChecking);
                        var retVals2 = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                        if (retVals2[0] == "NOK")
                        {
                            try
                            {
                                // AllDirectories keeps subfolders, and each file's remote folder
                                // is rebuilt from its local folder.
                                var files = Directory.GetFiles(languagePath, "*.*", System.IO.SearchOption.AllDirectories);
                                foreach (var file in files)
                                {
                                    sourceFileName = new System.IO.FileInfo(file);
                                    string[] directoryName = sourceFileName.DirectoryName.Split(stringSeparators, StringSplitOptions.None);
                                    // The local folder is split on its first occurrence of
                                    // "language" (case-sensitive), and the tail, with backslashes
                                    // turned to slashes, is appended to the remote language root.
                                    // A local ...\language\en gives "/en", so the file goes to
                                    // /mnt/sdcard/smarthome/language/en. A file directly in the
                                    // language folder gives an empty tail and goes to the root.
                                    string name = directoryName[1].Replace("\\", "/");
                                    // An upload that throws ends this loop through the catch
                                    // below, so the files after it are not sent, but the job goes
                                    // on.
                                    uploadFile(sourceFileName, "/mnt/sdcard/smarthome/language" + name, "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ServerLanguageUploadingDoublePoint) + sourceFileName.Name);
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        else
                        {
                            // The count reply is parsed outside any inner try, so a non-numeric
                            // first line throws and ends the whole job.
                            runSSHCmd(myDefs.SSH_COMMANDS.languageFolderCount, ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.LanguagesFolderChecking);
                            var retVals3 = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                            // The first line is reduced by one before the comparison. For example,
                            // a reply of 6 becomes 5, which is then compared with languagesCount.
                            int languageCount = Convert.ToInt32(retVals3[0]) - 1;
                            if (languageCount != myDefs.languagesCount)
                            {
                                try
                                {
                                    var files = Directory.GetFiles(languagePath, "*.*", System.IO.SearchOption.AllDirectories);
                                    foreach (var file in files)
                                    {
                                        sourceFileName = new System.IO.FileInfo(file);
                                        string[] directoryName = sourceFileName.DirectoryName.Split(stringSeparators, StringSplitOptions.None);
                                        string name = directoryName[1].Replace("\\", "/");
                                        // CheckMd5Sum compares the local file with the file at the
                                        // same relative path on the panel. Only files it reports
                                        // as different are uploaded, so an unchanged set costs one
                                        // check per file and no transfers.
                                        if (!myFunc.CheckMd5Sum(sourceFileName.FullName, "/mnt/sdcard/smarthome/language" + name + "/" + sourceFileName.Name, cpinfo))
                                        {
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/language" + name + "", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ServerLanguageUploadingDoublePoint) + sourceFileName.Name);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                            else
                            {
                                // The matching-count branch runs the same checksum-gated upload as
                                // the branch above. With the folder present, every local file
                                // whose checksum differs is sent whatever the count.
                                try
                                {
                                    var files = Directory.GetFiles(languagePath, "*.*", System.IO.SearchOption.AllDirectories);
                                    foreach (var file in files)
                                    {
                                        sourceFileName = new System.IO.FileInfo(file);
                                        string[] directoryName = sourceFileName.DirectoryName.Split(stringSeparators, StringSplitOptions.None);
                                        string name = directoryName[1].Replace("\\", "/");
                                        if (!myFunc.CheckMd5Sum(sourceFileName.FullName, "/mnt/sdcard/smarthome/language" + name + "/" + sourceFileName.Name, cpinfo))
                                        {
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/language" + name + "", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ServerLanguageUploadingDoublePoint) + sourceFileName.Name);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }
                            }

                        }
                    }



                    /*
                     * Missed CALL
                     */
                    runSSHCmd(myDefs.SSH_COMMANDS.misscallFolderExist, ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.MissedCallFolderChecking);
                    // Unless the first line of the missed-call folder check is exactly OK, the
                    // folder's contents are deleted; a delete that throws is swallowed.
                    var retValMC = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                    if (retValMC[0] != "OK")
                    {
                        try
                        {
                            runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/misscall/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.MissedCallFolderChecking);
                        }
                        catch (Exception ex)
                        { }
                    }



                    /*
                     * WARNING
                     */
                    runSSHCmd(myDefs.SSH_COMMANDS.warningsFolderExist, ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.WarningFolderChecking);
                    var retValWR = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                    // Warnings are refreshed only on an explicit NOK reply: the remote warnings
                    // folder is emptied and every local warning file, subfolders included, is
                    // uploaded. Any other reply, including an empty one, leaves the panel's
                    // warnings as they are.
                    if (retValWR[0] == "NOK")
                    {
                        try
                        {
                            runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/warnings" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, PanelConfigurator.Langs.LanguageString.MissedCallFolderChecking);
                            var files = Directory.GetFiles(warningsPath, "*.*", System.IO.SearchOption.AllDirectories);
                            foreach (var file in files)
                            {
                                sourceFileName = new System.IO.FileInfo(file);
                                // Uses the same path rebuild as the language upload, split on
                                // "warnings". A local ...\warnings\tr folder maps to
                                // /mnt/sdcard/smarthome/audio/warnings/tr.
                                string[] directoryName = sourceFileName.DirectoryName.Split(stringSeparatorsWarnings, StringSplitOptions.None);
                                string name = directoryName[1].Replace("\\", "/");
                                uploadFile(sourceFileName, "/mnt/sdcard/smarthome/audio/warnings" + name, "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.WarningFolderChecking) + sourceFileName.Name);
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    // Progress is counted in steps of 5 percent. progressBarValue is the step
                    // number, and each step shows progressBarValue * stepPercent and then
                    // increments it, so starting at 1 the steps show 5, 10, 15 and so on. The row
                    // cell gets 5 here to show the job has started.
                    int progressBarValue = 1;
                    int stepPercent = 5;
                    row.Cells["Progress"].Value = progressBarValue * stepPercent;
                    bool @do = false;
                    // Builds a command of the form date -s 'yyyyMMdd.HHmmss'. The date part comes
                    // from UtcNow and the time-of-day part from Now.
                    var time = DateTime.Now.ToString("HHmmss");
                    var date = DateTime.UtcNow.Date.ToString("yyyyMMdd");
                    var dateStr = $"date -s '{date}.{time}'";

                    // If the testing check prints anything containing a newline, the split gives
                    // more than one part and the testing APK is stopped. For example, "1234\n"
                    // splits into two parts and triggers the stop, while an empty reply gives one
                    // part and does not. These two calls use the SSHHelper overload, which gets no
                    // log writer and no step message.
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.comTestingIsRunning, ref retValue, cpinfo);
                    var retVals = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                    if (retVals.Length > 1)
                    {
                        SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.stopTestingApk, ref retValue, cpinfo);
                    }

                    // The date, hardware clock and charging commands are logged, but their success
                    // flags are not checked, so a failure here does not stop the job.
                    runSSHCmd(dateStr, ref retValue, cpinfo, block, flatName, pluldLogTextReader, "Date Sending");
                    runSSHCmd(myDefs.SSH_COMMANDS.hwClock, ref retValue, cpinfo, block, flatName, pluldLogTextReader, "Date Set to RTC");
                    runSSHCmd(myDefs.SSH_COMMANDS.startCharge, ref retValue, cpinfo, block, flatName, pluldLogTextReader, "Batery Start Charging");
                    // The version is read again so that its third line can be kept in retStr. That
                    // line drives the MINI check below and is stored as the panel type by
                    // getdatabase.
                    runSSHCmd(myDefs.SSH_COMMANDS.versionTxt, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._("Panel Type Version Reading"));
                    retVals = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                    var retStr = "";
                    // With a single-line reply retStr stays empty, so the check below is false and
                    // getdatabase later stores an empty panel type.
                    if (retVals.Length > 1)
                    {
                        retStr = retVals[2];
                    }
                    // A third version line containing MINI (case-sensitive) sets @do. During the
                    // config merge, @do lets ProductContent choose a mini client package.
                    if (retStr.IndexOf("MINI") > -1)
                    {
                        @do = true;
                    }

                    // These flags and paths are set fresh for every panel, so the APK cases below
                    // always have a source. The instance fields they use are shared by all panels
                    // being processed; the UI and launcher paths that differ by panel are locals.
                    isPelvevelAPKSelected = true;
                    // The server and SIP APK sources are fixed. The UI APK and the launcher are
                    // chosen below from the row's ProductContent and ProductForm cells.
                    pelvevelAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelPanelServer;
                    isUILancherAPKSelected = true;
                    string launcherAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelLauncherLandscape;
                    isUIAPKSelected = true;
                    isSIPAPKSelected_Csip = true;
                    sipAPKPath_Csip = myDefs.PACKAGE_SOURCE_PATH.csipSimpleApk;
                    string uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelClassicUI;
                    // ProductContent picks the UI APK: 1 gives the mini full UI, and 2 gives the
                    // mini key UI (the landscape variant when ProductForm is 1, otherwise the
                    // plain one). Any other value keeps the classic UI. An empty cell converts to
                    // "" and makes Convert.ToInt32 throw, which ends the job.
                    if (Convert.ToInt32(row.Cells["ProductContent"].Value.ToString()) == 1)
                    {
                        uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelMiniFullUI;
                    }
                    else if (Convert.ToInt32(row.Cells["ProductContent"].Value.ToString()) == 2)
                    {
                        if (Convert.ToInt32(row.Cells["ProductForm"].Value.ToString()) == 1)
                        {
                            uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelMiniKeyLandscape;
                        }
                        else
                        {
                            uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelMiniKey;
                        }
                    }

                    // The DBNull check lets rows with no ProductForm keep the landscape launcher.
                    // Only ProductForm 2 switches to the portrait launcher.
                    if (row.Cells["ProductForm"].Value != DBNull.Value)
                        if (Convert.ToInt32(row.Cells["ProductForm"].Value.ToString()) == 2)
                        {
                            launcherAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelLauncherPortrait;
                        }

                    // The local copy of the panel's config is named like configPath with .old
                    // appended. When that copy exists, the merge below starts from it rather than
                    // from the project config.
                    var configJsonFromPanel = configPath + ".old";
                    // When existsFile reports false, this run makes no .old copy.
                    if (existsFile("/mnt/sdcard/smarthome/config/", "config.json", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.CheckConfigFile)))
                    {
                        downloadFile("/mnt/sdcard/smarthome/config//config.json", configJsonFromPanel, "config.json.old", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ConfigfileReceiving));
                    }

                    // The content shell is installed only if the package list can be read and does
                    // not name it. If the list command itself fails, nothing is installed.
                    if (SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.pmListContentShell, ref retValue, cpinfo))
                    {
                        if (retValue == null || retValue.IndexOf(myDefs.PACKAGE_INSTALLED_NAME.contentShellApk) < 0)
                        {
                            sourceFileName = new System.IO.FileInfo(myDefs.LOCAL_PATH.browserSourcePath);
                            uploadFile(sourceFileName, "/mnt/sdcard/", myDefs.PACKAGE_FILE_NAME.contentShellApk, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ContentShellUploadingDoublePoint) + sourceFileName.Name);

                            // The uploaded APK is deleted only when the install reports success.
                            if (runSSHCmd(myDefs.SSH_COMMANDS.installApp + myDefs.PACKAGE_INSTALL_PATH.contentShellApk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ContentShellInstalling)))
                            {
                                runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + myDefs.PACKAGE_INSTALL_PATH.contentShellApk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveAPKTempfile));
                            }

                        }
                    }

                    try
                    {
                        // The .old copy is preferred, and the local configPath is used when it
                        // does not exist. Either way the merged result replaces the file it came
                        // from, and sourceFileName is pointed at that file for the mandatory
                        // upload.
                        if (File.Exists(configJsonFromPanel))
                        {
                            string jsonText = "";
                            using (StreamReader reader = new StreamReader(configJsonFromPanel))
                            {
                                jsonText = reader.ReadToEnd();
                                // A JSON text of null deserialises to null, and the next line then
                                // throws, which sends control to the fallback in the catch.
                                ConfigObject settingsObj = JsonConvert.DeserializeObject<ConfigObject>(jsonText);
                                
                                // Package names are reset to the server and classic UI defaults on
                                // every run. When @do is set, ProductContent 1 or 2 then swaps in
                                // a mini client package; other values keep the classic one.
                                settingsObj.ServerPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelPanelServer;
                                settingsObj.ClientPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelClassicUI;

                                // @do is true only when the panel's third version line contained
                                // MINI, so the row's ProductContent alone never changes the client
                                // package.
                                if (@do)
                                {
                                    if (Convert.ToInt32(row.Cells["ProductContent"].Value.ToString()) == 1)
                                    {
                                        settingsObj.ClientPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniFullUI;
                                    }
                                    else if (Convert.ToInt32(row.Cells["ProductContent"].Value.ToString()) == 2)
                                    {
                                        settingsObj.ClientPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniKey;
                                    }
                                }
                                // These become the package names used by the serverAPK and UI_APP
                                // uninstalls and by every restart command, so restarts target the
                                // packages that the uploaded config names.
                                currentServerPackageName = settingsObj.ServerPackage;
                                currentClientPackageName = settingsObj.ClientPackage;
                                settingsObj.ServerDBFile = myDefs.defaultServerDBFile;

                                // A config with no ServerMode gets local connection mode and
                                // client UI mode. A config that already has a ServerMode keeps
                                // both values.
                                if (settingsObj.ServerMode == null)
                                {
                                    settingsObj.ServerMode = myDefs.PANEL_CONNECTION_MODE.local;
                                    settingsObj.UIMode = myDefs.PANEL_UI_MODE.client;
                                }

                                // setPanelChangeIP receives the row and the settings object being
                                // built. EthIp is written only when the call returns true, so a
                                // failed change leaves the old address in the uploaded config.
                                if (changeIp)
                                {
                                    if (setPanelChangeIP(cpinfo, block, flatName, pluldLogTextReader, configPath, rowId, newIP, row, settingsObj))
                                    {
                                        settingsObj.EthIp = newIP;
                                    }
                                }
                                // The object is serialised inside the using, but the file is
                                // written after it. The StreamReader still holds the file open
                                // here, and writing before it is disposed would fail with a
                                // sharing IOException.
                                jsonText = JsonConvert.SerializeObject(settingsObj, Formatting.Indented);
                            }
                            File.WriteAllText(configJsonFromPanel, jsonText);
                            sourceFileName = new System.IO.FileInfo(configJsonFromPanel);
                        }
                        else
                        {
                            // With no .old copy, the project config is merged with the same
                            // ServerDBFile, mode and IP rules but without the package-name
                            // changes. currentServerPackageName and currentClientPackageName then
                            // keep their defaults.
                            string jsonText = "";
                            ConfigObject settingsObj = null;
                            using (StreamReader reader = new StreamReader(configPath))
                            {
                                jsonText = reader.ReadToEnd();
                                settingsObj = JsonConvert.DeserializeObject<ConfigObject>(jsonText);
                                settingsObj.ServerDBFile = myDefs.defaultServerDBFile;
                                if (settingsObj.ServerMode == null)
                                {
                                    settingsObj.ServerMode = myDefs.PANEL_CONNECTION_MODE.local;
                                    settingsObj.UIMode = myDefs.PANEL_UI_MODE.client;
                                }
                                if (changeIp)
                                {
                                    if (setPanelChangeIP(cpinfo, block, flatName, pluldLogTextReader, configPath, rowId, newIP, row, settingsObj))
                                    {
                                        settingsObj.EthIp = newIP;
                                    }
                                }
                            }
                            jsonText = JsonConvert.SerializeObject(settingsObj, Formatting.Indented);
                            File.WriteAllText(configPath, jsonText);
                            sourceFileName = new System.IO.FileInfo(configPath);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Fallback when the merge throws, for example on malformed JSON in the
                        // .old copy. The project configPath is reloaded with only the ServerDBFile
                        // and mode rules and no IP change. If this also throws, the exception
                        // leaves the catch and ends the job.
                        string jsonText = "";
                        ConfigObject settingsObj = null;
                        using (StreamReader reader = new StreamReader(configPath))
                        {
                            jsonText = reader.ReadToEnd();
                            settingsObj = JsonConvert.DeserializeObject<ConfigObject>(jsonText);
                            settingsObj.ServerDBFile = myDefs.defaultServerDBFile;
                            if (settingsObj.ServerMode == null)
                            {
                                settingsObj.ServerMode = myDefs.PANEL_CONNECTION_MODE.local;
                                settingsObj.UIMode = myDefs.PANEL_UI_MODE.client;
                            }
                        }
                        jsonText = JsonConvert.SerializeObject(settingsObj, Formatting.Indented);
                        File.WriteAllText(configPath, jsonText);
                        sourceFileName = new System.IO.FileInfo(configPath);
                    }
                    // The config upload is mandatory: a failure throws and ends the job before any
                    // checked task column runs.
                    if (!uploadFile(sourceFileName, "/mnt/sdcard/smarthome/config/", "config.json", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ConfigUploadingDoublePoint) + sourceFileName.Name))
                    {
                        throw new Exception(myFunc._(LanguageString.ConfigCouldnotUploaded));
                    }

                    // Task columns run in grid order starting at checkProcessStartIndex. That
                    // order decides, for example, whether a database upload happens before a
                    // reboot.
                    for (int i = checkProcessStartIndex; i < dgvProjectMap.Columns.Count; i++)
                    {
                        // Columns in the range that are not checkbox columns are skipped without
                        // touching progress.
                        if (row.Cells[i].GetType() == typeof(DataGridViewCheckBoxCell))
                        {
                            bool doContinue0 = false;
                            // The checked state is read on the UI thread through the progress
                            // bar's Invoke. A null or false value skips the column.
                            frmPrompt.progressBarMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                            {
                                var value = (DataGridViewCheckBoxCell)row.Cells[i];
                                if (value.Value == null || ((bool)value.Value) == false)
                                {
                                    doContinue0 = true;
                                }
                            });
                            if (doContinue0)
                            {
                                continue;
                            }

                            // The main bar is reset to 0 for each task and set to 100 when the
                            // task ends, while the row cell advances one step per task.
                            frmPrompt.progressBarMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                            {
                                frmPrompt.progressBarMain.Value = 0;
                            });
                            // Dispatch is on the column's Name. A name with no matching case falls
                            // to default, which does nothing, but the row's progress still
                            // advances.
                            string tag = (string)dgvProjectMap.Columns[i].Name.ToString();
                            switch (tag)
                            {
                                // Refreshes six resource sets in turn, each one emptying the
                                // remote folder, showing a step, preparing the local folder and
                                // uploading every top-level file. Entering with progressBarValue
                                // at 1, the bar shows 5, 10, 15, 20, 25 and 30, and the counter
                                // leaves at 7. Everything sits in one try, so the first exception
                                // skips the remaining sets, the SIP restart and the manual upload,
                                // and the loop moves to the next column.
                                case "uploadResources":
                                    try
                                    {
                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/advertisements" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveAdvertisementFile));
                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.AdvertisementUploading);
                                        });
                                        // Called before Directory.GetFiles, which throws
                                        // DirectoryNotFoundException for a folder that does not
                                        // exist.
                                        myFunc.LocalCheckAndCreateFolder(advertisementPath);

                                        // GetFiles without a search option lists only top-level
                                        // files, so subfolders of a local resource folder are not
                                        // uploaded.
                                        string[] files = Directory.GetFiles(advertisementPath);

                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/images/advertisements", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.AdvertisementUploadingDoublePoint) + sourceFileName.Name);
                                        }

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/wallpaper/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveWallpaperFile));
                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.WallpaperUploading);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(wallpaperPath);
                                        files = Directory.GetFiles(wallpaperPath);

                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/images/wallpaper/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.WallpaperUploadingDoublPoint) + sourceFileName.Name);
                                        }

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/alarm/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveAlarmMp3file));

                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.AlarmMp3Uploading);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(alarmPath);

                                        files = Directory.GetFiles(alarmPath);

                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/audio/alarm/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.AlarmMp3UploadingDoublePoint) + sourceFileName.Name);
                                        }

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/doorbell/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveDoorBellFile));

                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.DoorBellUploading);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(doorBellPath);
                                        files = Directory.GetFiles(doorBellPath);
                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/audio/doorbell/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.DoorBellUploadingDoublePoint) + sourceFileName.Name);
                                        }


                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/logo/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveLogoFile));

                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.LogoUploading);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(logoPath);
                                        files = Directory.GetFiles(logoPath);

                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/images/logo/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.LogoUploadingDoublePoint) + sourceFileName.Name);
                                        }

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/sip/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSipRingFiles));

                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.UploadingSIPRingBelMp3Files);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(sipRingPath);
                                        files = Directory.GetFiles(sipRingPath);
                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/audio/sip/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPRingBellmp3UploadingCoublePoint) + sourceFileName.Name);
                                        }

                                        // The SIP audio set is uploaded without first emptying the
                                        // remote sipaudio folder, so remote files with other names
                                        // stay next to the new ones.
                                        myFunc.LocalCheckAndCreateFolder(sipConfigPath);
                                        files = Directory.GetFiles(sipConfigPath);
                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/audio/sipaudio/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPRingBellSetUploadingDoublePoint) + sourceFileName.Name);
                                        }
                                        // The SIP app is force-stopped and started again after its
                                        // ring files change. The start command joins the package
                                        // name with its start activity.
                                        runSSHCmd(myDefs.SSH_COMMANDS.forceStopApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPPacketUninstalling));
                                        runSSHCmd(myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk + myDefs.PACKAGE_START_ACTIVITY.csipSimple, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPPacketStarting));
                                        // The user manual upload is the last step, and it is
                                        // skipped whenever an earlier step in this case throws.
                                        uploadUsersManuel(cpinfo, block, flatName, pluldLogTextReader);
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    break;
                                // Only clears remote folders: advertisements, wallpaper, alarm,
                                // doorbell, logo, SIP ring, SIP audio and the language folder.
                                // Local project files stay as they are. One progress step is
                                // shown, and a delete that throws skips the deletes after it.
                                case "deleteResources":
                                    try
                                    {
                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.DeleteResourcesFiles);
                                        });
                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/advertisements" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveAdvertisementFile));

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/wallpaper/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveWallpaperFile));

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/alarm/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveAlarmMp3file));

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/doorbell/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveDoorBellFile));

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/logo/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveLogoFile));

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/sip/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSipRingFiles));

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/sipaudio/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSipSetFiles));

                                        runSSHCmd("rm -rf " + " /sdcard/smarthome/language/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSipSetFiles));

                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    break;
                                // The advertisement, wallpaper, AlarmMp3 and DoorBell cases share
                                // one pattern: show a step, prepare the local folder, empty the
                                // remote folder, then upload the top-level files. Each has its own
                                // try, so a failure ends only that case.
                                case "advertisement":
                                    try
                                    {
                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.AdvertisementUploading);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(advertisementPath);
                                        // Because the remote folder is emptied first, the panel
                                        // ends up holding exactly the local top-level files, as
                                        // long as every upload succeeds.
                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/advertisements" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveAdvertisementTempfile));
                                        string[] files = Directory.GetFiles(advertisementPath);

                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/images/advertisements", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.AdvertisementUploadingDoublePoint) + sourceFileName.Name);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    break;
                                case "wallpaper":

                                    try
                                    {
                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.WallpaperUploading);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(wallpaperPath);
                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/wallpaper/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveWallpaperTempfile));
                                        string[] files = Directory.GetFiles(wallpaperPath);
                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/images/wallpaper/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.WallpaperUploadingDoublPoint) + sourceFileName.Name);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    break;
                                case "AlarmMp3":
                                    try
                                    {
                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.AlarmMp3Uploading);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(alarmPath);
                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/alarm/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveAlarmMp3Tempfile));
                                        string[] files = Directory.GetFiles(alarmPath);
                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/audio/alarm/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.AlarmMp3UploadingDoublePoint) + sourceFileName.Name);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    break;
                                case "DoorBell":
                                    try
                                    {
                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.DoorBellUploading);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(doorBellPath);
                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/doorbell/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveDoorBellTempfile));
                                        string[] files = Directory.GetFiles(doorBellPath);
                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/audio/doorbell/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.DoorBellUploadingDoublePoint) + sourceFileName.Name);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    break;
                                // Unlike the other single-resource cases, Logo does not empty the
                                // remote folder first. Uploaded files overwrite those with the
                                // same name, and other remote files stay.
                                case "Logo":
                                    try
                                    {
                                        frmPrompt.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                        {
                                            frmPrompt.progressBarMain.Value = (progressBarValue++) * stepPercent;
                                            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.LogoUploading);
                                        });
                                        myFunc.LocalCheckAndCreateFolder(logoPath);
                                        string[] files = Directory.GetFiles(logoPath);

                                        foreach (string str in files)
                                        {
                                            sourceFileName = new System.IO.FileInfo(str);
                                            uploadFile(sourceFileName, "/mnt/sdcard/smarthome/images/logo/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.LogoUploadingDoublePoint) + sourceFileName.Name);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    break;
                                // Uninstalls the package named in the merged config, uploads the
                                // server APK to the staging folder and installs it. Upload failure
                                // throws and ends the job, so later columns do not run.
                                case "serverAPK":

                                    if (!isPelvevelAPKSelected)
                                    {
                                        throw new Exception(myFunc._(LanguageString.ServerAPKFileNotSelected));
                                    }

                                    // Because the uninstall uses currentServerPackageName, a
                                    // config that names another server package gets that package
                                    // removed rather than the default.
                                    runSSHCmd(myDefs.SSH_COMMANDS.uninstallApp + currentServerPackageName, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.PanelAPKUninstalling));
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.ServerAPKUploading);
                                    });
                                    sourceFileName = new System.IO.FileInfo(pelvevelAPKSourcePath);
                                    // Install runs only after a successful upload, and the staging
                                    // delete only after a successful install, so a failed install
                                    // leaves the APK in the staging folder.
                                    if (uploadFile(sourceFileName, "/mnt/sdcard/pelvevelAPK/", myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelPanelServer, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.PanelAPKUploadingDoublePoint) + sourceFileName.Name))
                                    {
                                        if (runSSHCmd(myDefs.SSH_COMMANDS.installApp + "/mnt/sdcard/pelvevelAPK/" + myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelPanelServer, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.PanelAPKInstalling)))
                                        {
                                            runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/pelvevelAPK" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveAPKTempfile));
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception(myFunc._(LanguageString.ServerAPKCouldNorUploaded));
                                    }

                                    break;
                                // Mirrors serverAPK for the client package, using the UI APK
                                // chosen from ProductContent and ProductForm, and uninstalling
                                // currentClientPackageName first.
                                case "UI_APP":
                                    if (!isUIAPKSelected)
                                    {
                                        throw new Exception(myFunc._(LanguageString.UIAPKFileNotSelected));
                                    }
                                    runSSHCmd(myDefs.SSH_COMMANDS.uninstallApp + currentClientPackageName, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.UIAPKUninstalling));

                                    if (uiAPKSourcePath == myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniFullUI)
                                    {
                                        runSSHCmd(myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniKey, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.UIAPKUninstalling));
                                    }
                                    else if (uiAPKSourcePath == myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniKey)
                                    {
                                        runSSHCmd(myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniFullUI, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.UIAPKUninstalling));
                                    }
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.UIAPKUploading);
                                    });
                                    // The uploaded file always gets the UI package file name on
                                    // the panel, whichever local UI APK was chosen.
                                    sourceFileName = new System.IO.FileInfo(uiAPKSourcePath);
                                    if (uploadFile(sourceFileName, "/mnt/sdcard/pelvevelAPK/", myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelUI, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.UIAPKUploadingDoublePoint) + sourceFileName.Name))
                                    {
                                        if (runSSHCmd(myDefs.SSH_COMMANDS.installApp + "/mnt/sdcard/pelvevelAPK/" + myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelUI, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.PanelUIApkInstalling)))
                                        {
                                            runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/pelvevelAPK" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._("Remove UI APK Tempfile..."));
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception(myFunc._(LanguageString.UIAPKCouldNotUploaded));
                                    }

                                    break;
                                // Writes the launcher straight into /system/app/, changes its
                                // mode, removes the old launcher file, uninstalls the old launcher
                                // package and then reboots. Columns after this one run against a
                                // panel that has been told to reboot.
                                case "LauncherAPP":

                                    if (!isUILancherAPKSelected)
                                    {
                                        throw new Exception(myFunc._(LanguageString.LauncherAPKFileNotSelected));
                                    }

                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.LauncherAPKUploading);
                                    });
                                    sourceFileName = new System.IO.FileInfo(launcherAPKSourcePath);
                                    if (uploadFile(sourceFileName, "/system/app/", myDefs.PACKAGE_FILE_NAME.pelvevelProLauncher, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.LauncherAPKUploadingDoublePoint) + sourceFileName.Name))
                                    {
                                        // These follow-up calls use the SSHHelper overload, and
                                        // their results are not checked, so none of them stops the
                                        // reboot.
                                        SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.chmod + "/system/app/" + myDefs.PACKAGE_FILE_NAME.pelvevelProLauncher, ref retValue, cpinfo);
                                        SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.rm + "/system/app/" + myDefs.PACKAGE_FILE_NAME.pelvevelLauncher, ref retValue, cpinfo);
                                        SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelLauncher, 30, ref retValue, cpinfo, 10);
                                        runSSHCmd(myDefs.SSH_COMMANDS.reboot, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._("Reboot Panel"));
                                    }
                                    else
                                    {
                                        throw new Exception(LanguageString.LauncherAPKCouldNotUploaded);
                                    }

                                    break;
                                // Uploads the project configPath unchanged, not the merged .old
                                // copy, then deletes the panel's settings JSON and restarts the
                                // apps. Upload failure throws and ends the job.
                                case "Config_File":
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.ConfigFileUploading);
                                    });

                                    sourceFileName = new System.IO.FileInfo(configPath);
                                    if (!uploadFile(sourceFileName, "/mnt/sdcard/smarthome/config/", myDefs.PACKAGE_FILE_NAME.configJson, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ConfigUploadingDoublePoint) + sourceFileName.Name))
                                    {
                                        throw new Exception(myFunc._(LanguageString.ConfigCouldnotUploaded));
                                    }

                                    runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/config/" + myDefs.PACKAGE_FILE_NAME.settingsJson, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSettingsJson));
                                    runSSHCmd(myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_FILE_NAME.pelvevelPanelServer, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.PanelServerUninstalling));

                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = myFunc._(LanguageString.RestartingPanel);
                                    });

                                    // Restart pattern shared by several cases: run the psGrep +
                                    // package + awk command for the server package, and only if
                                    // that succeeds, the same for the client package. Both use the
                                    // names from the merged config.
                                    if (runSSHCmd(myDefs.SSH_COMMANDS.psGrep + currentServerPackageName + myDefs.SSH_COMMANDS.awk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RestartingServerAPK)))
                                    {
                                        runSSHCmd(myDefs.SSH_COMMANDS.psGrep + currentClientPackageName + myDefs.SSH_COMMANDS.awk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RestartingClientApk));
                                    }

                                    break;
                                // Runs a chain in which each step needs the previous call to
                                // succeed: uninstall, remove leftovers with rmCsip, install, then
                                // start. After a successful start, the staging folder is cleared
                                // and the app is stopped and started once more. A false return
                                // anywhere quietly skips the rest; only an upload failure throws.
                                case "csipAPK":
                                    if (!isSIPAPKSelected_Csip)
                                    {
                                        throw new Exception(myFunc._(LanguageString.SIPAPKFileNotSelected));
                                    }
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.CsipAPKDownloading);
                                    });
                                    sourceFileName = new System.IO.FileInfo(sipAPKPath_Csip);
                                    if (uploadFile(sourceFileName, "/mnt/sdcard/pelvevelAPK/", myDefs.PANEL_DIR_PACKAGE_FILE_NAME.sipApk, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPApkUploadingDoublePoint) + sourceFileName.Name))
                                    {
                                        if (runSSHCmd(myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPApkUninstalling)))
                                            if (runSSHCmd(myDefs.SSH_COMMANDS.rmCsip, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPPacketRemove)))
                                                if (runSSHCmd(myDefs.SSH_COMMANDS.installApp + "/mnt/sdcard/pelvevelAPK/" + myDefs.PANEL_DIR_PACKAGE_FILE_NAME.sipApk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SipInstalling)))
                                                {
                                                    if (runSSHCmd(myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk + myDefs.PACKAGE_START_ACTIVITY.csipSimple, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPStarting)))
                                                    {
                                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/pelvevelAPK" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemovingTempFile));
                                                        runSSHCmd(myDefs.SSH_COMMANDS.forceStopApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPStopping));
                                                        runSSHCmd(myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk + myDefs.PACKAGE_START_ACTIVITY.csipSimple, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPPacketStarting));
                                                    }
                                                }
                                    }
                                    else
                                    {
                                        throw new Exception(myFunc._(LanguageString.CsipAPKCouldNotUploaded));
                                    }
                                    break;

                                case "keyboardAPK":
                                    // Unlike the other APK flags, this method does not set
                                    // isKEYBOARDAPKSelected or keyboardFilesPath. So this throw
                                    // can fire and end the job when no keyboard APK was chosen.
                                    if (!isKEYBOARDAPKSelected)
                                    {
                                        throw new Exception(myFunc._(LanguageString.KeyboardAPKFileNotSelected));
                                    }
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.KeyboardAPKUploading);
                                    });
                                    sourceFileName = new System.IO.FileInfo(keyboardFilesPath);
                                    if (uploadFile(sourceFileName, "/mnt/sdcard/pelvevelAPK/", myDefs.PANEL_DIR_PACKAGE_FILE_NAME.keyboardApk, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.KeyboardAPKUploadingDoublePoint) + sourceFileName.Name))
                                    {
                                        if (runSSHCmd(myDefs.SSH_COMMANDS.installApp + "/mnt/sdcard/pelvevelAPK/" + myDefs.PANEL_DIR_PACKAGE_FILE_NAME.keyboardApk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.KeyboardAPKUninstalling)))
                                        {
                                            runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/pelvevelAPK" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.KeyboardAPKUninstalling));
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception(myFunc._(LanguageString.KeyboardAPKCouldNotUploaded));
                                    }
                                    break;

                                // Uploads the local SIP settings JSON under the SIP config file
                                // name and restarts the SIP app; an upload failure throws.
                                case "sipSettings":

                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.SipConfigFleUploaded);
                                    });
                                    sourceFileName = new System.IO.FileInfo(settingsJsonPath);
                                    if (uploadFile(sourceFileName, "/mnt/sdcard/smarthome/sipconfig/", myDefs.PACKAGE_FILE_NAME.sipConfigJson, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SipConfigUploading) + sourceFileName.Name))
                                    {
                                        runSSHCmd(myDefs.SSH_COMMANDS.forceStopApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPPacketUninstalling));
                                        runSSHCmd(myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk + myDefs.PACKAGE_START_ACTIVITY.csipSimple, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPPacketStarting));
                                    }
                                    else
                                    {
                                        throw new Exception(myFunc._(LanguageString.SIPSettingsCouldNotUploaded));
                                    }
                                    break;
                                case "sipRing":
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        // Math.Min caps the shown value at 100 because
                                        // ProgressBar.Value rejects values above its Maximum. For
                                        // example, with the counter at 25 the product is 125 and
                                        // the bar shows 100.
                                        frmPrompt.progressBarMain.Value = Math.Min(100, (progressBarValue++) * stepPercent);
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.UploadingSipRingBellmp3Files);
                                    });
                                    // Unlike uploadResources, this case empties both SIP folders
                                    // on the panel before uploading their local files.
                                    myFunc.LocalCheckAndCreateFolder(sipRingPath);
                                    runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/sip/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSipRingFiles));
                                    string[] sipFiles = Directory.GetFiles(sipRingPath);
                                    foreach (string str in sipFiles)
                                    {
                                        sourceFileName = new System.IO.FileInfo(str);
                                        uploadFile(sourceFileName, "/mnt/sdcard/smarthome/audio/sip/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPRingBellmp3UploadingCoublePoint) + sourceFileName.Name);
                                    }

                                    myFunc.LocalCheckAndCreateFolder(sipConfigPath);
                                    runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/sipaudio/" + "/*", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSipSetFiles));
                                    sipFiles = Directory.GetFiles(sipConfigPath);
                                    foreach (string str in sipFiles)
                                    {
                                        sourceFileName = new System.IO.FileInfo(str);
                                        uploadFile(sourceFileName, "/mnt/sdcard/smarthome/audio/sipaudio/", "", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPRingBellSetUploadingDoublePoint) + sourceFileName.Name);
                                    }
                                    runSSHCmd(myDefs.SSH_COMMANDS.forceStopApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SipConfigFileUninstalling));
                                    runSSHCmd(myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk + myDefs.PACKAGE_START_ACTIVITY.csipSimple, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.SIPPacketStarting));
                                    break;
                                case "cleanupScripts":
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.CleanigUp);
                                    });
                                    // Hands RunScriptOntheFly the log writer, the connection and
                                    // cleanup.sh with an empty argument; its return value replaces
                                    // retValue.
                                    retValue = RunScriptOntheFly(pluldLogTextReader, retValue, cpinfo, flatName, block, "cleanup.sh", "");
                                    break;
                                // Replaces the panel's database. It removes messages.db when
                                // present, reads SystemInOutType locally, backs up the panel's
                                // database, uploads the local one, then uploads the config and
                                // removes the settings files. A failed database upload throws and
                                // ends the job.
                                case "senddatabase":
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.DatabaseSending);
                                    });

                                    // messages.db is removed only when existsFile reports it, and
                                    // the removal runs before the backup command.
                                    if (existsFile("/sdcard/smarthome/database/", "messages.db", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._("Message.db checking")))
                                    {
                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/sdcard/smarthome/database/messages.db", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.MessageDbDelete));
                                    }
                                    sourceFileName = new System.IO.FileInfo(remoteDbPath);
                                    // Read from the local file before the upload. Only the server
                                    // branch below uses it, to pick the config type argument.
                                    var systemInOutTypeT = DataFunctions.ExecuteSql<string>(remoteDbPath, "SELECT   Key,Value from Settings where Key='SystemInOutType' Limit 1");
                                    // The backup runs on the panel before the upload overwrites
                                    // its database.
                                    runSSHCmd(myDefs.SSH_COMMANDS.backupDB, ref retValue, cpinfo, block, flatName, pluldLogTextReader, "DB Backup");
                                    if (uploadFile(sourceFileName, "/mnt/sdcard/smarthome/database/", myDefs.Panel_DB_Name, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._("Database Sending")))
                                    {
                                        sourceFileName = new System.IO.FileInfo(configPath);
                                        if (!uploadFile(sourceFileName, "/mnt/sdcard/smarthome/config/", myDefs.PACKAGE_FILE_NAME.configJson, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ConfigUploadingDoublePoint) + sourceFileName.Name))
                                        {
                                            throw new Exception(myFunc._(LanguageString.ConfigCouldnotUploaded));
                                        }

                                        sourceFileName = new System.IO.FileInfo(tempOffsetPath);
                                        // For ProductSize 3, TempOffset.cfg is removed from the
                                        // panel's config folder.
                                        if (Convert.ToInt32(row.Cells["ProductSize"].Value.ToString()) == 3)
                                        {
                                            runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/config/" + "TempOffset.cfg", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSettingJson));
                                        }

                                        runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/config/" + myDefs.PACKAGE_FILE_NAME.settingsJson, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSettingJson));
                                        // Server rows also clear the client config files through
                                        // deleteClientsConfigfile, delete TempOffset.cfg and run
                                        // setinifile.sh. The names are read again on the UI thread
                                        // for this.
                                        if (isServer)
                                        {
                                            string flatName0=null;
                                            string block0=null;
                                            string serverName0=null;
                                            this.Invoke((MethodInvoker)delegate ()
                                            {
                                                flatName0 = row.Cells["Flat_Name"].Value.ToString();
                                                block0 = row.Cells["Block"].Value.ToString();
                                                serverName0 = row.Cells["ServerName"].Value.ToString();
                                            });
                                            deleteClientsConfigfile(flatName0, block0, serverName0, pluldLogTextReader);
                                            runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/config/" + "TempOffset.cfg", ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RemoveSettingJson));
                                            // Only a value of exactly "2" selects type 2. Any
                                            // other value, including null when the key is absent,
                                            // selects type 1; for example, "2" gives
                                            // /system/bin/config type 2.
                                            bool isSipT = systemInOutTypeT == "2" ? true : false;
                                            var callCommand = "/system/bin/config type " + (isSipT ? "2" : "1");
                                            retValue = RunScriptOntheFly(pluldLogTextReader, retValue, cpinfo, flatName, block, "setinifile.sh", callCommand);


                                        }
                                        // The apps are restarted after the database and config are
                                        // in place, for server and client rows alike.
                                        if (runSSHCmd(myDefs.SSH_COMMANDS.psGrep + currentServerPackageName + myDefs.SSH_COMMANDS.awk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RestartingServerAPK)))
                                        {
                                            runSSHCmd(myDefs.SSH_COMMANDS.psGrep + currentClientPackageName + myDefs.SSH_COMMANDS.awk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RestartingClientApk));
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception(myFunc._(LanguageString.DatabaseCouldNotUploaded));
                                    }

                                    break;
                                // Copies the panel's state into the local project: the database,
                                // the advertisement, wallpaper, doorbell and logo folders, the
                                // config and the SIP config, overwriting local copies. It then
                                // stores retStr, the third version line read earlier, as the panel
                                // type in the project database and in the row.
                                case "getdatabase":
                                    frmPrompt.progressBarMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.progressBarMain.Value = Math.Min(100, (progressBarValue++) * stepPercent);
                                    });
                                    // The Id is read again on the UI thread and equals rowId from
                                    // the start of the job.
                                    int id = 0;
                                    this.Invoke((MethodInvoker)delegate ()
                                    {
                                        id = Convert.ToInt32(row.Cells["Id"].Value.ToString());
                                    });
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.AllDatasReceiving);
                                    });

                                    downloadFile("/mnt/sdcard/smarthome/database/" + myDefs.Panel_DB_Name, remoteDbPath, dbFileName, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.DatabaseFileReceiving));
                                    downloadDir("/mnt/sdcard/smarthome/images/advertisements", advertisementPath, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.AdvertisementFileReceiving));
                                    downloadDir("/mnt/sdcard/smarthome/images/wallpaper/", wallpaperPath, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.WallpaperFileReceiving));
                                    downloadDir("/mnt/sdcard/smarthome/audio/doorbell/", doorBellPath, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.DoorBellFileReceiving));
                                    downloadDir("/mnt/sdcard/smarthome/images/logo/", logoPath, cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._(LanguageString.LogoFilesReceiving));
                                    downloadFile("/mnt/sdcard/smarthome/config//config.json", configPath, "config.json", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._("Config file Receiving"));
                                    downloadFile("/mnt/sdcard/smarthome/sipconfig//configs.json", settingsJsonPath, "config_csip.json", cpinfo, 0, block, flatName, pluldLogTextReader, myFunc._("Sip Config file Receiving"));
                                    // PanelType is passed as a parameter while the integer Id is
                                    // joined into the text. dbProject is opened and closed around
                                    // this single statement.
                                    SQLiteCommand spoPanelType = new SQLiteCommand("UPDATE Project SET PanelType=@PanelType where Id=" + id.ToString());
                                    spoPanelType.Parameters.AddWithValue("@PanelType", retStr);
                                    myDefs.dbProject.Open();
                                    myDefs.dbProject.ExplicitNonQuery(spoPanelType);
                                    myDefs.dbProject.Close();
                                    row.Cells["Panel_Type"].Value = retStr;

                                    break;
                                // runSQLScript gets the local residence database path held in
                                // remoteDbPath, so the script runs against the project copy and
                                // not on the panel.
                                case "sqlscript":
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.RunningSQLScript);
                                    });
                                    runSQLScript(remoteDbPath);

                                    break;
                                // Only restarts the server and client apps, using the shared
                                // restart pattern.
                                case "restartPanelApp":
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.RestartingPanelAPK);
                                    });
                                    if (runSSHCmd(myDefs.SSH_COMMANDS.psGrep + currentServerPackageName + myDefs.SSH_COMMANDS.awk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RestartingServerAPK)))
                                    {
                                        runSSHCmd(myDefs.SSH_COMMANDS.psGrep + currentClientPackageName + myDefs.SSH_COMMANDS.awk, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.RestartingClientApk));
                                    }

                                    break;
                                // Sends reboot. Columns after this one in grid order run against a
                                // panel that has been told to reboot.
                                case "rebootPanel":
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = myFunc._(LanguageString.RestartingPanel);
                                    });
                                    runSSHCmd(myDefs.SSH_COMMANDS.reboot, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._("Reboot Panel"));
                                    break;
                                // Reads the version to choose the MAC command, then saves the
                                // logcat, CPU info and uptime outputs into the chosen log folder.
                                case "logPanel":
                                    frmPrompt.lblProgressMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.LogSaving);
                                    });

                                    // The version is read again rather than reusing retStr.
                                    // retVals is overwritten here, but retStr keeps its value for
                                    // any later getdatabase column.
                                    runSSHCmd(myDefs.SSH_COMMANDS.versionTxt, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ReadingPanelVersion));
                                    retVals = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                                    // The third version line must look like "PELVEVEL<n>-...". n
                                    // picks the command used to read the MAC: 2 uses pelvevel2Mac,
                                    // 0 is rejected, and any other value uses pelvevelOthersMac. A
                                    // line without "PELVEVEL" or with a non-numeric n throws.
                                    var logType = retVals[2];
                                    var logTypes = System.Text.RegularExpressions.Regex.Split(logType, "-");
                                    var logTypes2 = System.Text.RegularExpressions.Regex.Split(logTypes[0], "PELVEVEL");
                                    var logType3 = Convert.ToInt32(logTypes2[1]);
                                    var logType4 = logType3;
                                    string mac;

                                    if (logType4 == 0)
                                    {
                                        throw new Exception(myFunc._(LanguageString.UndefinedPanelTypeinVersionErrorType));
                                    }
                                    // retValue is cleared before the MAC command, so a call that
                                    // fills nothing leaves an empty MAC rather than leftover
                                    // version output. The MAC is the reply's first line.
                                    if (logType4 == 2)
                                    {
                                        retValue = "";
                                        runSSHCmd(myDefs.SSH_COMMANDS.pelvevel2Mac, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ReadingMACInfo));
                                        retVals = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                                        mac = retVals[0];
                                    }
                                    else
                                    {
                                        retValue = "";
                                        runSSHCmd(myDefs.SSH_COMMANDS.pelvevelOthersMac, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.ReadingMACInfo));
                                        retVals = System.Text.RegularExpressions.Regex.Split(retValue, "\n");
                                        mac = retVals[0];
                                    }
                                    // The MAC is passed through Seo with ":" and "-" before it
                                    // becomes part of the file names.
                                    mac = Seo(mac, ":", "-");
                                    // The log folder check comes after the version and MAC reads,
                                    // so those remote calls still run when no folder was chosen,
                                    // and the throw then ends the job.
                                    if (!isLogFolderSelected)
                                    {
                                        throw new Exception(myFunc._(LanguageString.YouDidNotSelectLogFolder));
                                    }
                                    retValue = "";
                                    // Each output is saved only if its command reports success.
                                    // File names join the IP, block, flat, server, client and MAC
                                    // with underscores, e.g. <ip>_B1_F3_S1_P2_<mac>.txt, and the
                                    // other two files add _cpuinfo and _uptime.
                                    if (runSSHCmd(myDefs.SSH_COMMANDS.logcat, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.LogFileReceived)))
                                    {
                                        saveTxtFile(logFolderPath + "\\" + flatIp + "_" + block + "_" + flatName + "_" + serverName + "_" + clientName + "_" + mac + ".txt", retValue);
                                    }
                                    if (runSSHCmd(myDefs.SSH_COMMANDS.cpuInfo, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.CpuInfoReceived)))
                                    {
                                        saveTxtFile(logFolderPath + "\\" + flatIp + "_" + block + "_" + flatName + "_" + serverName + "_" + clientName + "_" + mac + "_cpuinfo.txt", retValue);
                                    }
                                    if (runSSHCmd(myDefs.SSH_COMMANDS.upTime, ref retValue, cpinfo, block, flatName, pluldLogTextReader, myFunc._(LanguageString.UptimeReceived)))
                                    {
                                        saveTxtFile(logFolderPath + "\\" + flatIp + "_" + block + "_" + flatName + "_" + serverName + "_" + clientName + "_" + mac + "_uptime.txt", retValue);
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // After each task the row cell takes the next step and the counter
                            // advances. For example, after uploadResources the counter is 7, so
                            // the cell shows 35 and the counter becomes 8.
                            this.Invoke((MethodInvoker)delegate
                            {
                                row.Cells["Progress"].Value = (progressBarValue++) * stepPercent;
                            });
                            frmPrompt.progressBarMain.Invoke((System.Windows.Forms.MethodInvoker)delegate
                            {
                                frmPrompt.progressBarMain.Value = 100;
                            });

                        }
                    }



                    // Reached only when the config upload and every task finished without an
                    // escaping exception. The cell is then forced to 100, whatever step count was
                    // reached.
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        row.Cells["Progress"].Value = 100;
                    });
                    // The completion entry is written with the error flag false, which separates
                    // it from the failure entry in the catch.
                    writeProcessLogFile(pluldLogTextReader, block + "-" + flatName, myFunc._(LanguageString.ComplatedResidanceNameDoublePoint) + flatName + PanelConfigurator.Langs.LanguageString.IP + flatIp, false);
                    // Elapsed time is truncated to whole seconds and logged with a literal "
                    // Second" suffix.
                    writeProcessLogFile(pluldLogTextReader, block + "-" + flatName, myFunc._(LanguageString.ProcessTime) + ((int)(DateTime.Now - currentProcessTime).TotalSeconds).ToString() + " Second", false);
                                  
                                    
                }
                catch (Exception er)
                {
                    // The final true marks this entry as an error. The message joins the exception
                    // text with the residence name and the IP.
                    writeProcessLogFile(pluldLogTextReader, (string)(block + "-" + flatName), LanguageString.ErrorDoublePoint + er.Message + myFunc._(LanguageString.ResidanceName) + flatName + PanelConfigurator.Langs.LanguageString.IPDoublePoint + flatIp, true);
                }
            }
            finally
            {
                // Closes the writer under the same lock that guarded its opening. The null check
                // covers failures before the writer existed, such as a bad cell value in the first
                // Invoke.
                lock (ProcessLogFileLocker)
                {
                    if (pluldLogTextReader != null)
                    {
                        pluldLogTextReader.Close();
                    }
                }
            }
        } 
    }                   
}
