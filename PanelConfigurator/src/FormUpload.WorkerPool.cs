/*
 * Runs the per-panel jobs queued in the upload form. Each call takes one list item, opens SSH and
 * SFTP sessions to its panel, and carries out the steps whose Work flags are set, in the fixed
 * order of the code. Local project folders for media, config and database are built first from the
 * project, block, flat and server names, and every step reads them. Unless the work is one of a
 * few single actions, a preparation pass picks the package files, syncs languages and warnings,
 * and merges and uploads config.json. Package choices live in form members that each run rewrites,
 * and every open of the project database happens under ProjectDbLocker.
 */
namespace PanelConfigurator
{
    using SolvoRix;
    using SolvoRix.Text;
    using PanelConfigurator.Code.Shit;
    using PanelConfigurator.Langs;
    using PanelConfigurator.Model.FormModels;
    using Renci.SshNet;
    using Renci.SshNet.Common;
    using Renci.SshNet.Sftp;
    using SharpCompress.Archives;
    using SharpCompress.Common;
    using SharpCompress.Readers;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;

    partial class FormUpload : IStartStoppable
    {
        /// <summary>
        /// Runs the flagged steps for one list item on a worker thread, in a fixed order: config,
        /// launcher, TestPro, fetch, keyboard, SIP, media, DB, UI, server, IDs, KNX, cleanup,
        /// reboot, shell. A step that throws stops all later steps and marks the item with the
        /// error. The item is always marked queued-done, and marked done only when nothing threw.
        /// </summary>
        object DoSomeWork(object state)
        {

            #region db


            // Call at the beginning of the thread:
            ResetDbResidanceConnection();

            #endregion
            // state arrives as object and must be a SpecialListItem. The cast sits before the try
            // block, so a different type throws InvalidCastException straight out of this method.
            // A null state throws NullReferenceException on the next line instead. In both cases
            // neither the error marking in catch nor the queued-done marking in finally runs, so
            // such an item never reaches the done state through this method.
            SpecialListItem sitem = (SpecialListItem)state;
            // work is a flags value. Each step below tests its own bit with (work & X) == X, so
            // one call can run several steps, always in the order they appear in this method. A
            // step whose bit is clear costs nothing. For example, a work value holding both
            // GetDbFiles and SendDatabase first downloads the panel data and then, later in the
            // same call, sends the residence database back.
            SpecialListItem.Work work = sitem.Works;
            // Each panel gets its own UI and launcher paths; the workers run at the same time.
            string uiAPKSourcePath = null, launcherAPKSourcePath = null, launcherAPKSourcePathI5 = null;

            // Clears any error left by an earlier run of the same item. Together with the catch
            // block and the SetDone call in finally, the item ends this call in the error state
            // only when something in this run threw, and a retry that succeeds leaves no trace of
            // the old failure.
            sitem.ClearError();
            // BlockName and FlatName are read before the try block because the catch block needs
            // them for its log line. They form the "Block-Flat" prefix of the step log entries. A
            // null projectServer throws here, outside the error handling, so the item is then
            // neither marked with an error nor marked queued-done.
            String BlockName = sitem.projectServer.BlockName;
            String FlatName = sitem.projectServer.FlatName;



            // Counted at start; this method never decrements it.
            Interlocked.Increment(ref StartedThreadCount);
            // Set only in the catch block. The finally block reads it to decide whether SetDone is
            // called, so it must stay false on every path that finishes without an exception,
            // including steps that swallow their own errors and only log them.
            bool bIsError = false;

            // Each of these has a Types member that the steps test against the trimmed third line
            // of /boot/version.txt. Model1, Model2 and Model3 choose the launcher files, the IO
            // service build, the restart commands and the device ID commands. In the launcher and
            // restart code, a version line that is found in none of them skips the model-specific
            // branch and raises no error.
            myDefs.PanelType1 Model1 = new myDefs.PanelType1();
            myDefs.PanelType2 Model2 = new myDefs.PanelType2();
            myDefs.PanelType3 Model3 = new myDefs.PanelType3();
            // Used only in the database step, where a version line found in its Types triggers the
            // lookup of static network settings in the project database and, if a row is found,
            // the set_static_net_configuration.sh call.
            myDefs.PanelType1ApplyIp Model1Apply = new myDefs.PanelType1ApplyIp();

            // Started further down, once the local path setup is done. It is stopped both after
            // the last step and again in finally, so an exception never leaves it running, and the
            // success log uses the value read before the first Stop.
            Stopwatch stopWatch = new Stopwatch();

            try
            {
                // These are read inside the try block, so a bad projectServer from here on is
                // reported as an item error instead of escaping the worker. LocalPort and
                // ExternalPort are chosen between later by the form's radio buttons, and CurrentIP
                // is the address the panel is reached at in local mode.
                String ServerName = sitem.projectServer.ServerName;
                int LocalPort = sitem.projectServer.LocalPort;
                int ExternalPort = sitem.projectServer.ExternalPort;
                String panelIP = sitem.projectServer.CurrentIP;

                // Starts as the item's residence database path. The server branch below replaces
                // it with the project-folder path S.db, while a client keeps this value. So in
                // GetDbFiles a client's downloaded database lands on its residence database path,
                // and the SendDatabase step reads SystemInOutType from the same file it uploads.
                String panelDbFile = sitem.projectServer.ResidanceDBPath;
                String logFile = sitem.projectServer.LogFilePath;

                // Shared output buffer. runSSHCmd writes each command's output into it by
                // reference, and the checks that follow split it on newlines right away. Any later
                // command overwrites it, so a check must read it immediately after the command it
                // belongs to, and a step that reads it after another command sees the wrong
                // output.
                String result = "";

                // Same value as ServerName. It names the server's project folder in both layouts
                // and, on server panels, also the local database file, so renaming a server
                // changes where all of that panel's data is looked for.
                string buildServerName = sitem.projectServer.ServerName;

                String panelName = sitem.projectServer.PanelName;
                bool isHeyPelvevelEnable = sitem.projectServer.IsHeyPelvevelEnable;
                bool isPOEEnable = sitem.projectServer.IsPOEEnable;

                // All paths start empty. Clients never set serverDbFileName, languagePath,
                // warningsPath or _resourcesFilesPath, and the empty languagePath is what later
                // makes a client skip the language upload. The media paths are always set by one
                // of the two branches before any step reads them.
                String advertisementPath = "";
                String themePath = "";
                String wallpaperPath = "";
                String logoPath = "";
                String doorBellPath = "";
                String voiceMailPath = "";
                String alarmRingPath = "";
                String sipRingPath = "";
                String sipRunPath = "";
                String configPath = "";
                String tempOffSetPath = "";
                String csipConfigPath = "";
                String serverDbFileName = "";
                String newIp = "";
                bool isAlreadyAssignedTheIp = false;
                String languagePath = "";
                String warningsPath = "";
                String _resourcesFilesPath = "";
                String panelSourceDbFilePath = "";
                String serverPackageName = "";
                String clientPackageName = "";

                // Chooses between the server and client folder layouts below, and limits the DSC
                // file check to server panels. Because languagePath is filled only in the server
                // branch, it also decides whether the language upload runs.
                bool isInstallOnlyServer = sitem.projectServer.IsServer;

                // Reused as the current file in the language and warnings loops of the preparation
                // pass. It carries no value from one loop to the next, because each iteration
                // assigns it before use.
                FileInfo DBFile = null;
                String residanceDbPath = sitem.projectServer.ResidanceDBPath;
                // Single-element separator arrays for string.Split. Splitting a local directory
                // name on "language" or "warnings" leaves the text after the first occurrence in
                // element 1, which then becomes the remote subfolder. The match is on plain text
                // anywhere in the full directory path, including the project, block and flat
                // folders above it, not on a whole folder name.
                String[] UserManualPath = new string[] { "language" };
                String[] WarningsPath = new string[] { "warnings" };
                // Only a ticked Change IP ("1") with a New IP changes the IP to New_IP during the
                // config step; after a change, or unticked, ChangeIP is "0".
                isAlreadyAssignedTheIp = myFunc.getNumeric(sitem.projectServer.ChangeIP) > 0 && !string.IsNullOrEmpty(sitem.projectServer.New_IP);
                // Read even when no change is requested. Only the config step uses it, and only
                // when isAlreadyAssignedTheIp is true; in that case it is handed to
                // setPanelChangeIP together with the current connection.
                newIp = sitem.projectServer.New_IP;

                // Server panels use files in the server folder and get a language, warnings and DB
                // path. Clients use Clients\<panelName> under the server folder and have no
                // language or warnings folder.
                if (isInstallOnlyServer)
                {
                    // Only the file name, for example S.db for server S. The GetDbFiles step
                    // passes it as the local name of the downloaded panel database. Clients leave
                    // it empty and download into their residence database path instead.
                    serverDbFileName = buildServerName + ".db";
                    // Example: project P, block A, flat 3, server S gives ...\P\A\3\S\S.db under
                    // ProjectsDirectory.
                    panelDbFile = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\" + buildServerName + ".db";
                    // Each media path is the server folder with a LOCAL_PATH suffix appended
                    // directly, with no separator added in between. Each suffix therefore has to
                    // begin with its own separator to name a subfolder. Example: project P, block
                    // A, flat 3, server S and a suffix of \wallpaper give ...\P\A\3\S\wallpaper
                    // under ProjectsDirectory.
                    advertisementPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.advertisementPath;
                    themePath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.themePath;
                    wallpaperPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.wallpaperPath;
                    logoPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.logoPath;
                    doorBellPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.doorBellPath;
                    voiceMailPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.voiceMailPath;
                    alarmRingPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.alarmRingPath;
                    sipRingPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.sipRingPath;
                    sipRunPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.sipRunPath;
                    // configPath is the project's own copy of config.json. The config step edits
                    // it only when no local .old copy exists or when the merge throws; otherwise
                    // it edits the separate .old copy downloaded from the panel and leaves this
                    // file as it was.
                    configPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.configPath;
                    tempOffSetPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.tempOffsetPath;
                    // csipConfigPath is the local SIP config. GetDbFiles downloads the panel's
                    // sipconfig/configs.json into it, and the SipSettings step uploads it back
                    // under PACKAGE_FILE_NAME.sipConfigJson.
                    csipConfigPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.csipConfigPath;
                    // Example: block A, flat 3, server S gives ...\A\3\S\S followed by the
                    // log-name suffix.
                    logFile = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + "\\" + buildServerName + myDefs.LOCAL_PATH.logTxt;
                    // The language and warnings folders are walked recursively in the preparation
                    // pass, and their subfolders are recreated under the matching remote folders
                    // through the Split on the separator arrays above.
                    languagePath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.languagePath;
                    warningsPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + myDefs.LOCAL_PATH.warningsPath;
                    panelSourceDbFilePath = myDefs.PACKAGE_SOURCE_PATH.dscPath;
                    // The root of the server's project folder, with no trailing separator, for
                    // example ...\P\A\3\S.
                    _resourcesFilesPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName;
                }
                else
                {
                    // Client layout: everything sits in Clients\<panelName> under the server
                    // folder, so several clients of one server keep separate media and config
                    // files. Example: client C of server S gives ...\S\Clients\C followed by the
                    // LOCAL_PATH suffix, such as ...\S\Clients\C\wallpaper for a \wallpaper
                    // suffix.
                    advertisementPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.advertisementPath;
                    themePath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.themePath;
                    wallpaperPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.wallpaperPath;
                    logoPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.logoPath;
                    doorBellPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.doorBellPath;
                    voiceMailPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.voiceMailPath;
                    alarmRingPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.alarmRingPath;
                    sipRingPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.sipRingPath;
                    sipRunPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.sipRunPath;
                    configPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.configPath;
                    tempOffSetPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.tempOffsetPath;
                    csipConfigPath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + myDefs.LOCAL_PATH.csipConfigPath;
                    // Example: client C under server S gives ...\S\Clients\C\C followed by the
                    // log-name suffix.
                    logFile = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + @"\" + BlockName + @"\" + FlatName + @"\" + buildServerName + @"\Clients\" + panelName + "\\" + panelName + myDefs.LOCAL_PATH.logTxt;
                    panelSourceDbFilePath = myDefs.PACKAGE_SOURCE_PATH.dscPath;

                }

                stopWatch.Start();

                FileInfo destFile;
                // file is never assigned in this method, so every upload, download and script
                // helper that receives it gets null as its writer argument.
                StreamWriter file = null;


                #region Uyg Ba
                // The shared residence and project databases are closed before any work. Later
                // code opens them itself, and a closed file is not held by another worker.
                try
                { if (myDefs.dbResidence.isOpen) myDefs.dbResidence.Close(); }
                catch { }
                // The project database connection is shared by all workers, so even closing it is
                // done under ProjectDbLocker, the same lock the later database steps take before
                // opening it.
                lock (ProjectDbLocker)
                {
                    try
                    { if (myDefs.dbProject.isOpen) myDefs.dbProject.Close(); }
                    catch { }
                }
                #endregion

                // With no IP there is nothing to connect to, so the item fails at once with a
                // localised message.
                if (string.IsNullOrEmpty(panelIP))
                {
                    // Thrown inside the try block, so the localised message is stored on the item
                    // through SetError, logged in red, and no step runs for this item.
                    throw new Exception(LanguageString.IpAddressIsNotSetForThisPanel);
                }

                // Panel SSH credentials come from myDefs and are the same for every panel in the
                // run; both connection kinds below are built from them.
                string username = myDefs.SSHPnlUser;
                string password = "";
                password = myDefs.SSHPnlPass;

                // 22 is the standard SSH port. It stays in use only when neither radio button is
                // checked, and host then stays the panel IP.
                int port = 22;
                object host = panelIP;
                // Local mode connects to the panel IP on its local port. External mode uses the
                // address typed in the form with the external port. With neither selected, the
                // port stays 22.
                if (radioLocal.Checked)
                {
                    // Local mode: the panel's own address with its configured local port, so each
                    // panel can be reached on a different port of its own IP.
                    port = LocalPort;
                    host = panelIP;
                }
                else if (radioExternal.Checked)
                {
                    // External mode reads the address from the form's text box for every item, so
                    // all panels in one run go through the same external host and differ only in
                    // their ExternalPort.
                    port = ExternalPort;
                    host = txtExternalIpAddress.Text.ToString();
                }
                ConnectionInfo connectionInfo = null;
                ConnectionInfo passwordConnectionInfo = null;

                // SetPanelPassword builds only passwordConnectionInfo, leaving connectionInfo
                // null. Any other step run in the same work would then have no connection data.
                if ((work & SpecialListItem.Work.SetPanelPassword) == SpecialListItem.Work.SetPanelPassword)
                {
                    passwordConnectionInfo = new ConnectionInfo(host.ToString(), port, myDefs.SSHPnlUser, new AuthenticationMethod[]
                                {
                                    new PasswordAuthenticationMethod(myDefs.SSHPnlUser,myDefs.SSHPnlPass)
                                });
                    // Ninety-second timeout for both connection kinds, long enough for slow panels
                    // on external links.
                    passwordConnectionInfo.Timeout = new TimeSpan(0, 1, 30);
                }
                else
                {
                    // The normal connection used by every step below. Its user and password are
                    // the same myDefs values as the password connection above, so the two differ
                    // only in which variable holds them.
                    connectionInfo = new ConnectionInfo(host.ToString(), port, username,
                        new AuthenticationMethod[]
                        {
                                    new PasswordAuthenticationMethod(username,password.ToString())
                        });

                    connectionInfo.Timeout = new TimeSpan(0, 1, 30);
                }
                // Read only inside the config merge, where it lets ProductContent 1 or 2 pick a
                // mini client package name. It starts false on every call and is not kept between
                // items.
                bool inCludeWarnings = false;
                bool exitExec = false;
                // exitExec is true when work equals one of these single actions exactly. The full
                // preparation (config, languages, package selection) is then skipped. A combined
                // flag set never matches, so it always runs the preparation.
                if (
                    !(work != SpecialListItem.Work.Uninstall_LauncherApp &&
                    work != SpecialListItem.Work.Uninstall_ServerApp &&
                    work != SpecialListItem.Work.Uninstall_TestProApp &&
                    work != SpecialListItem.Work.Uninstall_UIApp &&
                    work != SpecialListItem.Work.Uninstall_WebBrowser &&
                    work != SpecialListItem.Work.Uninstall_UIApp &&
                    work != SpecialListItem.Work.IPLink &&
                    work != SpecialListItem.Work.SetKNXPhysicalAddress &&
                    work != SpecialListItem.Work.ShellCommand)
                    )
                {
                    exitExec = true;
                }



                #region Set Panel Password
                // With SetPanelPassword set, the whole preparation block is skipped and nothing at
                // all runs here.
                if ((work & SpecialListItem.Work.SetPanelPassword) == SpecialListItem.Work.SetPanelPassword)
                {
                }
                else
                {
                    // The preparation pass: version and DSC checks, languages, warnings, test app
                    // removal, package selection, and the config.json merge and upload. A false
                    // config upload result at its end throws, so no flagged step runs after a
                    // failed preparation.
                    if (!exitExec)
                    {
                        // Both clients share connectionInfo and are disposed when the preparation
                        // pass ends. Each flagged step below creates its own pair from the same
                        // connectionInfo, so no session is shared between steps.
                        using (SftpClient sftp = new SftpClient(connectionInfo))
                        {
                            using (SshClient ssha = new SshClient(connectionInfo))
                            {
                                string[] regexSplit;
                                // The DSC file check runs only on server panels whose ProductSize
                                // is not 11, and only when the OS version number in the first line
                                // of version.txt is at least dscMinOsVersion.
                                if (isInstallOnlyServer && (int)sitem.projectServer.ProductSize != 11)
                                {
                                    // The first line of version.txt holds the OS version number
                                    // compared with dscMinOsVersion below. The output is split on
                                    // newlines so that element 0 is that line; later lines are not
                                    // used in this check.
                                    runSSHCmd(ssha, myDefs.SSH_COMMANDS.versionTxt, ref result);
                                    regexSplit = System.Text.RegularExpressions.Regex.Split(result, "\n");
                                    // Throws on a non-numeric first line, which fails the whole
                                    // work item through the outer catch.
                                    int versionIndex = Convert.ToInt32(regexSplit[0]);

                                    if (versionIndex >= myDefs.dscMinOsVersion)
                                    {
                                        #region CreateDscFile

                                        // Opens the item's residence database through its own
                                        // databaseManager rather than the shared
                                        // myDefs.dbResidence, so this read does not rely on the
                                        // shared connection closed above.
                                        databaseManager _ManagerResidence = new databaseManager(residanceDbPath);
                                        _ManagerResidence.Open();
                                        // Reads the flat's residence database settings for
                                        // SystemHaveDSC and DscVersion. The database is closed
                                        // again before any SSH call.
                                        System.Data.DataTable dtblResidence = _ManagerResidence.dtfill("SELECT * from Settings");

                                        // SystemHaveDSC and DscVersion are looked up by key in the
                                        // Settings rows and converted through myFunc.getBool and
                                        // myFunc.getNumeric. Only SystemHaveDSC decides what
                                        // happens to the DSC file below.
                                        bool _SystemHaveDSC = myFunc.getBool(myFunc.getTableValueFromKey(dtblResidence, "SystemHaveDSC").ToString());
                                        int _DscVersion = myFunc.getNumeric(myFunc.getTableValueFromKey(dtblResidence, "DscVersion").ToString());


                                        if (myDefs.DSCVersion > _DscVersion)
                                        {
                                        }

                                        // Closed before the SSH calls that follow, so the database
                                        // file is not held open while the panel is contacted.
                                        _ManagerResidence.Close();

                                        // With DSC enabled, the DSC file is created only when the
                                        // panel does not answer OK. With DSC disabled, the file is
                                        // deleted and the DSC process is stopped. Failures in
                                        // either branch are ignored.
                                        if (_SystemHaveDSC)
                                        {
                                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.CheckDSC));

                                            // isDscFileExist is expected to answer OK on its first
                                            // line when the panel already has the file; any other
                                            // first line, including empty output, leads to the
                                            // create call.
                                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.isDscFileExist, ref result);
                                            regexSplit = System.Text.RegularExpressions.Regex.Split(result, "\n");
                                            if (regexSplit[0] != "OK")
                                            {
                                                if (versionIndex >= myDefs.dscMinOsVersion)
                                                {
                                                    try
                                                    {

                                                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.CheckDSC));

                                                        // Exceptions from the create call are swallowed, so
                                                        // a panel that cannot create the DSC file still
                                                        // continues with the language step and the item can
                                                        // still end as done.
                                                        runSSHCmd(ssha, myDefs.SSH_COMMANDS.dscFileCreate, ref result);
                                                    }
                                                    catch (Exception)
                                                    {

                                                    }
                                                }
                                            }

                                        }
                                        else
                                        {
                                            try
                                            {
                                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.CheckDSC));

                                                // Deletes the DSC file first and then stops the DSC
                                                // process. Both calls share one try block, so if the
                                                // delete throws, the stop is skipped as well and no
                                                // error reaches the item.
                                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.dscFileDelete, ref result);
                                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.dscExeStop, ref result);
                                            }
                                            catch (Exception)
                                            {
                                            }


                                        }


                                        #endregion
                                    }
                                }
                                #region Upload UserManual


                                // languagePath is set only for server panels, so clients skip the
                                // language upload.
                                if (languagePath != "")
                                {
                                    // languageFolderExist is expected to answer NOK on its first
                                    // line when the language folder is missing on the panel; any
                                    // other answer takes the count and checksum route.
                                    Log(BlockName + "-" + FlatName, LanguageString.LanguagesFolderChecking);
                                    runSSHCmd(ssha, myDefs.SSH_COMMANDS.languageFolderExist, ref result);
                                    regexSplit = System.Text.RegularExpressions.Regex.Split(result, "\n");

                                    // NOK means the folder is missing, so every file is uploaded
                                    // without a checksum. Otherwise only files whose MD5 differs
                                    // are sent.
                                    if (regexSplit[0] == "NOK")
                                    {
                                        try
                                        {
                                            // Every file under languagePath, including subfolders.
                                            // Any exception in this loop, including a missing
                                            // local folder, ends the language upload silently and
                                            // the preparation continues with the missed-call
                                            // folder.
                                            string[] files = System.IO.Directory.GetFiles(languagePath, "*.*", System.IO.SearchOption.AllDirectories);
                                            foreach (string str in files)
                                            {
                                                DBFile = new FileInfo(str);
                                                // Splitting on "language" keeps the part after the
                                                // first such segment, so a local ...\language\en
                                                // becomes remote /language/en. A path with no such
                                                // segment throws at split[1] and ends the loop
                                                // through the catch.
                                                string[] split = DBFile.DirectoryName.Split(UserManualPath, StringSplitOptions.None);
                                                string _path = split[1].Replace(@"\", "/");
                                                // The fifth argument is empty here, while other
                                                // calls pass a target file name such as config.json.
                                                // The return value is not checked, so one failed
                                                // file does not stop the loop or fail the item.
                                                if (uploadFile2(sftp,
                                                       ssha,
                                                       DBFile,
                                                       "/mnt/sdcard/smarthome/language" + _path,
                                                       "",
                                                       BlockName, FlatName,
                                                       file,
                                                       myFunc._(LanguageString.ServerLanguageUploadingDoublePoint) + DBFile.Name) == false)
                                                {

                                                }
                                            }

                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    else
                                    {
                                        Log(BlockName + "-" + FlatName, LanguageString.LanguagesFolderChecking);
                                        // languageFolderCount must print a number on its first
                                        // line. Convert.ToInt32 throws on anything else, and no
                                        // local catch surrounds that line, so the whole item
                                        // fails. Example: an output of 6 gives a count of 5, which
                                        // is then compared with myDefs.languagesCount.
                                        runSSHCmd(ssha, myDefs.SSH_COMMANDS.languageFolderCount, ref result);
                                        regexSplit = System.Text.RegularExpressions.Regex.Split(result, "\n");

                                        // The count from the panel includes one extra entry, so
                                        // one is subtracted before comparing with languagesCount.
                                        int count = Convert.ToInt32(regexSplit[0]) - 1;
                                        // Both branches upload only files whose MD5 differs, so
                                        // the count decides nothing about what is sent.
                                        if (count != (myDefs.languagesCount))
                                        {
                                            try
                                            {
                                                string[] files = System.IO.Directory.GetFiles(languagePath, "*.*", System.IO.SearchOption.AllDirectories);
                                                foreach (string str in files)
                                                {
                                                    DBFile = new FileInfo(str);
                                                    string[] split = DBFile.DirectoryName.Split(UserManualPath, StringSplitOptions.None);
                                                    string _path = split[1].Replace(@"\", "/");
                                                    // CheckMd5Sum compares the local file with the panel
                                                    // copy at the same relative path. Only a false
                                                    // result leads to an upload, so unchanged files cost
                                                    // one checksum command each instead of a full
                                                    // transfer.
                                                    if (!myFunc.CheckMd5Sum(ssha, DBFile.FullName, "/mnt/sdcard/smarthome/language" + _path + "/" + DBFile.Name))
                                                    {
                                                        if (uploadFile2(sftp,
                                                               ssha,
                                                               DBFile,
                                                               "/mnt/sdcard/smarthome/language" + _path,
                                                               "",
                                                               BlockName, FlatName,
                                                               file,
                                                               myFunc._(LanguageString.ServerLanguageUploadingDoublePoint) + DBFile.Name) == false)
                                                        {

                                                        }
                                                    }
                                                }

                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                        else
                                        {
                                            try
                                            {
                                                string[] files = System.IO.Directory.GetFiles(languagePath, "*.*", System.IO.SearchOption.AllDirectories);
                                                foreach (string str in files)
                                                {
                                                    DBFile = new FileInfo(str);
                                                    string[] split = DBFile.DirectoryName.Split(UserManualPath, StringSplitOptions.None);
                                                    string _path = split[1].Replace(@"\", "/");
                                                    if (!myFunc.CheckMd5Sum(ssha, DBFile.FullName, "/mnt/sdcard/smarthome/language" + _path + "/" + DBFile.Name))
                                                    {
                                                        if (uploadFile2(sftp,
                                                               ssha,
                                                               DBFile,
                                                               "/mnt/sdcard/smarthome/language" + _path,
                                                               "",
                                                               BlockName, FlatName,
                                                               file,
                                                               myFunc._(LanguageString.ServerLanguageUploadingDoublePoint) + DBFile.Name) == false)
                                                        {

                                                        }
                                                    }
                                                }

                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                }


                                #endregion

                                #region Remove Missed Call Resource

                                // Any first line other than OK, including empty output, leads to
                                // the delete below. The check result is read right away, before
                                // the next command overwrites result.
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.MissedCallFolderChecking));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.misscallFolderExist, ref result);
                                regexSplit = System.Text.RegularExpressions.Regex.Split(result, "\n");
                                // Anything but OK clears the contents of the missed-call folder.
                                if (regexSplit[0] != "OK")
                                {
                                    try
                                    {
                                        // deleteCommand is joined directly to the path, so its
                                        // text has to end with a space for the command to parse.
                                        // The doubled slash before * is harmless in a POSIX path.
                                        runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + @"/mnt/sdcard/smarthome/misscall//*", ref result);
                                    }
                                    catch (Exception)
                                    {
                                    }

                                }
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.WarningFolderChecking));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.warningsFolderExist, ref result);
                                regexSplit = System.Text.RegularExpressions.Regex.Split(result, "\n");
                                // NOK empties the warnings folder on the panel and re-uploads
                                // every local warning file, keeping subfolders. The part after the
                                // first "warnings" segment of each local path becomes the remote
                                // subpath.
                                if (regexSplit[0] == "NOK")
                                {
                                    try
                                    {
                                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.MissedCallFolderChecking));
                                        runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + @"/mnt/sdcard/smarthome/audio/warnings/*", ref result);
                                        // Lists local warning files recursively. The catch below
                                        // ends the warnings upload quietly on any error, including
                                        // a missing local folder, and the preparation pass goes
                                        // on.
                                        string[] files = System.IO.Directory.GetFiles(warningsPath, "*.*", System.IO.SearchOption.AllDirectories);
                                        foreach (string str in files)
                                        {
                                            DBFile = new FileInfo(str);
                                            string[] split = DBFile.DirectoryName.Split(WarningsPath, StringSplitOptions.None);
                                            string _path = split[1].Replace(@"\", "/");
                                            if (uploadFile2(sftp,
                                                   ssha,
                                                   DBFile,
                                                   "/mnt/sdcard/smarthome/audio/warnings" + _path,
                                                   "",
                                                   BlockName, FlatName,
                                                   file,
                                                   myFunc._(LanguageString.WarningsUploading) + DBFile.Name) == false)
                                            {

                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                #endregion

                                #region TestPro


                                SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.comTestingIsRunning, ref result);
                                regexSplit = System.Text.RegularExpressions.Regex.Split(result, "\n");
                                // More than one line of output means the testing app is running,
                                // so it is stopped before the test packages are removed.
                                if (regexSplit.Length > 1)
                                {
                                    runSSHCmd(ssha, myDefs.SSH_COMMANDS.stopTestingApk, ref result);
                                }
                                #endregion

                                #region Start Charge
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.BateryStartCharging));
                                // startCharge runs on every preparation pass. Its output and
                                // return value are not checked, so a panel without that command
                                // still continues.
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.startCharge, ref result);
                                #endregion

                                #region Get Panel Version
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PanelTypeVersionReading));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.versionTxt, ref result);
                                #endregion
                                #region Uninstall All test Applications
                                // Three test packages are uninstalled unconditionally. The return
                                // values are ignored, so a package that is not installed does not
                                // stop the pass.
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + " " + myDefs.PACKAGE_INSTALLED_NAME.proTest, ref result);
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + " " + myDefs.PACKAGE_INSTALLED_NAME.oldTest, ref result);
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + " " + myDefs.PACKAGE_INSTALLED_NAME.stability, ref result);
                                #endregion

                                #region Init Varialbles

                                // These fields are reset on every run, so choices left over from
                                // an earlier item never carry into this one.
                                isPelvevelAPKSelected = true;
                                // These are members of the form rather than locals, so every
                                // worker writes the same values into them. Only the UI and
                                // launcher paths are locals, because they are changed per panel
                                // further down.
                                isPelvevelTestPRoAPKSelected = true;
                                pelvevelAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelPanelServer;
                                // Both IO service builds are recorded here. The TestPro and server
                                // steps pick one of them per panel from the model lists.
                                pelvevelIOService = myDefs.PACKAGE_SOURCE_PATH.pelvevelIOService;
                                pelvevelIOService64 = myDefs.PACKAGE_SOURCE_PATH.pelvevelIOService64;
                                pelvevelTestProAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelTestPro;

                                isUILancherAPKSelected = true;
                                // The landscape launcher is the default. A portrait panel swaps
                                // one of these two below, chosen by which model list its version
                                // line is found in.
                                launcherAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelLauncherLandscape;
                                launcherAPKSourcePathI5 = myDefs.PACKAGE_SOURCE_PATH.pelvevelProLauncherI5;

                                isUIAPKSelected = true;
                                // All four SIP package paths are stored. The SIP step picks one of
                                // them from the POE flag and the product size.
                                isSIPAPKSelected_Csip = true;
                                sipAPKPath_Csip = myDefs.PACKAGE_SOURCE_PATH.csipSimpleApk;
                                sipAPKPath_CsipPortraitPOE = myDefs.PACKAGE_SOURCE_PATH.csipSimpleApkPortraitPOE;
                                sipAPKPath_CsipLandscape = myDefs.PACKAGE_SOURCE_PATH.csipSimpleApkLandscape;
                                sipAPKPath_CsipLandscapePOE = myDefs.PACKAGE_SOURCE_PATH.csipSimpleApkLandscapePOE;
                                // The classic UI is the default for any ProductContent other than
                                // 0, 1 or 2, unless the product detail check further down replaces
                                // it.
                                uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelClassicUI;
                                // The cleanup step uploads this file to /system/bin and then makes
                                // sure preinstall.sh calls it.
                                stopAdbSH = myDefs.PACKAGE_SOURCE_PATH.stopAdbSHPath;

                                #region Select The Application For Panels

                                // ProductContent 0 clears the UI path, so the UI step later
                                // uploads nothing. 1 selects the full mini UI; 2 selects the mini
                                // key UI, landscape when ProductForm is 1.
                                if (Convert.ToInt32(sitem.projectServer.ProductContent) == 0)
                                {
                                    // A null path makes the UI step skip its upload without
                                    // raising an error, while the uninstall part of that step
                                    // still runs.
                                    uiAPKSourcePath = null;
                                }
                                else if (Convert.ToInt32(sitem.projectServer.ProductContent) == 1) // iM4 and iHome
                                {
                                    uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelMiniFullUI;

                                }
                                else if (Convert.ToInt32(sitem.projectServer.ProductContent) == 2) // iMini
                                {
                                    // ProductForm 1 selects the landscape key UI; every other form
                                    // value, including 2, gets the plain key UI.
                                    if (Convert.ToInt32(sitem.projectServer.ProductForm) == 1)
                                    {
                                        uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelMiniKeyLandscape;
                                    }
                                    else
                                    {
                                        uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelMiniKey;
                                    }
                                }

                                // Product detail is checked after ProductContent, so iTouch and
                                // iX10 override the choice made above.
                                if (sitem.projectServer.Prod.ProductDetail == myDefs.Product_Detail.iTouch)
                                    if (sitem.projectServer.Prod.ProductDetail == myDefs.Product_Detail.iTouch)
                                    {
                                        // isHeyPelvevelEnable picks between the two touch UI
                                        // builds. The choice matters only when the product detail
                                        // is iTouch.
                                        if (isHeyPelvevelEnable)
                                        {
                                            uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelTouchUI2;
                                        }
                                        else
                                        {
                                            uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelTouchUI;
                                        }
                                    }
                                if (sitem.projectServer.Prod.ProductDetail == myDefs.Product_Detail.iX10_UI)
                                    if (sitem.projectServer.Prod.ProductDetail == myDefs.Product_Detail.iX10_UI)
                                    {
                                        // This path points to an encrypted archive rather than an
                                        // APK file. The UI step decrypts it in memory and extracts
                                        // one entry instead of uploading the file as it is.
                                        uiAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.iX10ThemeAPKRar;
                                    }


                                // The DBNull check comes first because Convert.ToInt32 throws on
                                // DBNull.
                                if (!DBNull.Value.Equals(sitem.projectServer.ProductForm))
                                    if (Convert.ToInt32(sitem.projectServer.ProductForm) == 2) //PORTRAIT
                                    {
                                        string command = @"sed -n '3p' /boot/version.txt";
                                        string value = "";

                                        // The trimmed third line of /boot/version.txt is the model
                                        // string tested against the Types members. Each step
                                        // repeats this read with its own SSH call, so the value is
                                        // never carried from one step to the next.
                                        SshCommand cmdValue = ssha.RunCommand(command);
                                        value = cmdValue.Result.Trim();
                                        // Portrait panels change only the launcher path for their
                                        // model family.
                                        if (Model1.Types.Contains(value))
                                        {
                                            // Model1 panels keep the general launcher path and
                                            // swap only the I5 path, while Model2 panels do the
                                            // reverse. The launcher step later uses the I5 path
                                            // for Model1 and Model3 and the general path for
                                            // Model2.
                                            launcherAPKSourcePathI5 = myDefs.PACKAGE_SOURCE_PATH.pelvevelProLauncherPortraitI5;
                                        }
                                        else if (Model2.Types.Contains(value))
                                        {
                                            launcherAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelLauncherPortrait;
                                        }
                                    }

                                #endregion "Select The Application For Panels"

                                #endregion "Init Varialbles"


                                #region Server confiration File

                                // The panel's current config.json is downloaded next to the local
                                // config as ".old" and edited from there. This keeps the panel's
                                // own values and avoids overwriting the project copy.
                                string _currentConfigFile = configPath + ".old";
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.CheckConfigFile));
                                // existsFile checks the panel for config.json before downloading
                                // it. When the file is missing, no new .old copy is made in this
                                // run.
                                if (existsFile(sftp, "/mnt/sdcard/smarthome/config/", "config.json"))
                                {
                                    downloadFile2(sftp,
                                        ssha,
                                        "/mnt/sdcard/smarthome/config/" + "/config.json",
                                        _currentConfigFile, "config.json.old",
                                        BlockName, FlatName, file,
                                        myFunc._(LanguageString.ConfgiFileReceiving));
                                }

                                // content_shell is installed only when pm list does not show its
                                // package. The temp APK is deleted only after a successful
                                // install.
                                if (SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.pmListContentShell, ref result))
                                {
                                    // The pm list output is searched for the package name, and a
                                    // null result or a missing name leads to the upload and
                                    // install below. If the list command itself returns false, the
                                    // install is skipped altogether.
                                    if (result == null || result.IndexOf(myDefs.PACKAGE_INSTALLED_NAME.contentShellApk) <= -1)
                                    {
                                        destFile = new FileInfo(myDefs.LOCAL_PATH.browserSourcePath);
                                        // Uploaded to /mnt/sdcard/ under the PACKAGE_FILE_NAME
                                        // name and then installed from PACKAGE_INSTALL_PATH, so
                                        // the two have to name the same file for the install to
                                        // find it. The upload result is not checked, so the
                                        // install is tried even after a false return.
                                        uploadFile2(sftp, ssha, destFile, "/mnt/sdcard/", myDefs.PACKAGE_FILE_NAME.contentShellApk,
                                            BlockName, FlatName, file,
                                            myFunc._(LanguageString.ContentShellUploading) + destFile.Name);

                                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.ContentShellInstalling));
                                        if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.installApp + myDefs.PACKAGE_INSTALL_PATH.contentShellApk, ref result))
                                        {
                                            Log(BlockName + "-" + FlatName, LanguageString.RemoveAPKTempfile);
                                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + myDefs.PACKAGE_INSTALL_PATH.contentShellApk, ref result);
                                        }
                                    }
                                }


                                try
                                {
                                    // The existence of the local copy chooses the branch. A copy
                                    // left from an earlier run also counts, because the check
                                    // looks only at the local file and not at whether the download
                                    // above ran.
                                    if (File.Exists(_currentConfigFile))
                                    {
                                        String settingsContent = "";
                                        using (StreamReader reader = new StreamReader(_currentConfigFile))
                                        {
                                            settingsContent = reader.ReadToEnd();
                                            // A config text that deserialises to null throws
                                            // NullReferenceException at the first property set.
                                            // The catch below then falls back to the project's own
                                            // config file.
                                            ConfigObject ConfigObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ConfigObject>(settingsContent);

                                            // The server package name stored in the config depends
                                            // on whether TestPro is part of this work.
                                            if ((work & SpecialListItem.Work.PelvevelTestProApp) == SpecialListItem.Work.PelvevelTestProApp)
                                            {
                                                ConfigObject.ServerPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelTestPro;
                                            }
                                            else
                                            {
                                                ConfigObject.ServerPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelPanelServer;
                                            }

                                            // ClientPackage starts as the classic UI and is then
                                            // overridden in order: a mini package when
                                            // inCludeWarnings is set, then the iTouch or iX10
                                            // package by product detail, so the product detail
                                            // wins when both apply.
                                            ConfigObject.ClientPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelClassicUI;

                                            if (inCludeWarnings)
                                            {
                                                if (Convert.ToInt32(sitem.projectServer.ProductContent) == 1)
                                                {
                                                    ConfigObject.ClientPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniFullUI;
                                                }
                                                else if (Convert.ToInt32(sitem.projectServer.ProductContent) == 2)
                                                {
                                                    ConfigObject.ClientPackage = myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniKey;
                                                }
                                            }
                                            if (sitem.projectServer.Prod.ProductDetail == myDefs.Product_Detail.iTouch)
                                            {
                                                ConfigObject.ClientPackage = myDefs.PACKAGE_INSTALLED_NAME.pelveveliTouchUI;
                                            }
                                            else if (sitem.projectServer.Prod.ProductDetail == myDefs.Product_Detail.iX10_UI)
                                            {
                                                ConfigObject.ClientPackage = myDefs.PACKAGE_INSTALLED_NAME.iX10ThemePackage;
                                            }
                                            // Kept for later steps, which stop, uninstall or
                                            // restart the apps by these names.
                                            serverPackageName = ConfigObject.ServerPackage;
                                            clientPackageName = ConfigObject.ClientPackage;
                                            // ServerDBFile is forced to the default name in every
                                            // branch, whatever value the panel's own config held.
                                            ConfigObject.ServerDBFile = myDefs.defaultServerDBFile;

                                            // A config with no ServerMode gets the local mode and
                                            // client UI as defaults. An existing mode is left
                                            // alone.
                                            if (ConfigObject.ServerMode == null)
                                            {
                                                ConfigObject.ServerMode = myDefs.PANEL_CONNECTION_MODE.local;
                                                ConfigObject.UIMode = myDefs.PANEL_UI_MODE.client;
                                            }
                                            // The IP change runs first; EthIp is written to the
                                            // config only when it succeeds.
                                            if (isAlreadyAssignedTheIp)
                                            {
                                                // setPanelChangeIP receives the current connection,
                                                // the project config path, the item and the config
                                                // object. EthIp changes only when it returns true,
                                                // so a failed change leaves the old address in the
                                                // config that is uploaded.
                                                if (setPanelChangeIP(connectionInfo, BlockName, FlatName, file, configPath, (int)sitem.projectServer.Id, newIp, sitem.projectServer, ConfigObject))
                                                {
                                                    ConfigObject.EthIp = newIp;
                                                }

                                            }
                                            settingsContent = Newtonsoft.Json.JsonConvert.SerializeObject(ConfigObject, Newtonsoft.Json.Formatting.Indented);
                                        }
                                        // Written after the reader above is disposed, so the file
                                        // is no longer open when it is replaced.
                                        File.WriteAllText(_currentConfigFile, settingsContent);
                                        destFile = new FileInfo(_currentConfigFile);
                                    }
                                    else
                                    {
                                        // No local .old copy: the project's own config is read and
                                        // updated instead. Package names are not set in this
                                        // branch, so serverPackageName and clientPackageName stay
                                        // empty for the later steps that use them.
                                        String settingsContent = "";
                                        ConfigObject ConfigObject = null;
                                        using (StreamReader reader = new StreamReader(configPath))
                                        {
                                            settingsContent = reader.ReadToEnd();
                                            ConfigObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ConfigObject>(settingsContent);
                                            ConfigObject.ServerDBFile = myDefs.defaultServerDBFile;
                                            if (ConfigObject.ServerMode == null)
                                            {
                                                ConfigObject.ServerMode = myDefs.PANEL_CONNECTION_MODE.local;
                                                ConfigObject.UIMode = myDefs.PANEL_UI_MODE.client;
                                            }


                                            if (isAlreadyAssignedTheIp)
                                            {
                                                if (setPanelChangeIP(connectionInfo, BlockName, FlatName, file, configPath, (int)sitem.projectServer.Id, newIp, sitem.projectServer, ConfigObject))
                                                {
                                                    ConfigObject.EthIp = newIp;
                                                }


                                            }


                                        }
                                        // Written back to configPath itself, so the project copy
                                        // now carries the default ServerDBFile, the mode defaults
                                        // when they were missing and, after a successful IP
                                        // change, the new EthIp.
                                        settingsContent = Newtonsoft.Json.JsonConvert.SerializeObject(ConfigObject, Newtonsoft.Json.Formatting.Indented);
                                        File.WriteAllText(configPath, settingsContent);
                                        destFile = new FileInfo(configPath);
                                    }
                                }
                                catch (Exception)
                                {
                                    // Fallback for any exception in the merge, including one
                                    // thrown by setPanelChangeIP. The project config is read again
                                    // and only the database name and mode defaults are applied. An
                                    // exception here is not caught locally and fails the whole
                                    // item.
                                    String settingsContent = "";
                                    ConfigObject ConfigObject = null;
                                    using (StreamReader reader = new StreamReader(configPath))
                                    {
                                        settingsContent = reader.ReadToEnd();
                                        ConfigObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ConfigObject>(settingsContent);
                                        ConfigObject.ServerDBFile = myDefs.defaultServerDBFile;
                                        if (ConfigObject.ServerMode == null)
                                        {
                                            ConfigObject.ServerMode = myDefs.PANEL_CONNECTION_MODE.local;
                                            ConfigObject.UIMode = myDefs.PANEL_UI_MODE.client;
                                        }

                                    }
                                    settingsContent = Newtonsoft.Json.JsonConvert.SerializeObject(ConfigObject, Newtonsoft.Json.Formatting.Indented);
                                    File.WriteAllText(configPath, settingsContent);
                                    destFile = new FileInfo(configPath);
                                }

                                // The upload result decides whether the item fails here with the
                                // "config could not be uploaded" error.
                                if (!uploadFile2(sftp, ssha, destFile, "/mnt/sdcard/smarthome/config/", "config.json",
                                    BlockName, FlatName, file, myFunc._(LanguageString.ConfigUploadingDoublePoint) + destFile.Name) == false)
                                {

                                }
                                else
                                {
                                    // The condition above reads (!result) == false, which is true
                                    // only when uploadFile2 returned true. A successful upload
                                    // therefore takes the empty branch, and a false return reaches
                                    // this throw, where the outer catch records the message on the
                                    // item.
                                    throw new Exception(myFunc._(LanguageString.ConfigCouldnotUploaded));
                                }

                                #endregion

                            }
                        }
                    }
                }
                #endregion

                #region Client Config File
                // Uploads the project's config.json as it stands, without the merge done in the
                // preparation pass, and then removes settings.json and the server package on the
                // panel.
                if ((work & SpecialListItem.Work.ClientConfigFile) == SpecialListItem.Work.ClientConfigFile)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssha = new SshClient(connectionInfo))
                        {
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.ConfigFileUploading));
                            destFile = new FileInfo(configPath);
                            if (!uploadFile2(sftp, ssha, destFile, "/mnt/sdcard/smarthome/config/", myDefs.PACKAGE_FILE_NAME.configJson,
                                BlockName, FlatName, file, myFunc._(LanguageString.ConfigUploadingDoublePoint) + destFile.Name) == false)
                            {

                            }
                            else
                            {
                                // Same test as the preparation upload: a true result falls into
                                // the empty branch, and a false result throws here and ends the
                                // item.
                                throw new Exception(myFunc._(LanguageString.ConfigCouldnotUploaded));
                            }

                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveSettingJson));
                            // settings.json is deleted right after the new config lands on the
                            // panel.
                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/config/" + myDefs.PACKAGE_FILE_NAME.settingsJson, ref result);
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PanelServerUninstalling));
                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_FILE_NAME.pelvevelPanelServer, ref result);
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RestartingServerAPK));
                            // Both names come from the config merge. When the preparation pass was
                            // skipped or took the project-config branch they are empty, and the
                            // command holds only the surrounding text. The client command runs
                            // only if the server command returns true.
                            if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.psGrep + serverPackageName + myDefs.SSH_COMMANDS.awk, ref result))
                            {
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RestartingClientApk));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.psGrep + clientPackageName + myDefs.SSH_COMMANDS.awk, ref result);

                            }

                        }
                    }


                }
                #endregion

                #region UI App
                if ((work & SpecialListItem.Work.LauncherApp) == SpecialListItem.Work.LauncherApp)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssha = new SshClient(connectionInfo))
                        {

                            // isUILancherAPKSelected is set to true in the preparation pass. When
                            // that pass did not run, the value left by an earlier run decides
                            // whether this throws.
                            if (isUILancherAPKSelected == false)
                            {
                                throw new Exception(myFunc._(LanguageString.LauncherAPKFileNotSelected));
                            }

                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.LauncherAPKUploading));


                            #region get Panel Version
                            string command = @"sed -n '3p' /boot/version.txt";
                            string value = "";

                            // This step connects and disconnects the SSH client around the version
                            // read itself, rather than leaving the connection to a helper.
                            ssha.Connect();
                            SshCommand cmdValue = ssha.RunCommand(command);
                            value = cmdValue.Result.Trim();
                            ssha.Disconnect();
                            #endregion

                            // Model1 and Model3 panels get the I5 launcher in two system folders;
                            // Model2 panels get the general launcher in /system/app/. A version
                            // line found in none of the lists leaves the launcher untouched, and
                            // the step still ends without error.
                            if (Model1.Types.Contains(value) || Model3.Types.Contains(value))
                            {
                                #region pelvevel WithI5

                                destFile = new FileInfo(launcherAPKSourcePathI5);
                                if (uploadFile2(sftp, ssha, destFile, "/system/app/PelvevelLauncher/", myDefs.PACKAGE_FILE_NAME.pelvevelLauncher,
                                    BlockName, FlatName, file, myFunc._(LanguageString.LauncherAPKUploadingDoublePoint) + destFile.Name))
                                {

                                    // After each upload the file is made executable, the old
                                    // launcher file is removed from /system/app/, and the
                                    // installed launcher package is uninstalled. None of the three
                                    // results is checked.
                                    SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.chmod + "/system/app/PelvevelLauncher/" + myDefs.PACKAGE_FILE_NAME.pelvevelProLauncher, ref result);
                                    SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.rm + "/system/app/" + myDefs.PACKAGE_FILE_NAME.pelvevelLauncher, ref result);
                                    SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelLauncher, ref result);
                                }
                                else
                                {
                                    // A false upload result fails the item with the launcher
                                    // error, so the second upload below is never tried.
                                    throw new Exception(LanguageString.LauncherAPKCouldNotUploaded);
                                }

                                destFile = new FileInfo(launcherAPKSourcePathI5);
                                // Second copy of the same launcher file, this time into the
                                // priv-app folder, followed by the same three commands.
                                if (uploadFile2(sftp, ssha, destFile, "/system/priv-app/PelvevelLauncher", myDefs.PACKAGE_FILE_NAME.pelvevelLauncher,
                                    BlockName, FlatName, file, myFunc._(LanguageString.LauncherAPKUploadingDoublePoint) + destFile.Name))
                                {

                                    SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.chmod + "/system/priv-app/PelvevelLauncher" + myDefs.PACKAGE_FILE_NAME.pelvevelProLauncher, ref result);
                                    SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.rm + "/system/app/" + myDefs.PACKAGE_FILE_NAME.pelvevelLauncher, ref result);
                                    SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelLauncher, ref result);
                                }
                                else
                                {
                                    throw new Exception(LanguageString.LauncherAPKCouldNotUploaded);
                                }
                                #endregion
                            }
                            else if (Model2.Types.Contains(value))
                            {
                                #region pelvevelPro

                                destFile = new FileInfo(launcherAPKSourcePath);
                                if (uploadFile2(sftp, ssha, destFile, "/system/app/", myDefs.PACKAGE_FILE_NAME.pelvevelProLauncher,
                                    BlockName, FlatName, file, myFunc._(LanguageString.LauncherAPKUploadingDoublePoint) + destFile.Name))
                                {

                                    SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.chmod + "/system/app/" + myDefs.PACKAGE_FILE_NAME.pelvevelProLauncher, ref result);
                                    SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.rm + "/system/app/" + myDefs.PACKAGE_FILE_NAME.pelvevelLauncher, ref result);
                                    SSHHelper.runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelLauncher, ref result);
                                }
                                else
                                {
                                    throw new Exception(LanguageString.LauncherAPKCouldNotUploaded);
                                }
                                #endregion
                            }
                        }
                    }

                }

                #endregion

                #region TestPRo
                if ((work & SpecialListItem.Work.PelvevelTestProApp) == SpecialListItem.Work.PelvevelTestProApp)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssha = new SshClient(connectionInfo))
                        {

                            if (isPelvevelTestPRoAPKSelected == false)
                            {
                                throw new Exception(myFunc._(LanguageString.PelvevelTestAPKNotSelected));
                            }

                            #region Uninstall TestPRo
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PelvevelTesAPKtUninstalling));
                            // Removes the server package named by the config merge before TestPro
                            // is installed. When serverPackageName is empty, the command gets no
                            // package name.
                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + serverPackageName, ref result);
                            #endregion

                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PelvevelTestAPKUploading));
                            destFile = new FileInfo(pelvevelTestProAPKSourcePath);
                            if (uploadFile2(sftp, ssha, destFile, "/mnt/sdcard/pelvevelAPK/", myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelProTest,
                                BlockName, FlatName, file, myFunc._(LanguageString.PelvevelTestAPKUploading) + destFile.Name))
                            {

                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PelvevelTestAPKInstalling));
                                // The APK temp folder is emptied only after a successful install.
                                // The start command below runs in either case.
                                if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.installApp + "/mnt/sdcard/pelvevelAPK/" + myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelProTest, ref result))
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovePelvevelTestAPKTempfile));
                                    runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/pelvevelAPK/*", ref result);
                                }
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelTestPro + myDefs.PACKAGE_START_ACTIVITY.testPro, ref result);

                            }
                            else
                            {
                                // A false upload result stops the item here with the server APK
                                // error message.
                                throw new Exception(myFunc._(LanguageString.ServerAPKCouldNotUploaded));
                            }
                            #region
                            string command = @"sed -n '3p' /boot/version.txt";
                            string value = "";

                            // The version line is read again for this step and decides which IO
                            // service build is uploaded.
                            SshCommand cmdValue = ssha.RunCommand(command);
                            value = cmdValue.Result.Trim();
                            #endregion
                            try
                            {
                                destFile = new FileInfo(pelvevelIOService);

                                // Model1 and Model3 panels take the 64-bit IO service binary; all
                                // others take the default build.
                                if (Model1.Types.Contains(value) || Model3.Types.Contains(value))
                                {
                                    destFile = new FileInfo(pelvevelIOService64);
                                }
                                myDefs.Product_Size productSize = (myDefs.Product_Size)Convert.ToInt32(sitem.projectServer.ProductSize.ToString());

                                // The braces after this call form a plain block, so the uploaded
                                // log line runs whenever the call returns without throwing,
                                // whatever it returned.
                                uploadFileIOService(sftp, ssha, destFile, "/system/bin/", myDefs.PACKAGE_FILE_NAME.ioserviceExe,
                      BlockName, FlatName, file, myFunc._("IO Service Uploading : ") + destFile.Name);
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._("IO Service Uploaded"));
                                }
                            }
                            catch (Exception e)
                            {
                                // Upload errors are logged with their message and do not fail the
                                // item, so the chmod below still runs.
                                Log(BlockName + "-" + FlatName, myFunc._("IO Service Could Not Uploaded: " + e.Message));

                            }
                            // Runs even when the IO service upload failed, because that failure is
                            // caught and only logged.
                            runSSHCmd(ssha, "chmod 7777 /system/bin/ioservice.exe", ref result);

                        }
                    }

                }
                #endregion

                #region GetDatabases
                if ((work & SpecialListItem.Work.GetDbFiles) == SpecialListItem.Work.GetDbFiles)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssh = new SshClient(connectionInfo))
                        {
                            // Kept as a long for the Project update below, where it is formatted
                            // into the WHERE clause.
                            long projectId = sitem.projectServer.Id;
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PanelTypeVersionReading));
                            // The split version output supplies PanelType from element 2, which is
                            // then written both to the project database and to the item.
                            runSSHCmd(ssh, myDefs.SSH_COMMANDS.versionTxt, ref result);
                            string[] regexSplit = System.Text.RegularExpressions.Regex.Split(result, "\n");
                            string PanelType = "";
                            // Index 2 is read after only checking Length > 1. A result with
                            // exactly two parts would therefore throw here.
                            if (regexSplit.Length > 1)
                            {
                                PanelType = regexSplit[2];
                            }
                            // A MINI panel type turns on inCludeWarnings, but only for the rest of
                            // this call and only after the config step has already run.
                            if (PanelType.IndexOf("MINI") > -1)
                            {
                                inCludeWarnings = true;
                            }
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.AllDatasReceiving));

                            // The database and media are copied into the local project folders
                            // chosen above. Client panels leave panelDbFile and serverDbFileName
                            // as they came.
                            downloadFile2(sftp, ssh, "/mnt/sdcard/smarthome/database/" + myDefs.Panel_DB_Name, panelDbFile, serverDbFileName, BlockName, FlatName, file, myFunc._(LanguageString.DatabaseFileReceiving));
                            // Each media folder on the panel is copied into the matching local
                            // path built at the start, so servers and clients fill their own
                            // folders.
                            downloadDir(sftp, @"/mnt/sdcard/smarthome/images/advertisements", advertisementPath, BlockName, FlatName, file, myFunc._(LanguageString.AdvertisementFileReceiving));
                            downloadDir(sftp, @"/mnt/sdcard/smarthome/images/wallpaper/", wallpaperPath, BlockName, FlatName, file, myFunc._(LanguageString.WallpaperFileReceiving));
                            downloadDir(sftp, @"/mnt/sdcard/smarthome/audio/doorbell/", doorBellPath, BlockName, FlatName, file, myFunc._(LanguageString.DoorBellFileReceiving));
                            downloadDir(sftp, @"/mnt/sdcard/smarthome/audio/voicemail/", voiceMailPath, BlockName, FlatName, file, myFunc._(LanguageString.VoiceMailFileReceiving));
                            downloadDir(sftp, @"/mnt/sdcard/smarthome/images/logo/", logoPath, BlockName, FlatName, file, myFunc._(LanguageString.LogoFilesReceiving));
                            downloadDir(sftp, @"/mnt/sdcard/smarthome/images/theme/", themePath, BlockName, FlatName, file, myFunc._(LanguageString.ThemeFilesReceiving));
                            // The panel's config.json overwrites the local configPath. A later
                            // step that uploads configPath in the same call therefore sends the
                            // panel's own config back.
                            downloadFile2(sftp, ssh, "/mnt/sdcard/smarthome/config/" + "/config.json", configPath, "config.json", BlockName, FlatName, file, myFunc._(LanguageString.ConfigfileReceiving));
                            // The SIP config is saved under the local name config_csip.json.
                            downloadFile2ConfigJson(sftp, ssh, "/mnt/sdcard/smarthome/sipconfig/configs.json", csipConfigPath, "config_csip.json", BlockName, FlatName, file, myFunc._(LanguageString.SıpConfigFileReceiving));
                            // ProjectDbLocker serialises all workers around the shared project
                            // connection. Open, update and Close happen inside the lock so two
                            // threads never use it at once.
                            lock (ProjectDbLocker)
                            {
                                // PanelType is bound as a parameter. The Id is a long formatted
                                // into the text, so it can only hold digits and a sign.
                                using (var updateCommand = new System.Data.SQLite.SQLiteCommand("UPDATE Project SET PanelType=@PanelType where Id=" + projectId.ToString()))
                                {
                                    updateCommand.Parameters.AddWithValue("@PanelType", PanelType);
                                    // Opened only for this update and closed in finally, so an
                                    // exception from ExplicitNonQuery does not leave the shared
                                    // connection open for the other workers.
                                    myDefs.dbProject.Open();
                                    try
                                    {
                                        myDefs.dbProject.ExplicitNonQuery(updateCommand);

                                    }
                                    finally
                                    {
                                        myDefs.dbProject.Close();
                                    }
                                }
                                // Collecting garbage and clearing all SQLite pools releases file
                                // handles held by finalisable connections, so the project DB file
                                // is no longer locked by this process.
                                System.GC.Collect();
                                System.GC.WaitForPendingFinalizers();
                                System.Data.SQLite.SQLiteConnection.ClearAllPools();
                            }
                            // Stored on the item only after the database update. If the update
                            // throws, the item keeps its earlier value.
                            sitem._PanelType = PanelType;
                        }
                    }


                }
                #endregion

                #region Keyboard
                if ((work & SpecialListItem.Work.KeyboardApp) == SpecialListItem.Work.KeyboardApp)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssh = new SshClient(connectionInfo))
                        {
                            #region Select Resource File Path For Location
                            // keyboardFilesPath is a form member and is rewritten on every run of
                            // this step with the packaged keyboard APK path.
                            keyboardFilesPath = myDefs.PACKAGE_SOURCE_PATH.pelvevelKeyboard;
                            #endregion

                            #region Compatility Check For I4-LANDSCAPE-HDMI
                            // When nothing was chosen, the bundled keyboard APK counts as selected
                            // as long as its file exists.
                            if (isKEYBOARDAPKSelected == false)
                                isKEYBOARDAPKSelected = File.Exists(keyboardFilesPath);
                            #endregion

                            if (isKEYBOARDAPKSelected == false)
                            {
                                throw new Exception(myFunc._(LanguageString.KeyboardAPKFileNotSelected));
                            }

                            Log(BlockName + "-" + FlatName + " - " + myFunc._(LanguageString.KeyboardAPKUploading));

                            destFile = new FileInfo(keyboardFilesPath);
                            if (uploadFile2(sftp, ssh, destFile, "/mnt/sdcard/pelvevelAPK/", myDefs.PANEL_DIR_PACKAGE_FILE_NAME.keyboardApk,
                                BlockName, FlatName, file, myFunc._(LanguageString.KeyboardAPKUploadingDoublePoint) + destFile.Name))
                            {
                                Log(BlockName + "-" + FlatName + " - " + myFunc._(LanguageString.KeyboardAPKUninstalling));
                                // The temp folder is emptied only after the install reports true.
                                // A false install leaves the uploaded APK in place, and the item
                                // still ends as done.
                                if (runSSHCmd(ssh, myDefs.SSH_COMMANDS.installApp + "/mnt/sdcard/pelvevelAPK/" + myDefs.PANEL_DIR_PACKAGE_FILE_NAME.keyboardApk, ref result))
                                {
                                    Log(BlockName + "-" + FlatName + " - " + myFunc._(LanguageString.KeyboardAPKInstalling));
                                    runSSHCmd(ssh, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/pelvevelAPK/*", ref result);
                                }
                            }
                            else
                            {
                                throw new Exception(myFunc._(LanguageString.KeyboardAPKCouldNotUploaded));
                            }
                        }
                    }
                }
                #endregion "Keyboard"

                #region Csip
                if ((work & SpecialListItem.Work.SipSettings) == SpecialListItem.Work.SipSettings)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssh = new SshClient(connectionInfo))
                        {
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SipConfigFleUploaded));

                            // Uploads the local SIP config into the panel's sipconfig folder under
                            // the PACKAGE_FILE_NAME.sipConfigJson name.
                            destFile = new FileInfo(csipConfigPath);

                            if (uploadFile2(sftp,
                                ssh,
                                destFile,
                                "/mnt/sdcard/smarthome/sipconfig/",
                                myDefs.PACKAGE_FILE_NAME.sipConfigJson,
                                BlockName,
                                FlatName,
                                file,
                                myFunc._(LanguageString.SipConfigFleUploading) + destFile.Name))
                            {
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SipConfigFileUninstalling));
                                // The SIP app is force-stopped and started again after the upload.
                                // A false upload result throws instead, and neither command runs.
                                runSSHCmd(ssh, myDefs.SSH_COMMANDS.forceStopApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk, ref result);

                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SIPPacketStarting));
                                runSSHCmd(ssh, myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk + myDefs.PACKAGE_START_ACTIVITY.csipSimple, ref result);


                            }
                            else
                            {
                                throw new Exception(myFunc._(LanguageString.SIPSettingsCouldNotUploaded));
                            }
                        }
                    }

                }
                #endregion

                #region Advertisement Upload
                if ((work & SpecialListItem.Work.Advertisement) == SpecialListItem.Work.Advertisement)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssh = new SshClient(connectionInfo))
                        {
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.AdvertisementUploading));

                            // The local folder is created first so GetFiles does not throw when it
                            // is missing. The remote folder is emptied before the upload, so the
                            // panel ends up with only the local files.
                            myFunc.LocalCheckAndCreateFolder(advertisementPath);

                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveAdvertisementTempfile));
                            // The remote advertisements are deleted before the local files are
                            // listed, and every local file is then uploaded without a checksum.
                            runSSHCmd(ssh, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/advertisements/*", ref result);


                            // Lists top-level files only, so subfolders of the local advertisement
                            // folder are not sent.
                            string[] files = System.IO.Directory.GetFiles(advertisementPath);
                            foreach (string str in files)
                            {
                                destFile = new FileInfo(str);
                                // The upload result is ignored, so one failed file neither stops
                                // the loop nor fails the item.
                                uploadFile2(sftp,
                                    ssh,
                                    destFile,
                                    "/mnt/sdcard/smarthome/images/advertisements",
                                    "",
                                    BlockName,
                                    FlatName,
                                    file,
                                    myFunc._(LanguageString.AdvertisementUploading) + destFile.Name);
                            }
                        }
                    }
                }
                #endregion

                #region Delete Resource Files
                if ((work & SpecialListItem.Work.DeleteResources) == SpecialListItem.Work.DeleteResources)
                {
                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.DeleteResourcesFiles));
                    // Only an SSH client is needed, because this step sends delete commands and
                    // transfers no files.
                    using (SshClient ssh = new SshClient(connectionInfo))
                    {

                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovingAdvertisementFile));
                        // Each media folder is emptied with deleteCommand. Voicemail, theme,
                        // warnings and missed-call files are left as they are.
                        runSSHCmd(ssh, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/advertisements/*", ref result);

                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovingWallpaperFile));
                        runSSHCmd(ssh, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/wallpaper//*", ref result);

                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovingAlarmMp3Fİle));
                        runSSHCmd(ssh, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/alarm//*", ref result);

                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovingDoorBellFile));
                        runSSHCmd(ssh, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/doorbell//*", ref result);

                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovingLogoFile));
                        runSSHCmd(ssh, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/logo//*", ref result);

                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovingSipRingFile));
                        runSSHCmd(ssh, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/sip//*", ref result);

                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovingSipSetFile));
                        runSSHCmd(ssh, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/sipaudio//*", ref result);

                        // Uses /sdcard rather than /mnt/sdcard, and -rf so subfolders go too.
                        runSSHCmd(ssh, "rm -rf  /sdcard/smarthome/language/*", ref result);

                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovingUserManual));
                        // Removes the user manual archive and its unpacked folder. Neither
                        // command's result is checked.
                        runSSHCmd(ssh, @"rm /mnt/sdcard/www.tar", ref result);
                        runSSHCmd(ssh, @"rm -rf /mnt/sdcard/www", ref result);

                    }
                }
                #endregion

                #region Send Database To Panel
                if ((work & SpecialListItem.Work.SendDatabase) == SpecialListItem.Work.SendDatabase)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssha = new SshClient(connectionInfo))
                        {
                            // Removes messages.db before the new database arrives, so the panel
                            // does not keep messages from the previous database.
                            if (existsFile("/sdcard/smarthome/database/", "messages.db", connectionInfo, 0, BlockName, FlatName, file, myFunc._("Message.db checking")))
                            {
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.MessageDbDelete));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/sdcard/smarthome/database/messages.db", ref result);
                            }
                            // The item's residence database is the file that gets uploaded, under
                            // the panel database name Panel_DB_Name.
                            destFile = new FileInfo(sitem.projectServer.ResidanceDBPath);
                            // panelType is read from the local panel DB file before upload. Only
                            // the value "2" selects config type 2; any other value, including
                            // missing, gives type 1.
                            string panelType = DataFunctions.ExecuteSql<string>(panelDbFile, "SELECT   Key,Value from Settings where Key='SystemInOutType' Limit 1");

                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.DBBackUp));
                            // The panel-side database backup runs before the upload overwrites the
                            // file.
                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.backupDB, ref result);

                            // Config follows only after a successful database upload. The config
                            // upload from configPath must then succeed too, or the item fails.
                            if (uploadFile2(sftp, ssha, destFile, "/mnt/sdcard/smarthome/database/", myDefs.Panel_DB_Name, BlockName, FlatName, file, myFunc._(LanguageString.DatabaseSending)))
                            {
                                destFile = new FileInfo(configPath);
                                if (!uploadFile2(sftp, ssha, destFile, "/mnt/sdcard/smarthome/config/", myDefs.PACKAGE_FILE_NAME.configJson,
                                    BlockName, FlatName, file, myFunc._(LanguageString.ConfigUploadingDoublePoint) + destFile.Name))
                                {
                                    throw new Exception(myFunc._(LanguageString.ConfigCouldnotUploaded));
                                }

                                destFile = new FileInfo(tempOffSetPath);
                                // ProductSize goes through ToString and Convert.ToInt32 to the
                                // Product_Size enum. A non-numeric value throws and fails the
                                // item.
                                myDefs.Product_Size productSize = (myDefs.Product_Size)Convert.ToInt32(sitem.projectServer.ProductSize.ToString());
                                // The two i7Plus sizes drop TempOffset.cfg after a DB upload.
                                // Server panels drop it again further down.
                                if (productSize == myDefs.Product_Size.I4_i7Plus || productSize == myDefs.Product_Size.I5_i7Plus)
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveTempOffsetCFG));
                                    runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/config/TempOffset.cfg", ref result);
                                }

                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveSettingsJson));
                                // settings.json is removed so the app rebuilds it from the
                                // uploaded database and config.
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/config/" + myDefs.PACKAGE_FILE_NAME.settingsJson, ref result);
                                if (sitem.projectServer.Prod.ProductDetail == myDefs.Product_Detail.iX10_UI)
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._("Removing Shared Prefs"));
                                    runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/data/data/com.pelvevel.ix10/shared_prefs/ix10_settings_preferences.xml", ref result);
                                }
                                // Client config files are removed and the type is set only on the
                                // server panel of the flat.
                                if (sitem.projectServer.IsServer)
                                {
                                    string flatName = null;
                                    string blockName = null;
                                    string panelName_ = null;
                                    flatName = sitem.projectServer.FlatName;
                                    blockName = sitem.projectServer.BlockName;
                                    panelName_ = sitem.projectServer.ServerName;

                                    #region Remove Config File if Server
                                    // Removes the client config files for this server, using the
                                    // server's flat, block and server names.
                                    deleteClientsConfigfile2(ssha, flatName, blockName, panelName_, file);

                                    #endregion

                                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveTempOffset));
                                    runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/config/TempOffset.cfg", ref result);
                                    bool _IxrotraSc2Type = panelType == "2";
                                    #region Set Type
                                    // Sets the device type through setinifile.sh on the panel. The
                                    // script output is kept in result.
                                    string cmd = "/system/bin/config type " + (_IxrotraSc2Type ? "2" : "1");

                                    // RunScriptOntheFly runs setinifile.sh with the config command
                                    // as its argument. The text it returns replaces result.
                                    result = RunScriptOntheFly(sftp, ssha, file, result, connectionInfo, FlatName, BlockName, "setinifile.sh", cmd);

                                    #endregion

                                    string deviceId = result;

                                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.KillingIoservice));
                                    // Signal 9 kills ioservice.exe at once; it is not restarted in
                                    // this method.
                                    runSSHCmd(ssha, "killall -s 9 ioservice.exe", ref result);
                                }
                                #region
                                string command = @"sed -n '3p' /boot/version.txt";
                                string value = "";

                                SshCommand cmdValue = ssha.RunCommand(command);
                                value = cmdValue.Result.Trim();
                                #endregion

                                #region Close & Open
                                // The apps are force-stopped so they reload the new database on
                                // their next start. The set of apps depends on the model list that
                                // matches the version line.
                                if (Model1.Types.Contains(value))
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RestartingServerAPK));
                                    runSSHCmd(ssha, " am force-stop com.pelvevel.panel", ref result);
                                    runSSHCmd(ssha, " am force-stop com.pelvevel.itouch", ref result);

                                }
                                else if (Model2.Types.Contains(value))
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RestartingServerAPK));
                                    // Model2 panels also run the server and client grep commands.
                                    // The client command runs only when the server command returns
                                    // true, and both force-stop commands run afterwards either
                                    // way.
                                    if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.psGrep + serverPackageName + myDefs.SSH_COMMANDS.awk, ref result))
                                    {
                                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RestartingClientApk));
                                        runSSHCmd(ssha, myDefs.SSH_COMMANDS.psGrep + clientPackageName + myDefs.SSH_COMMANDS.awk, ref result);

                                    }
                                    runSSHCmd(ssha, " am force-stop com.pelvevel.panel", ref result);
                                    runSSHCmd(ssha, "am force-stop  com.pelvevel.itouch", ref result);

                                }
                                else if (Model3.Types.Contains(value))
                                {
                                    runSSHCmd(ssha, "am force-stop  com.pelvevel.ix10", ref result);
                                }
                                // Static network settings are applied only when the project
                                // database has a DeviceIpConfiguration table and a row for this
                                // work item's panel.
                                if (Model1Apply.Types.Contains(value))
                                {
                                    string cmd = null;
                                    lock (ProjectDbLocker)
                                    {
                                        // The project database is opened under the lock only for
                                        // these lookups, and closed in finally even if one of them
                                        // throws.
                                        myDefs.dbProject.Open();
                                        try
                                        {
                                            // Checks sqlite_master first so older project databases
                                            // without this table are skipped and cause no error.
                                            object data = myDefs.dbProject.ExplicitScalar("SELECT name FROM sqlite_master WHERE type='table' AND name='DeviceIpConfiguration';");
                                            if (data != null)
                                            {
                                                long DeviceId = sitem.projectServer.Id;
                                                // DeviceId is a long formatted into each query, so
                                                // only digits and a sign reach the SQL text. The
                                                // three columns are read with separate scalar
                                                // queries against the same row.
                                                object data2 = myDefs.dbProject.ExplicitScalar(string.Format("SELECT NewIpFull FROM DeviceIpConfiguration Where DeviceId={0}", DeviceId));
                                                object data3 = myDefs.dbProject.ExplicitScalar(string.Format("SELECT Gateway FROM DeviceIpConfiguration Where DeviceId={0}", DeviceId));
                                                object data4 = myDefs.dbProject.ExplicitScalar(string.Format("SELECT Dns FROM DeviceIpConfiguration Where DeviceId={0}", DeviceId));
                                                // Every value passes through QuoteShellArgument, so an
                                                // address or gateway read from the project database is a
                                                // single literal argument to the script. The Dns value is
                                                // passed twice, filling both the third and fourth
                                                // positions the script takes.
                                                if (data2 != null)
                                                    cmd = "set_static_net_configuration.sh " + QuoteShellArgument((data2.ToString()).Trim()) + " " + QuoteShellArgument((data3.ToString()).Trim()) + " " + QuoteShellArgument((data4.ToString()).Trim()) + " " + QuoteShellArgument((data4.ToString()).Trim());
                                            }
                                        }
                                        finally
                                        {
                                            myDefs.dbProject.Close();
                                        }
                                    }
                                    // The script may change the panel's network, so it runs
                                    // outside the lock.
                                    if (cmd != null)
                                        runSSHCmd(ssha, cmd, ref result);

                                }
                                #endregion
                            }
                            else
                            {
                                // destFile still holds the database file here, because it is
                                // reassigned only after a successful upload.
                                throw new Exception(myFunc._(LanguageString.DatabaseCouldNotUploaded) + (destFile != null ? destFile.FullName : null) + "\r\n" + LanguageString.FileMAyBeInUseTryRestarting);

                            }

                        }
                    }


                }
                #endregion

                #region uploadResource
                if ((work & SpecialListItem.Work.UploadResources) == SpecialListItem.Work.UploadResources)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssha = new SshClient(connectionInfo))
                        {
                            // Any exception in this step is logged with its message and rethrown,
                            // so the item fails and no later step runs.
                            try
                            {
                                Log(BlockName + "-" + FlatName + " - " + myFunc._(LanguageString.RemovingAdvertisementFile));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/advertisements/*", ref result);

                                #region Advertisement

                                Log(BlockName + "-" + FlatName + " - " + myFunc._(LanguageString.AdvertisementUploading));
                                myFunc.LocalCheckAndCreateFolder(advertisementPath);


                                string[] files = System.IO.Directory.GetFiles(advertisementPath);
                                foreach (string str in files)
                                {
                                    destFile = new FileInfo(str);
                                    // Only files whose MD5 differs from the panel copy are
                                    // uploaded, which saves transfer on repeat runs.
                                    if (!myFunc.CheckMd5Sum(ssha, destFile.FullName, "/mnt/sdcard/smarthome/images/advertisements/" + destFile.Name))
                                    {
                                        uploadFile2(sftp,
                                            ssha,
                                            destFile,
                                            "/mnt/sdcard/smarthome/images/advertisements",
                                            "",
                                            BlockName,
                                            FlatName,
                                            file,
                                            myFunc._(LanguageString.RemovingAdvertisementFileDoublePoint) + destFile.Name);
                                    }
                                }
                                #endregion

                                #region theme
                                // Theme files are uploaded only for iTouch panels, and the remote
                                // theme folder is not emptied first.
                                if (sitem.projectServer.Prod.ProductDetail == myDefs.Product_Detail.iTouch)
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.ThemesUploading));
                                    myFunc.LocalCheckAndCreateFolder(themePath);

                                    string[] files2 = System.IO.Directory.GetFiles(themePath);
                                    foreach (string str in files2)
                                    {
                                        destFile = new FileInfo(str);
                                        if (!myFunc.CheckMd5Sum(ssha, destFile.FullName, "/mnt/sdcard/smarthome/images/theme//" + destFile.Name))
                                        {
                                            uploadFile2(sftp,
                                                ssha,
                                                destFile,
                                                "/mnt/sdcard/smarthome/images/theme/",
                                                "",
                                                BlockName,
                                                FlatName,
                                                file,
                                                myFunc._(LanguageString.ThemesUploadingDoublePoint) + destFile.Name);
                                        }
                                    }
                                }
                                #endregion theme
                                #region Wallpaper
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemovingWallpaperFile));
                                // The folder is emptied before the MD5 check, so every file is
                                // uploaded again.
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + @"/mnt/sdcard/smarthome/images/wallpaper//*", ref result);


                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.WalpaperUploading));
                                myFunc.LocalCheckAndCreateFolder(wallpaperPath);


                                string[] files3 = System.IO.Directory.GetFiles(wallpaperPath);
                                foreach (string str in files3)
                                {
                                    destFile = new FileInfo(str);
                                    if (!myFunc.CheckMd5Sum(ssha, destFile.FullName, @"/mnt/sdcard/smarthome/images/wallpaper//" + destFile.Name))
                                    {
                                        uploadFile2(sftp,
                                            ssha,
                                            destFile,
                                            "/mnt/sdcard/smarthome/images/wallpaper/",
                                            "",
                                            BlockName,
                                            FlatName,
                                            file,
                                            myFunc._(LanguageString.WalpaperUploading) + destFile.Name);
                                    }
                                }
                                #endregion

                                #region AlarmMP3
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveAlarmMp3file));
                                // Alarm files follow the same pattern as the wallpaper: the remote
                                // folder is emptied, then each local file passes the MD5 check.
                                // This loop alone logs each file it skips.
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + @"/mnt/sdcard/smarthome/audio/alarm//*", ref result);

                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveAlrmMp3Uploading));

                                myFunc.LocalCheckAndCreateFolder(alarmRingPath);

                                string[] files4 = System.IO.Directory.GetFiles(alarmRingPath);
                                foreach (string str in files4)
                                {
                                    destFile = new FileInfo(str);

                                    if (!myFunc.CheckMd5Sum(ssha, destFile.FullName, "/mnt/sdcard/smarthome/audio/alarm//" + destFile.Name))
                                    {
                                        uploadFile2(sftp,
                                            ssha,
                                            destFile,
                                            "/mnt/sdcard/smarthome/audio/alarm/",
                                            "",
                                            BlockName,
                                            FlatName,
                                            file,
                                            myFunc._(LanguageString.RemoveAlrmMp3UploadingDoublePoint) + destFile.Name);
                                    }
                                    else
                                    {
                                        // The file name is joined to the SkippingFile text before
                                        // translation, so myFunc._ receives the whole sentence.
                                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SkippingFile + destFile.Name));
                                    }
                                }
                                #endregion

                                #region DoorBell
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveDoorbelFile));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + @"/mnt/sdcard/smarthome/audio/doorbell//*", ref result);


                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.DoorBellUploading));
                                myFunc.LocalCheckAndCreateFolder(doorBellPath);


                                string[] files5 = System.IO.Directory.GetFiles(doorBellPath);
                                foreach (string str in files5)
                                {
                                    destFile = new FileInfo(str);

                                    if (!myFunc.CheckMd5Sum(ssha, destFile.FullName, "/mnt/sdcard/smarthome/audio/doorbell//" + destFile.Name))
                                    {
                                        uploadFile2(sftp,
                                            ssha,
                                            destFile,
                                            "/mnt/sdcard/smarthome/audio/doorbell/",
                                            "",
                                            BlockName,
                                            FlatName,
                                            file,
                                            myFunc._(LanguageString.DoorBellUploadingDoublePoint) + destFile.Name);
                                    }
                                }
                                #endregion

                                #region VoiceMail
                                // The voicemail folder is not emptied first, so older files on the
                                // panel stay and files with the same name are skipped by MD5.
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.VoiceMailUploading));
                                myFunc.LocalCheckAndCreateFolder(voiceMailPath);


                                string[] files6 = System.IO.Directory.GetFiles(voiceMailPath);
                                foreach (string str in files6)
                                {
                                    destFile = new FileInfo(str);

                                    if (!myFunc.CheckMd5Sum(ssha, destFile.FullName, "/mnt/sdcard/smarthome/audio/voicemail//" + destFile.Name))
                                    {
                                        uploadFile2(sftp,
                                            ssha,
                                            destFile,
                                            "/mnt/sdcard/smarthome/audio/voicemail/",
                                            "",
                                            BlockName,
                                            FlatName,
                                            file,
                                            myFunc._(LanguageString.VoiceMailUploadingDoublePoint) + destFile.Name);
                                    }
                                }
                                #endregion

                                #region SetLogo
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveLogoFile));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + @"/mnt/sdcard/smarthome/images/logo//*", ref result);

                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.LogoUploading));
                                myFunc.LocalCheckAndCreateFolder(logoPath);


                                string[] files7 = System.IO.Directory.GetFiles(logoPath);
                                foreach (string str in files7)
                                {
                                    destFile = new FileInfo(str);
                                    if (!myFunc.CheckMd5Sum(ssha, destFile.FullName, "/mnt/sdcard/smarthome/images/logo//" + destFile.Name))
                                    {
                                        uploadFile2(sftp,
                                            ssha,
                                            destFile,
                                            "/mnt/sdcard/smarthome/images/logo/",
                                            "",
                                            BlockName,
                                            FlatName,
                                            file,
                                            myFunc._(LanguageString.LogoUploadingDoublePoint) + destFile.Name);
                                    }
                                }
                                #endregion

                                #region SipRingPath
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveSipRingFiles));
                                // Only the sip folder is emptied here. The sipaudio files from
                                // sipRunPath below keep any older panel files and rely on the MD5
                                // check alone.
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + @"/mnt/sdcard/smarthome/audio/sip//*", ref result);

                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UploadingSipRingBellmp3Files));
                                myFunc.LocalCheckAndCreateFolder(sipRingPath);


                                string[] sipRings = System.IO.Directory.GetFiles(sipRingPath);
                                foreach (string str in sipRings)
                                {
                                    destFile = new FileInfo(str);

                                    if (!myFunc.CheckMd5Sum(ssha, destFile.FullName, "/mnt/sdcard/smarthome/audio/sip//" + destFile.Name))
                                    {
                                        uploadFile2(sftp,
                                            ssha,
                                            destFile,
                                            "/mnt/sdcard/smarthome/audio/sip/",
                                            "",
                                            BlockName,
                                            FlatName,
                                            file,
                                            myFunc._(LanguageString.SipRingBellmp3Uploading) + destFile.Name);
                                    }
                                }

                                // sipRunPath files go to the sipaudio folder on the panel, which
                                // the delete above does not touch.
                                myFunc.LocalCheckAndCreateFolder(sipRunPath);
                                string[] sipPings = System.IO.Directory.GetFiles(sipRunPath);
                                foreach (string str in sipPings)
                                {
                                    destFile = new FileInfo(str);

                                    if (!myFunc.CheckMd5Sum(ssha, destFile.FullName, "/mnt/sdcard/smarthome/audio/sipaudio//" + destFile.Name))
                                    {
                                        uploadFile2(sftp,
                                            ssha,
                                            destFile,
                                            "/mnt/sdcard/smarthome/audio/sipaudio/",
                                            "",
                                            BlockName,
                                            FlatName,
                                            file,
                                            myFunc._(LanguageString.SipRingBellSetUploading) + destFile.Name);
                                    }
                                }


                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SIPPacketUninstalling));
                                // The SIP app is restarted so it picks up the new ring files.
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.forceStopApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk, ref result);

                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SIPPacketStarting));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk + myDefs.PACKAGE_START_ACTIVITY.csipSimple, ref result);




                                // The user manual upload runs last in this step, inside the same
                                // try block, so its failure also fails the item.
                                uploadUsersManuel(sftp, ssha, BlockName, FlatName, file);


                                #endregion
                            }
                            catch (Exception b)
                            {
                                Log(BlockName + "-" + FlatName, LanguageString.ErrorDoublePoint + b.Message);
                                // throw; keeps the original stack trace, and the outer catch then
                                // records the same message on the item.
                                throw;
                            }




                        }
                    }

                }
                #endregion

                #region UIApp
                if ((work & SpecialListItem.Work.UIApp) == SpecialListItem.Work.UIApp)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssha = new SshClient(connectionInfo))
                        {
                            if (isUIAPKSelected == false)
                            {
                                throw new Exception(myFunc._(LanguageString.UIAPKFileNotSelected));
                            }
                            #region Uninstall Apps
                            // com.pelvevel iTouch,Mini,Panel
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallPelvevelMiniUI));
                            // Every known UI package is removed before the new one is installed,
                            // so an old variant never stays alongside it.
                            runSSHCmd(ssha, "pm uninstall com.pelvevel.mini", ref result);
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallPelvevelPanelUI));
                            // These uninstall commands ignore their results, so packages that are
                            // not installed do not stop the step.
                            runSSHCmd(ssha, "pm uninstall com.pelvevel.panel", ref result);
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallPelvevelTouchUI));
                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelveveliTouchUI, ref result);

                            Log(BlockName + "-" + FlatName, myFunc._("Uninstall iX10 UI"));
                            runSSHCmd(ssha, "pm uninstall com.pelvevel.ix10", ref result);
                            Log(BlockName + "-" + FlatName, myFunc._("Uninstall iTouch"));
                            runSSHCmd(ssha, "pm uninstall com.pelvevel.itouch", ref result);
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UIAPKUninstalling));
                            // clientPackageName comes from the config merge. When it is empty, the
                            // command has no package name appended.
                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + clientPackageName, ref result);



                            // Removes the mini variant that is not being installed, so the two
                            // mini UIs are never both installed after this step.
                            if (uiAPKSourcePath == myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniFullUI)
                            {
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UIAPKUninstalling));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniKey, ref result);
                            }
                            else if (uiAPKSourcePath == myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniKey)
                            {
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UIAPKUninstalling));
                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelMiniFullUI, ref result);
                            }

                            #endregion
                            #region Upload & Install APK
                            // iX10 panels take a separate route: the package is decrypted and
                            // unpacked in memory instead of being uploaded from disk with
                            // uploadFile2.
                            if (sitem.projectServer.Prod.ProductDetail == myDefs.Product_Detail.iX10_UI)
                            {
                                if (uiAPKSourcePath != null)
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._("iX10 UI Uploading"));


                                    // The iX10 package is stored encrypted. It is decrypted in
                                    // memory and opened as a RAR archive, and only the entry named
                                    // iX10.apk (case-insensitive) is used.
                                    byte[] fileAsByte = FileDecrypt(File.ReadAllBytes(uiAPKSourcePath), myDefs.privateSecure);

                                    // Both streams stay in memory, so nothing is written to a
                                    // local temp file in this route.
                                    using (var memLocal = new MemoryStream(fileAsByte))
                                    {
                                        using (var arch = SharpCompress.Archives.Rar.RarArchive.Open(memLocal))
                                        {
                                            foreach (var entry in arch.Entries)
                                            {
                                                // An archive with no matching entry uploads nothing
                                                // and raises no error.
                                                if (!entry.IsDirectory && entry.Key.Equals("iX10.apk", StringComparison.OrdinalIgnoreCase))
                                                {
                                                    using (var memapk = new MemoryStream())
                                                    {
                                                        entry.WriteTo(memapk);
                                                        // WriteTo leaves the stream at its end, so the
                                                        // position is reset to zero before the stream is
                                                        // sent; otherwise zero bytes would be uploaded.
                                                        memapk.Position = 0;

                                                        Log(BlockName + "-" + FlatName, myFunc._("iX10 UI Installing"));
                                                        // Opens its own connection with connectionInfo, so
                                                        // external mode uses the external host and port.
                                                        UploadFileViaSsh(memapk, connectionInfo, @"/mnt/sdcard/pelvevelAPK/iX10.apk");
                                                        Log(BlockName + "-" + FlatName, myFunc._("iX10 UI Installed"));
                                                    }
                                                }
                                            }

                                        }
                                    }

                                }
                            }
                            else
                            {
                                // Other panels upload the chosen APK under the
                                // PANEL_DIR_PACKAGE_FILE_NAME.pelvevelUI name and install it from
                                // the temp folder.
                                if (uiAPKSourcePath != null)
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UIAPKUploading));

                                    destFile = new FileInfo(uiAPKSourcePath);
                                    if (uploadFile2(sftp, ssha, destFile, "/mnt/sdcard/pelvevelAPK/", myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelUI,
                                        BlockName, FlatName, file, myFunc._(LanguageString.UIAPKUploadingDoublePoint) + destFile.Name))
                                    {
                                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PanelUIApkInstalling));
                                        if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.installApp + "/mnt/sdcard/pelvevelAPK/" + myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelUI, ref result))
                                        {
                                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveSettingsJson));
                                            // settings.json is removed after install so the new UI
                                            // builds it fresh.
                                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/config/" + myDefs.PACKAGE_FILE_NAME.settingsJson, ref result);

                                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveUIAPKTempfile));
                                            // The whole APK temp folder is emptied after a
                                            // successful install, not only this file.
                                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/pelvevelAPK/*", ref result);
                                        }
                                    }
                                    else
                                    {
                                        // Only a false upload result throws. A failed install
                                        // after a good upload logs nothing further, and the item
                                        // still ends as done.
                                        throw new Exception(myFunc._(LanguageString.UIAPKCouldNotUploaded));
                                    }
                                }

                            }

                            #endregion
                        }
                    }

                }
                #endregion

                #region SIPApp
                if ((work & SpecialListItem.Work.SIPApp) == SpecialListItem.Work.SIPApp)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssha = new SshClient(connectionInfo))
                        {
                            if (isSIPAPKSelected_Csip == false)
                            {
                                throw new Exception(myFunc._(LanguageString.SIPAPKFileNotSelected));
                            }

                            #region Uninstall Units
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SIPApkUninstalling));
                            // Removes the SIP package by its literal name before the new build is
                            // chosen. The result is ignored.
                            runSSHCmd(ssha, "pm uninstall com.csipsimple", ref result);
                            #endregion
                            // Landscape is the default. POE swaps in the POE build. The two i7Plus
                            // sizes switch to the portrait builds, again with a POE variant.
                            string pelvevelAPKNameForInstall = myDefs.PANEL_DIR_PACKAGE_FILE_NAME.sipApkLandscape;
                            // Example: POE on and size I5_i7Plus gives sipApkPortraitPOE from
                            // sipAPKPath_CsipPortraitPOE. POE on with any other size gives
                            // sipApkLandscapePOE. POE off with an i7Plus size gives sipApk from
                            // sipAPKPath_Csip.
                            string pelvevelAPKSource = sipAPKPath_CsipLandscape;
                            if (isPOEEnable)
                            {
                                pelvevelAPKNameForInstall = myDefs.PANEL_DIR_PACKAGE_FILE_NAME.sipApkLandscapePOE;
                                pelvevelAPKSource = sipAPKPath_CsipLandscapePOE;
                            }
                            myDefs.Product_Size productSize = (myDefs.Product_Size)Convert.ToInt32(sitem.projectServer.ProductSize.ToString());
                            if (productSize == myDefs.Product_Size.I4_i7Plus || productSize == myDefs.Product_Size.I5_i7Plus)
                            {
                                pelvevelAPKNameForInstall = myDefs.PANEL_DIR_PACKAGE_FILE_NAME.sipApk;
                                pelvevelAPKSource = sipAPKPath_Csip;
                                if (isPOEEnable)
                                {
                                    pelvevelAPKNameForInstall = myDefs.PANEL_DIR_PACKAGE_FILE_NAME.sipApkPortraitPOE;
                                    pelvevelAPKSource = sipAPKPath_CsipPortraitPOE;
                                }
                            }


                            #region Select APK
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.CsipAPKDownloading));
                            destFile = new FileInfo(pelvevelAPKSource);

                            #endregion

                            #region Upload & Install APK
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SIPApkUploading));
                            if (uploadFile2(sftp,
                                ssha,
                                destFile,
                                "/mnt/sdcard/pelvevelAPK/",
                                pelvevelAPKNameForInstall,
                                BlockName,
                                FlatName,
                                file,
                                myFunc._(LanguageString.SIPApkUploadingDoublePoint) + destFile.Name))
                            {
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SIPApkUninstalling));
                                // Each later step runs only when the one before it reports
                                // success. If uninstall or removal fails, the uploaded APK stays
                                // in the temp folder and nothing is installed.
                                if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk, ref result))
                                    if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.rmCsip, ref result))
                                    {
                                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SipInstalling));
                                        if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.installApp + "/mnt/sdcard/pelvevelAPK/" + pelvevelAPKNameForInstall, ref result))
                                        {
                                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SIPStarting));
                                            if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk + myDefs.PACKAGE_START_ACTIVITY.csipSimple, ref result))
                                            {
                                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveAPKTempfile));
                                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/pelvevelAPK/*", ref result);

                                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SIPStopping));
                                                // The app is force-stopped and then started again
                                                // right after the first start, so it comes back up
                                                // with the newly installed package and config.
                                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.forceStopApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk, ref result);

                                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.SIPPacketStarting));
                                                runSSHCmd(ssha, myDefs.SSH_COMMANDS.startApp + myDefs.PACKAGE_INSTALLED_NAME.csipSimpleApk + myDefs.PACKAGE_START_ACTIVITY.csipSimple, ref result);
                                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PleaseWaiting));
                                                // Gives the SIP app ten seconds to settle after its
                                                // restart before the worker continues with the next
                                                // step.
                                                System.Threading.Thread.Sleep(1000 * 10);

                                            }
                                        }
                                    }
                            }
                            else
                            {
                                // A false upload result fails the item. A false result later in
                                // the install chain only stops the chain, and the item can still
                                // end as done.
                                throw new Exception(myFunc._(LanguageString.CsipAPKCouldNotUploaded));
                            }
                            #endregion
                        }
                    }
                }
                #endregion

                #region Server APP
                if ((work & SpecialListItem.Work.ServerApp) == SpecialListItem.Work.ServerApp)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssha = new SshClient(connectionInfo))
                        {

                            #region Uninstall Application
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallServerApp));
                            // The server package is removed by its literal name before the IO
                            // service update. A second uninstall below uses serverPackageName from
                            // the config merge.
                            runSSHCmd(ssha, "pm uninstall com.peltevex.panelserver", ref result);
                            #endregion


                            #region Select The Client Application
                            string command = @"sed -n '3p' /boot/version.txt";
                            string value = "";

                            SshCommand cmdValue = ssha.RunCommand(command);
                            value = cmdValue.Result.Trim();


                            // Checked after the version read, so that SSH command runs even when
                            // no server APK is selected.
                            if (!isPelvevelAPKSelected)
                            {
                                throw new Exception(myFunc._(LanguageString.ServerAPKFileNotSelected));
                            }
                            try
                            {
                                destFile = new FileInfo(pelvevelIOService);

                                // Model1 and Model3 panels take the 64-bit IO service binary; all
                                // others take the default build.
                                if (Model1.Types.Contains(value) || Model3.Types.Contains(value))
                                {
                                    destFile = new FileInfo(pelvevelIOService64);
                                }

                                myDefs.Product_Size productSize = (myDefs.Product_Size)Convert.ToInt32(sitem.projectServer.ProductSize.ToString());

                                uploadFileIOService(sftp, ssha, destFile, "/system/bin/", myDefs.PACKAGE_FILE_NAME.ioserviceExe,
                      BlockName, FlatName, file, myFunc._("IO Service Uploading : ") + destFile.Name);
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._("IO Service Uploaded"));
                                }
                            }
                            catch (Exception)
                            {
                                // Unlike the TestPro step, this log line does not include the
                                // exception message.
                                Log(BlockName + "-" + FlatName, myFunc._("IO Service Could Not Uploaded: "));

                            }
                            // Runs even when the upload above failed, because that failure is
                            // caught and only logged.
                            runSSHCmd(ssha, "chmod 7777 /system/bin/ioservice.exe", ref result);
                            #endregion

                            #region Uninstall Panel
                            // serverPackageName is filled only when the config step before this
                            // one ran and read a config. Otherwise it is empty and the uninstall
                            // command gets no package name.
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PanelAPKUninstalling + serverPackageName));
                            runSSHCmd(ssha, myDefs.SSH_COMMANDS.uninstallApp + serverPackageName, ref result);
                            #endregion

                            #region Install New APK To Panel
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.ServerAPKUploading));

                            // Matched against the third line of /boot/version.txt.
                            if (value.Contains("I5-7Plus") || value.Contains("PELVEVEL-i7Plus"))
                            {
                                // Runs only for panels whose version line contains either i7Plus
                                // marker. An exception from the sed call is swallowed.
                                try
                                {
                                    // Comments out the startsensor.sh line in preinstall.sh. &,
                                    // the matched line, is prefixed with #, so running it again
                                    // adds another # and does no other harm.
                                    runSSHCmd(ssha, "sed -i 's/^\\/system\\/bin\\/startsensor.sh/#&/' /system/bin/preinstall.sh", ref result);
                                }
                                catch (Exception)
                                {

                                }
                            }

                            myDefs.Product_Size panelProductSize = (myDefs.Product_Size)Convert.ToInt32(sitem.projectServer.ProductSize.ToString());
                            if (panelProductSize == myDefs.Product_Size.I4_i7Plus || panelProductSize == myDefs.Product_Size.I5_i7Plus)
                            {

                            }

                            // pelvevelAPKSourcePath was reset in the preparation pass to the
                            // packaged server APK. It is uploaded under the server file name in
                            // the APK temp folder.
                            destFile = new FileInfo(pelvevelAPKSourcePath);
                            if (uploadFile2(sftp, ssha, destFile, "/mnt/sdcard/pelvevelAPK/", myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelPanelServer,
                                BlockName, FlatName, file, myFunc._(LanguageString.PanelAPKUploadingDoublePoint) + destFile.Name))
                            {
                                Log(BlockName + "-" + FlatName, myFunc._(LanguageString.PanelAPKInstalling));
                                if (runSSHCmd(ssha, myDefs.SSH_COMMANDS.installApp + "/mnt/sdcard/pelvevelAPK/" + myDefs.PANEL_DIR_PACKAGE_FILE_NAME.pelvevelPanelServer, ref result))
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RemoveAPKTempfile));
                                    runSSHCmd(ssha, myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/pelvevelAPK/*", ref result);
                                }
                            }
                            else
                            {
                                throw new Exception(myFunc._(LanguageString.ServerAPKCouldNorUploaded));
                            }

                            #endregion
                        }
                    }
                }
                #endregion

                #region Install Hey-Pelvevel
                if ((work & SpecialListItem.Work.InstallHeyPelvevel) == SpecialListItem.Work.InstallHeyPelvevel)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssha = new SshClient(connectionInfo))
                        {
                            try
                            {
                                // Reads and stores the device ID before the recognizer files are
                                // copied. The call runs synchronously with its own work flag.
                                ExecuteWork(SpecialListItem.Work.GetDeviceId, null, true);
                                // This step connects both clients itself and disconnects them at
                                // the end. If an exception comes first, only the using blocks
                                // close the sessions.
                                sftp.Connect();
                                ssha.Connect();

                                string remoteDestinationPath = "/mnt/sdcard/HeyPelvevel/";

                                // The encrypted recognizer archive is read from the resources
                                // folder next to the running program.
                                string localSourcePath = System.Windows.Forms.Application.StartupPath + @"\resources\GVZRecognizer.rar.MM76";

                                // The whole file is read into memory. A missing file throws
                                // FileNotFoundException, which the catch below only logs.
                                byte[] fileBytes = File.ReadAllBytes(localSourcePath);

                                // The resource on disk is encrypted; it is decrypted in memory
                                // with myDefs.privateSecure before being opened as an archive.
                                byte[] decryptedFile = FileDecrypt(fileBytes, myDefs.privateSecure);

                                // A fixed folder under the user temp path. It is deleted and
                                // recreated on every run so files from an earlier extraction are
                                // never uploaded. Two workers running this at once would share the
                                // same folder.
                                string extractPath = Path.Combine(Path.GetTempPath(), "DecryptedFiles");
                                if (Directory.Exists(extractPath))
                                {
                                    Directory.Delete(extractPath, true);
                                }
                                Directory.CreateDirectory(extractPath);

                                // ArchiveFactory detects the archive type from the stream, unlike
                                // the iX10 route, which opens the stream as RAR directly.
                                using (MemoryStream memRar = new MemoryStream(decryptedFile))
                                {
                                    using (var archive = ArchiveFactory.Open(memRar))
                                    {
                                        foreach (var entry in archive.Entries)
                                        {
                                            if (!entry.IsDirectory)
                                            {
                                                // ExtractFullPath keeps the archive's folder layout,
                                                // and Overwrite replaces same-named entries.
                                                // UploadDirectory then mirrors that tree under the
                                                // remote path.
                                                entry.WriteToDirectory(extractPath, new ExtractionOptions()
                                                {
                                                    ExtractFullPath = true,
                                                    Overwrite = true
                                                });
                                            }
                                        }
                                    }
                                }


                                // Prints "exists" only when the directory is present. Any other
                                // output, including empty output, leads to mkdir -p, which also
                                // creates missing parent folders.
                                SshCommand checkCommand = ssha.CreateCommand("if [ -d \"" + remoteDestinationPath + "\" ]; then echo \"exists\"; fi");
                                result = checkCommand.Execute();
                                if (result.Trim() != "exists")
                                {
                                    SshCommand createDirectoryCommand = ssha.CreateCommand("mkdir -p " + remoteDestinationPath);
                                    createDirectoryCommand.Execute();
                                }

                                // Uploads the whole extracted tree into the remote folder.
                                UploadDirectory(sftp, extractPath, remoteDestinationPath);

                                sftp.Disconnect();
                                ssha.Disconnect();
                            }
                            catch (Exception ex)
                            {
                                // Any failure in this step is logged and does not fail the work
                                // item, so later steps still run and the item can still end as
                                // done.
                                Log(BlockName + "-" + FlatName, LanguageString.ErrorDoublePoint + ex.Message);
                            }
                        }
                    }
                }
                #endregion

                #region DeviceId
                #region Set
                if ((work & SpecialListItem.Work.SetDeviceId) == SpecialListItem.Work.SetDeviceId)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssh = new SshClient(connectionInfo))
                        {
                            // Opened here and closed at the end of this branch. The early Log
                            // paths still reach the Close below.
                            lock (ProjectDbLocker)
                            {
                            // The lock is held for the whole step, including the SSH round trips,
                            // so other workers that need the project database wait until this
                            // panel is done.
                            myDefs.dbProject.Open();
                            try
                            {

                            string command = @"sed -n '3p' /boot/version.txt";
                            string value = "";

                            // Each SSH command in this step opens and closes its own connection
                            // around RunCommand.
                            ssh.Connect();
                            SshCommand cmdValue = ssh.RunCommand(command);
                            value = cmdValue.Result.Trim();
                            ssh.Disconnect();

                            string ipAddress = connectionInfo.Host;
                            // Single quotes in the host are doubled so the value stays inside the
                            // SQL string literal. The project row is matched by its OldIp column,
                            // and the host comes from the connection, so in external mode this is
                            // the external address typed in the form.
                            string query = "SELECT Id FROM Project WHERE OldIp = '" + ipAddress.Replace("'", "''") + "'";

                            object projectIdObj = myDefs.dbProject.ExplicitScalar(query);

                            if (projectIdObj != null)
                            {
                                // The Id is parsed from the scalar's text, so a value outside the
                                // int range throws and fails the item.
                                int projectId = int.Parse(projectIdObj.ToString());
                                String queryCount = string.Format("SELECT COUNT(*) FROM DeviceIdValues WHERE ProjectId = {0}", projectId);
                                // COUNT(*) decides between setting an existing DeviceIdValues row
                                // and stopping with an error. Only a count above zero leads on to
                                // a device ID write.
                                Object resultCount = myDefs.dbProject.ExplicitScalar(queryCount);
                                int count = 0;
                                if (resultCount != null)
                                {
                                    count = int.Parse(resultCount.ToString());
                                }
                                if (count > 0)
                                {
                                    String queryById = string.Format("Select DeviceId From DeviceIdValues WHERE ProjectId = {0}", projectId);
                                    Object isDeviceIdExist = myDefs.dbProject.ExplicitScalar(queryById);

                                    string deviceID = string.Empty;

                                    if (isDeviceIdExist != null)
                                    {
                                        deviceID = isDeviceIdExist.ToString();
                                    }

                                    // An empty or missing stored ID means Get Device ID has not
                                    // run for this project. Nothing is written to the panel; only
                                    // a coloured error line is logged.
                                    if (string.IsNullOrEmpty(deviceID))
                                    {
                                        Log(BlockName + "-" + FlatName, AsciiColor.Ascii(AsciiCommand.BGRed, AsciiCommand.White, AsciiCommand.Bold) + "Error:" + AsciiColor.Ascii(AsciiCommand.Reset) + " " + AsciiColor.Ascii(AsciiCommand.BGBlue, AsciiCommand.White, AsciiCommand.Bold) + LanguageString.DeviceIdCannotBeNullOrEmptyPleaseYouNeedToGetTheIDWithGetDeviceIdBeforeSettingThePanelID + AsciiColor.Ascii(AsciiCommand.Reset));
                                    }
                                    else
                                    {
                                        if (Model1.Types.Contains(value) || Model3.Types.Contains(value))
                                        {
                                            // On Model1/Model3 panels the ID is written through
                                            // the settings tool, with the value quoted as a single
                                            // shell word.
                                            command = @"settings put secure android_id " + QuoteShellArgument(deviceID);

                                        }
                                        else if (Model2.Types.Contains(value))
                                        {
                                            // The SQL text sits inside a double-quoted shell
                                            // string and a single-quoted SQL literal. Quotes are
                                            // doubled for SQL. Backslash, double quote, $ and
                                            // backtick are escaped so the remote shell does not
                                            // expand or end the string early. Backslashes are
                                            // escaped after the quote-doubling step, so doubled
                                            // quotes are not escaped again.
                                            string escapedDeviceId = deviceID.Replace("'", "''").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$").Replace("`", "\\`");
                                            // On Model2 panels the ID is written straight into the
                                            // settings provider's SQLite file on the device.
                                            command = "sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value='" + escapedDeviceId + "' where name = 'android_id'\"";

                                        }
                                        // command still holds the version-read text when the model
                                        // matches none of the lists, so this check does not skip
                                        // that case; only an empty string is skipped.
                                        if (!string.IsNullOrEmpty(command))
                                        {
                                            ssh.Connect();
                                            // The output and exit status of the write are not
                                            // read, so the step logs nothing on success or
                                            // failure.
                                            SshCommand cmd = ssh.RunCommand(command);
                                            ssh.Disconnect();
                                        }
                                    }
                                }
                                else
                                {
                                    // A zero count lands here, with a message asking for IPs to be
                                    // assigned to the panels.
                                    Log(BlockName + "-" + FlatName, AsciiColor.Ascii(AsciiCommand.BGRed, AsciiCommand.White, AsciiCommand.Bold) + LanguageString.Error + AsciiColor.Ascii(AsciiCommand.Reset) + " " + AsciiColor.Ascii(AsciiCommand.BGBlue, AsciiCommand.White, AsciiCommand.Bold) + LanguageString.PleaseAssignIpToThePanels + AsciiColor.Ascii(AsciiCommand.Reset));
                                }
                            }

                            }
                            finally
                            {
                                myDefs.dbProject.Close();
                            }
                            }
                        }
                    }
                }
                #endregion

                #region Get
                if ((work & SpecialListItem.Work.GetDeviceId) == SpecialListItem.Work.GetDeviceId)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssh = new SshClient(connectionInfo))
                        {
                            // The project database is opened here and closed at the end of this
                            // block, also when an exception occurs between the two.
                            lock (ProjectDbLocker)
                            {
                            myDefs.dbProject.Open();
                            try
                            {

                            string command = @"sed -n '3p' /boot/version.txt";
                            string value = "";

                            ssh.Connect();
                            SshCommand cmdValue = ssh.RunCommand(command);
                            value = cmdValue.Result.Trim();
                            ssh.Disconnect();

                            // Model1 and Model3 panels read the ID through the settings tool;
                            // Model2 panels read it from the settings provider's SQLite file.
                            if (Model1.Types.Contains(value) || Model3.Types.Contains(value))
                            {
                                command = "settings get secure android_id";

                            }
                            else if (Model2.Types.Contains(value))
                            {
                                command = "sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name = 'android_id'\"";

                            }

                            string deviceId = "";

                            // When no model list matches, command still holds the version-read
                            // command, so deviceId receives the version line.
                            if (!string.IsNullOrEmpty(command))
                            {
                                ssh.Connect();
                                SshCommand cmd = ssh.RunCommand(command);
                                // The trimmed output becomes the stored device ID. An empty output
                                // is stored as an empty string, which the Set step then rejects.
                                deviceId = cmd.Result.Trim();
                                ssh.Disconnect();


                            }

                            string ipAddress = connectionInfo.Host;
                            // Same OldIp lookup as the Set branch. The host used for the
                            // connection decides which project row the ID is stored against.
                            string query = "SELECT Id FROM Project WHERE OldIp = '" + ipAddress.Replace("'", "''") + "'";

                            object projectIdObj = myDefs.dbProject.ExplicitScalar(query);

                            if (projectIdObj != null)
                            {
                                int projectId = int.Parse(projectIdObj.ToString());
                                String queryCount = string.Format("SELECT COUNT(*) FROM DeviceIdValues WHERE ProjectId = {0}", projectId);
                                Object resultCount = myDefs.dbProject.ExplicitScalar(queryCount);
                                int count = 0;
                                if (resultCount != null)
                                {
                                    count = int.Parse(resultCount.ToString());
                                }
                                // Updates the existing row when one is present; otherwise inserts
                                // one. The result is one DeviceIdValues row per ProjectId as long
                                // as only this path writes to it. Parameters keep the device ID
                                // and version string out of the SQL text.
                                if (count > 0)
                                {
                                    // PanelType here is the trimmed version line, not the
                                    // PanelType read in GetDbFiles.
                                    using (var updateCommand = new System.Data.SQLite.SQLiteCommand("UPDATE DeviceIdValues SET DeviceID = @DeviceID, PanelType = @PanelType WHERE ProjectId = @ProjectId"))
                                    {
                                        updateCommand.Parameters.AddWithValue("@DeviceID", deviceId);
                                        updateCommand.Parameters.AddWithValue("@PanelType", value);
                                        updateCommand.Parameters.AddWithValue("@ProjectId", projectId);
                                        myDefs.dbProject.ExplicitNonQuery(updateCommand);
                                    }
                                }
                                else
                                {
                                    using (var insertCommand = new System.Data.SQLite.SQLiteCommand("INSERT INTO DeviceIdValues (ProjectId,  DeviceID, PanelType) VALUES (@ProjectId, @DeviceID, @PanelType)"))
                                    {
                                        insertCommand.Parameters.AddWithValue("@ProjectId", projectId);
                                        insertCommand.Parameters.AddWithValue("@DeviceID", deviceId);
                                        insertCommand.Parameters.AddWithValue("@PanelType", value);
                                        myDefs.dbProject.ExplicitNonQuery(insertCommand);
                                    }
                                }
                            }

                            }
                            finally
                            {
                                myDefs.dbProject.Close();
                            }
                            }
                        }
                    }
                }
                #endregion
                #endregion

                #region Uninstall_WebBrowser
                // Each uninstall step opens its own SSH client and removes fixed package names.
                // The results are ignored.
                if ((work & SpecialListItem.Work.Uninstall_WebBrowser) == SpecialListItem.Work.Uninstall_WebBrowser)
                {
                    using (SshClient ssha = new SshClient(connectionInfo))
                    {
                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallWebBrowser));
                        runSSHCmd(ssha, "pm uninstall org.chromium.content_shell_apk", ref result);
                    }
                }
                #endregion
                #region Uninstall_UIApp
                // Removes all four UI packages by their literal names. Unlike the UI step,
                // clientPackageName is not used here.
                if ((work & SpecialListItem.Work.Uninstall_UIApp) == SpecialListItem.Work.Uninstall_UIApp)
                {
                    using (SshClient ssha = new SshClient(connectionInfo))
                    {
                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallPelvevelMiniUI));
                        runSSHCmd(ssha, "pm uninstall com.pelvevel.mini", ref result);
                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallPelvevelPanelUI));
                        runSSHCmd(ssha, "pm uninstall com.pelvevel.panel", ref result);
                        Log(BlockName + "-" + FlatName, myFunc._("Uninstall Pelvevel iTouch."));
                        runSSHCmd(ssha, "pm uninstall com.pelvevel.itouch", ref result);
                        Log(BlockName + "-" + FlatName, myFunc._("Uninstall Pelvevel iX10."));
                        runSSHCmd(ssha, "pm uninstall com.pelvevel.ix10", ref result);
                    }
                }
                #endregion

                #region Uninstall_TestProApp
                if ((work & SpecialListItem.Work.Uninstall_TestProApp) == SpecialListItem.Work.Uninstall_TestProApp)
                {
                    using (SshClient ssha = new SshClient(connectionInfo))
                    {
                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallTestProApp));
                        runSSHCmd(ssha, "pm uninstall com.pelvevel.pro.pelvevelprotest", ref result);
                    }
                }
                #endregion

                #region Uninstall_ServerApp
                if ((work & SpecialListItem.Work.Uninstall_ServerApp) == SpecialListItem.Work.Uninstall_ServerApp)
                {
                    using (SshClient ssha = new SshClient(connectionInfo))
                    {
                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallServerApp));
                        runSSHCmd(ssha, "pm uninstall com.peltevex.panelserver", ref result);
                    }
                }
                #endregion

                #region Uninstall_LauncherApp
                // Both launcher package names are removed, whichever of them is installed.
                if ((work & SpecialListItem.Work.Uninstall_LauncherApp) == SpecialListItem.Work.Uninstall_LauncherApp)
                {
                    using (SshClient ssha = new SshClient(connectionInfo))
                    {
                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallPelvevelProLauncher));
                        runSSHCmd(ssha, "pm uninstall com.pelvevel.pelvevelprolauncher", ref result);
                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.UninstallILauncher));
                        runSSHCmd(ssha, "pm uninstall com.pelvevel.launcher", ref result);
                    }
                }
                #endregion

                #region SetKNXPhysicalAddress
                if ((work & SpecialListItem.Work.SetKNXPhysicalAddress) == SpecialListItem.Work.SetKNXPhysicalAddress)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssh = new SshClient(connectionInfo))
                        {
                            // The same path is read with cat here and later run as the config
                            // tool, with the key and value as arguments.
                            string filePath = "/system/bin/config";
                            string subfilename = "config";
                            string inikey = "knxid";

                            string res = "";
                            // Default KNX ID shown in the dialog when the config file has no
                            // usable knxid entry.
                            string knx_id = "20560";
                            runSSHCmd(ssh, "cat " + filePath, ref res);

                            if (!string.IsNullOrEmpty(res))
                            {
                                // Finds the first line that starts with knxid after trimming,
                                // accepting CRLF, CR or LF line ends.
                                string result2 = res.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                                                    .Select(o => o.Trim())
                                                    .FirstOrDefault(o => o.StartsWith(inikey));

                                // Example: the line knxid=123 gives splitIndex 5, so left is knxid
                                // and right is 123, which replaces the default ID. A line with no
                                // '=' gives -1 and keeps the default.
                                int splitIndex = result2 != null ? result2.IndexOf('=') : -1;

                                // Requires the '=' to be at index 2 or later, so a line must have
                                // at least two characters before it. A missing or empty right side
                                // keeps the default ID.
                                if (splitIndex > 1)
                                {
                                    string left = result2.Substring(0, splitIndex);
                                    string right = result2.Substring(splitIndex + 1);
                                    if (!string.IsNullOrEmpty(right)) knx_id = right;
                                }

                            }


                            // A modal dialog opened from the worker thread. Each worker running
                            // this step blocks until its dialog is closed.
                            using (FormKnxPhysicalAddressInput dlg = new FormKnxPhysicalAddressInput())
                            {
                                // The dialog starts at the current or default ID and returns the
                                // chosen address as a ushort.
                                dlg.SetKnxId(knx_id);
                                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    ushort deger = dlg.KnxId;
                                    // The dialog returns 0 for an invalid address, so 0 is never
                                    // written.
                                    if (deger == 0)
                                    {
                                        Log(BlockName + "-" + FlatName, LanguageString.InvalidKNXAdressNotSet);
                                    }
                                    else
                                    {
                                        string deger_ = deger.ToString();

                                        // Runs the config tool with the key and value as separate
                                        // arguments. The value is a ushort, so it holds digits
                                        // only.
                                        string updateCommand = filePath + " " + inikey + " " + deger_;

                                        result = RunScriptOntheFly(sftp, ssh, file, result, connectionInfo, FlatName, BlockName, "setinifile.sh", updateCommand);

                                        // Output newlines become CRLF so the log box shows one
                                        // line per output line. A null result is logged as the
                                        // bare prefix.
                                        if (result != null)
                                            result = result.Replace("\n", "\r\n");
                                        Log(BlockName + "-" + FlatName, ">> " + result);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                #region Cleanup
                if ((work & SpecialListItem.Work.Script_Cleanup) == SpecialListItem.Work.Script_Cleanup)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssh = new SshClient(connectionInfo))
                        {
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.EnsuringStartupScriptManager));
                            // The startup manager script is run before cleanup in both cleanup
                            // variants.
                            result = RunScriptOntheFly(sftp, ssh, file, result, connectionInfo, FlatName, BlockName, "InjectStartupManager.sh", "");
                            // The output of the injection script is logged as returned, without
                            // newline conversion.
                            Log(BlockName + "-" + FlatName, ">> " + result);

                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.CleanigUp));
                            result = RunScriptOntheFly(sftp, ssh, file, result, connectionInfo, FlatName, BlockName, "cleanup.sh", "");
                            if (result != null)
                                result = result.Replace("\n", "\r\n");

                            Log(BlockName + "-" + FlatName, ">> " + result);
                            // These three edits comment out telnetd start and kill lines in
                            // preinstall.sh. The ^ anchor means an already-commented line does not
                            // match again.
                            runSSHCmd(ssh, @"sed -i 's/^pidof -s telnetd/#&/' /system/bin/preinstall.sh", ref result);
                            runSSHCmd(ssh, @"sed -i 's/^killall -s 9 telnetd/#&/' /system/bin/preinstall.sh", ref result);
                            runSSHCmd(ssh, "sed -i 's/^telnetd -l \\/system\\/bin\\/sh/#&/' /system/bin/preinstall.sh", ref result);


                            try
                            {
                                // stop_adb.sh is uploaded into /system/bin. A false upload result
                                // is only logged, and the preinstall.sh edits still run.
                                destFile = new FileInfo(stopAdbSH);
                                if (uploadFile2(sftp, ssh, destFile, "/system/bin",
                                                    myDefs.PACKAGE_FILE_NAME.stopAdbSh,
                                                    BlockName, FlatName, file, "File Uploading..."))
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._("File Uploaded."));
                                }
                                else
                                {
                                    Log(BlockName + "-" + FlatName, myFunc._("File not updated."));
                                }

                                // The current preinstall.sh text decides which stop_adb lines
                                // still need to be appended.
                                runSSHCmd(ssh, @"cat /system/bin/preinstall.sh", ref result);

                                // scriptable2 is also true whenever scriptable is true, because
                                // the commented line contains the plain text. The check therefore
                                // only tells whether a line is present, not whether it is active.
                                var scriptable = result.Contains("#/system/bin/stop_adb.sh &");
                                var scriptable2 = result.Contains("/system/bin/stop_adb.sh &");

                                // Traces: with both lines present, nothing happens. With only the
                                // plain line present, scriptable is false and only the commented
                                // line is appended. With neither present, both lines are appended
                                // and the permissions are set.
                                if (!scriptable || !scriptable2)
                                {
                                    if (!scriptable)
                                    {
                                        runSSHCmd(ssh, "echo \"#/system/bin/stop_adb.sh &\" >> /system/bin/preinstall.sh", ref result);
                                    }
                                    if (!scriptable2)
                                    {
                                        runSSHCmd(ssh, "echo \"/system/bin/stop_adb.sh &\" >> /system/bin/preinstall.sh", ref result);
                                    }

                                    // Permissions are changed only when a line was appended.
                                    runSSHCmd(ssh, "chmod 777 /system/bin/preinstall.sh", ref result);
                                    runSSHCmd(ssh, "chmod 777 /system/bin/stop_adb.sh", ref result);
                                }

                            }
                            catch (Exception xe)
                            {

                                Log(BlockName + "-" + FlatName, "Error: " + xe.Message);
                            }



                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RebootingPanel));
                            // Reboot comes last so that the preinstall.sh edits and stop_adb.sh
                            // take effect on the next start.
                            runSSHCmd(ssh, myDefs.SSH_COMMANDS.reboot, ref result);
                        }
                    }
                }
                // This variant runs the startup manager and the app-data cleanup script, but does
                // not reboot the panel.
                if ((work & SpecialListItem.Work.Script_Cleanup_Pelvevel) == SpecialListItem.Work.Script_Cleanup_Pelvevel)
                {
                    using (SftpClient sftp = new SftpClient(connectionInfo))
                    {
                        using (SshClient ssh = new SshClient(connectionInfo))
                        {
                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.EnsuringStartupScriptManager));
                            result = RunScriptOntheFly(sftp, ssh, file, result, connectionInfo, FlatName, BlockName, "InjectStartupManager.sh", "");
                            Log(BlockName + "-" + FlatName, ">> " + result);


                            Log(BlockName + "-" + FlatName, myFunc._(LanguageString.CleaningUpPelvevelAppsData));
                            result = RunScriptOntheFly(sftp, ssh, file, result, connectionInfo, FlatName, BlockName, "cleanupPelvevel.sh", "");
                            if (result != null)
                                result = result.Replace("\n", "\r\n");

                            Log(BlockName + "-" + FlatName, ">> " + result);

                        }
                    }
                }


                // Reboot runs after both cleanup variants. A work value holding both
                // Script_Cleanup and Reboot sends the reboot command twice.
                if ((work & SpecialListItem.Work.Reboot) == SpecialListItem.Work.Reboot)
                {
                    using (SshClient ssh = new SshClient(connectionInfo))
                    {

                        Log(BlockName + "-" + FlatName, myFunc._(LanguageString.RebootingPanel));
                        runSSHCmd(ssh, myDefs.SSH_COMMANDS.reboot, ref result);
                    }
                }
                #endregion



                #region ShellCommand
                if ((work & SpecialListItem.Work.ShellCommand) == SpecialListItem.Work.ShellCommand)
                {

                    using (SshClient ssha = new SshClient(connectionInfo))
                    {
                        // The raw text from WorkArgument is run as given. Newlines in the output
                        // are converted to CRLF for the log box.
                        var command = (string)sitem.WorkArgument;

                        runSSHCmd(ssha, command, ref result);
                        // The null-conditional keeps a null result from throwing; the log then
                        // shows only the heading.
                        result = result?.Replace("\n", "\r\n");
                        Log(BlockName + "-" + FlatName, myFunc._("Shell Command Result:\r\n" + result));

                    }
                }
                #endregion

                #region IPLink
                if ((work & SpecialListItem.Work.IPLink) == SpecialListItem.Work.IPLink)
                {

                    using (SshClient ssha = new SshClient(connectionInfo))
                    {

                        runSSHCmd(ssha, "ip link", ref result);

                        // Only the MAC address parsed from the output is logged, not the full
                        // output.
                        var ipLink = ExtractMac(result);

                        Log(BlockName + "-" + FlatName, myFunc._("Mac Address: " + ipLink));

                    }
                }
                #endregion
                TimeSpan ts = stopWatch.Elapsed;

                String elapsedTime = String.Format("{0:0.0}", stopWatch.Elapsed.TotalSeconds);
                stopWatch.Stop();

                // The elapsed time is logged with one decimal place, for example 12.3 seconds. It
                // is measured from the end of the path setup, not from the thread start.
                Log(sitem.projectServer.BlockName + @"\" + sitem.projectServer.FlatName, work.ToString() + " " + AsciiColor.Ascii(AsciiCommand.Light_green) + myFunc._(LanguageString.Successful) + AsciiColor.Ascii(AsciiCommand.Reset) + " " + LanguageString.Elapsed + ": " + elapsedTime + " " + LanguageString.Seconds);
            }
            catch (Exception e)
            {
                // SetError stores only the message, not the stack trace. The steps after the one
                // that threw do not run.
                bIsError = true;
                sitem.SetError(e.Message);
                // FlatName ?? " " keeps the prefix readable when FlatName is null; BlockName is
                // used as it is.
                Log(AsciiColor.Ascii(AsciiCommand.White, AsciiCommand.Red, AsciiCommand.Bold) + AsciiColor.Ascii(AsciiCommand.Red) + ((BlockName) + "-" + (FlatName ?? " ")) + AsciiColor.Ascii(AsciiCommand.ResetBlink) + AsciiColor.Ascii(AsciiCommand.Black, AsciiCommand.Red, AsciiCommand.Bold) + " Error: " + e.Message);


            }
            finally
            {
                // Stop is safe to call twice, so the timer is also stopped when an exception
                // skipped the stop above.
                stopWatch.Stop();
                // SetDone is called only on success, so an item with an error keeps its error
                // state. Then, in every case, the item is marked queued-done: its state is final
                // by the time anyone sees it done.
                if (!bIsError) sitem.SetDone();
                sitem.QueueState = SpecialListItem.QueueFlags.QueueDone;

            }


            // Always returns null. Callers learn the outcome from the item's error and done state,
            // not from the return value.
            return null;
        }

        /// <summary>
        /// Turns any string into exactly one shell word, so spaces, $, backticks and semicolons in
        /// database values reach the remote command as literal text.
        /// </summary>
        private static string QuoteShellArgument(string value)
        {
            // Wraps the value in single quotes for a POSIX shell. Each embedded single quote
            // becomes '\'' so the shell ends the quoted run, adds a literal quote, and reopens.
            // For example, ab'c becomes 'ab'\''c'. A null value becomes '' so the shell still
            // receives one empty argument.
            return "'" + (value ?? "").Replace("'", "'\\''") + "'";
        }


    }
}
