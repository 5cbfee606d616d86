/*
 * Pushes a migration to a panel over SSH. migrationPanel first checks that the panel is reachable
 * with a short SFTP connect, then acts on migType. A test migration only uploads a test APK. A
 * full migration does much more: it replaces the panel's dropbear SSH server over Telnet when the
 * MD5 check fails, clears and refills the panel's media folders from zip archives, uploads the new
 * database and config files, reinstalls the SIP, UI, server and launcher apps, and reboots the
 * panel. Every step reports through eventWrite against panelIP. Missing local files or failed key
 * uploads throw, and the catch block turns any exception into a logged message, an error box and a
 * false result. alarmVirtualAddActivateDeactivate separately saves a pair of virtual device
 * records through a caller-supplied SQLiteCommand and returns the save results.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Renci.SshNet;
using Renci.SshNet.Sftp;
namespace PanelConfigurator
{
    public partial class cMigration
    {
        #region MigrationPanel

        /// <summary>
        /// Saves two cDevice records, name + "_Active" and name + "_Passive", which differ only in
        /// name, language entry and propertyType (7001 vs 7002). It returns what the two save calls
        /// return, joined by a comma: if save returns 41 and then 42, the result is "41,42".
        /// Despite its name, returnLanguageId holds the save result, not the langId. Both saves go
        /// through the caller's command, so they run on whatever connection and transaction it
        /// carries.
        /// </summary>
        private string alarmVirtualAddActivateDeactivate(SQLiteCommand command, int parentId, string name)
        {
            var returnLanguageId = 0;
            var readObjecClass = new cDevice();
            readObjecClass.id = 0;
            readObjecClass.name = name + "_Active";
            readObjecClass.objectType = 7;
            readObjecClass.deviceType = 14;
            readObjecClass.visibility = 1; //sanalcihaz
            // The language entry is saved before the device so that its id can be stored on the
            // device record before the device itself is saved.
            readObjecClass.langId = generalLangSave(command, readObjecClass.name);
            readObjecClass.secondType = 1;
            readObjecClass.propertyType = 7001;
            returnLanguageId = readObjecClass.save(command);
            string virtIds = returnLanguageId.ToString();

            var readObjecClass2 = new cDevice();
            readObjecClass2.id = 0;
            readObjecClass2.name = name + "_Passive";
            readObjecClass2.objectType = 7;
            readObjecClass2.deviceType = 14;
            readObjecClass2.visibility = 1; //sanalcihaz
            readObjecClass2.langId = generalLangSave(command, readObjecClass2.name);
            readObjecClass2.secondType = 1;
            readObjecClass2.propertyType = 7002;
            returnLanguageId = readObjecClass2.save(command);
            virtIds += "," + returnLanguageId.ToString();
            return virtIds;
        }

        /// <summary>
        /// Wraps a value in single quotes for a POSIX shell and turns each embedded ' into '\''
        /// (close quote, escaped quote, reopen). So it's.mp3 becomes 'it'\''s.mp3' and reaches cp
        /// as one literal argument. A null value becomes ''.
        /// </summary>
        private static string shellQuote(string value)
        {
            return "'" + (value ?? "").Replace("'", "'\\''") + "'";
        }

        /// <summary>
        /// Returns true when the steps for the selected migType finish without an exception, and
        /// false otherwise. Many steps below only log a failed command and carry on, so true does
        /// not mean that every command succeeded on the panel.
        /// </summary>
        private bool migrationPanel()
        {
            // Declared outside the try so that the finally block can reach it on every exit path,
            // including an exception thrown before the client is created.
            SftpClient sftp = null;
            try
            {
                eventWrite("Panel System Migration Started...", false, 0, panelIP);
                prm.ProgressBarMain.Maximum = 40;
                FileInfo fileInfo = null;
                string output = "";

                // This one ConnectionInfo (password auth, 40-second timeout) is passed to every
                // SSHHelper call below. Its Host also feeds the Telnet connection used for the SSH
                // server swap.
                var connectionInfo = new ConnectionInfo(panelIP, myDefs.SSHPnlPort, myDefs.SSHPnlUser, new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass));
                connectionInfo.Timeout = TimeSpan.FromSeconds(40);
                sftp = new SftpClient(connectionInfo);
                // The SFTP client serves only as a reachability check. A failed connect throws
                // into the catch, and a successful one is disconnected at once, because later
                // steps are given connectionInfo rather than this client.
                if (!sftp.IsConnected)
                {
                    sftp.Connect();
                }
                if (!sftp.IsConnected)
                {
                    throw new Exception("Could not Connected");
                }
                else
                {
                    sftp.Disconnect();
                }

                myDefs.PanelType1 defpaneltype1 = new myDefs.PanelType1();
                myDefs.PanelType2 defpaneltype2 = new myDefs.PanelType2();
                myDefs.PanelType3 defpaneltype3 = new myDefs.PanelType3();

                // launcherAPKSourcePath is read again by the launcher step near the end of the
                // full migration, where it is uploaded into /system/app.
                launcherAPKSourcePath = myDefs.PACKAGE_SOURCE_PATH.pelvevelLauncherLandscape;
                launcherAPKSourcePathI5 = myDefs.PACKAGE_SOURCE_PATH.pelvevelProLauncherI5;
                var sipApkPathFullPath = myDefs.DefApkFiles + "PelvevelProLauncher.apk";
                var serverApkPathFullPath = myDefs.DefApkFiles + "PelvevelPanelServer.apk";

                var sipHomeApkFullPath = myDefs.DefApkFiles + "SipHomePro.apk";
                string dbPath;
                string uiPathFullPath = myDefs.DefApkFiles + "PelvevelUIClassic.apk";
                string wallPaperPath = myDefs.DefSmartHomeFiles + @"smarthome\images\wallpaper";
                string doorBellPath = myDefs.DefSmartHomeFiles + @"smarthome\audio\doorbell";
                string ringPath = myDefs.DefSmartHomeFiles + @"smarthome\audio\alarm";
                string sipPath = myDefs.DefSmartHomeFiles + @"smarthome\audio\sip";
                string logoPatch = myDefs.DefSmartHomeFiles + @"smarthome\images\logo";
                string testPath2 = myDefs.DefSmartHomeFiles + @"smarthome\test";
                var testApkFile = myDefs.DefApkFiles + @"MigrationTest.apk";
                string[] fileEntries;
                var defaultPath = myDefs.DefAndroidFiles;

                // Only a full migration touches the SSH server. When the local dropbearmulti-i3
                // does not match /system/bin/dropbear by MD5, every file in the local Android
                // folder is uploaded to /mnt/sdcard/ and then installed through Telnet.
                if (migType == myDefs.MigrationType.FullMigration)
                {
                    dbPath = dbNew.dbName;

                    if (!myFunc.CheckMd5Sum(defaultPath + "\\dropbearmulti-i3", "/system/bin/dropbear", connectionInfo))
                    {
                        eventWrite("New SSH Check and update start...", false, 0, panelIP);
                        string[] fileMachines = Directory.GetFiles(defaultPath);
                        foreach (var fileMachine in fileMachines)
                        {
                            fileInfo = new FileInfo(fileMachine);
                            SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/", "", connectionInfo);
                        }
                        // Port-23 Telnet is used here because dropbear itself is killed and
                        // replaced during these commands. They rename and copy the binary and
                        // preinstall.sh into /system/bin, recreate the dropbear, dropbearkey and
                        // dbclient links, regenerate the RSA and DSS host keys, and restart
                        // dropbear. If Telnet does not connect, all these commands are skipped
                        // without any error.
                        TelnetConnection tc = new TelnetConnection(connectionInfo.Host, 23);
                        if (tc.IsConnected == true)
                        {
                            tc.WriteLine(@"mv /sdcard/dropbearmulti-i3 /sdcard/dropbearmulti;");
                            tc.WriteLine("killall -9 dropbear");
                            tc.WriteLine("cp /sdcard/dropbearmulti /system/bin/");
                            tc.WriteLine("cp /sdcard/preinstall.sh /system/bin/");
                            tc.WriteLine("chmod 777 /system/bin/sftp-server /system/bin/dropbearmulti /system/bin/scp");
                            tc.WriteLine("cd /system/bin/");
                            tc.WriteLine("rm dropbear dropbearkey dbclient");
                            tc.WriteLine("ln -s /system/bin/dropbearmulti /system/bin/dropbear");
                            tc.WriteLine("ln -s /system/bin/dropbearmulti /system/bin/dropbearkey");
                            tc.WriteLine("ln -s /system/bin/dropbearmulti /system/bin/dbclient");
                            tc.WriteLine("rm -rf /data/dropbear");
                            tc.WriteLine("mkdir /data/dropbear");
                            tc.WriteLine("dropbearkey -t rsa -f /data/dropbear/dropbear_rsa_host_key");
                            tc.WriteLine("dropbearkey -t dss -f /data/dropbear/dropbear_dss_host_key");
                            tc.WriteLine("echo \" /system/bin/sh\" > /etc/shells");
                            tc.WriteLine("dropbear -A root -C PANEL_SSH_PASSWORD");
                        }
                        // A fixed five-second pause gives the restarted dropbear time before the
                        // next SSH steps. It runs whether or not Telnet connected.
                        Thread.Sleep(5000);
                        eventWrite("New SSH Check and update...done", true, 2, panelIP);
                    }
                }

                // A test migration only uploads MigrationTest.apk to /mnt/sdcard/pelvevelAPK/. A
                // missing local file or a failed upload throws, which makes the method return
                // false.
                if (migType == myDefs.MigrationType.TestMigration)
                {
                    fileInfo = new FileInfo(testApkFile);
                    if (!fileInfo.Exists)
                    {
                        throw new Exception("Migration Test Apk not found");
                    }
                    eventWrite("Migration Test Upload start...", false, 0, panelIP);
                    if (!SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/pelvevelAPK/", "MigrationTest.apk", connectionInfo, 0, false))
                    {
                        throw new Exception("Migration Test APK Could not Uploaded...");
                    }
                }

                if (migType == myDefs.MigrationType.FullMigration)
                {
                    // Mirrors the local language tree under /mnt/sdcard/smarthome/language. Each
                    // file's directory name is split on stringSeparators, and the part after the
                    // first separator, with backslashes turned into slashes, becomes the remote
                    // subfolder. Any error in this block is swallowed, for example a missing
                    // folder or a directory without the separator (infi[1] out of range), so the
                    // language upload cannot stop the migration.
                    string sourcePath = serverPath + myDefs.LOCAL_PATH.languagePath;
                    try
                    {
                        fileEntries = Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories);
                        foreach (var ms in fileEntries)
                        {
                            fileInfo = new FileInfo(ms);
                            string[] infi = fileInfo.DirectoryName.Split(stringSeparators, StringSplitOptions.None);
                            string pathAr = infi[1].Replace(@"\", "/");
                            SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/smarthome/language" + pathAr, "", connectionInfo);
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // SIP_RING
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/sip//*", ref output, connectionInfo);
                    // Each media block follows the same order: clear the remote folder, upload the
                    // local zip, then unzip it in place and delete the zip. If the upload fails,
                    // the folder stays empty and the done message is still logged.
                    eventWrite("SIP_RING Upload start...", false, 0, panelIP);
                    if (SSHHelper.UploadFile(new FileInfo(myDefs.DefZipFile + "\\sip.zip"), "/mnt/sdcard/smarthome/audio/sip/", "", connectionInfo))
                    {
                        SSHHelper.runSSHCmd("cd /mnt/sdcard/smarthome/audio/sip/;unzip sip.zip;rm sip.zip", ref output, connectionInfo);
                        // When the doorbell sound named by sipGeneralMp3 exists on the panel, the
                        // freshly unzipped SIP folder is emptied again and receives only that one
                        // file. The copy runs only if the delete reports success, and the file
                        // name is shell-quoted because it comes from a variable.
                        if (sipGeneralMp3 != "" && SSHHelper.ExistsFile("/mnt/sdcard/smarthome/audio/doorbell/", sipGeneralMp3, connectionInfo))
                        {
                            if (SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/sip//*", ref output, connectionInfo))
                            {
                                SSHHelper.runSSHCmd("cp /mnt/sdcard/smarthome/audio/doorbell/" + shellQuote(sipGeneralMp3) + " /mnt/sdcard/smarthome/audio/sip//", ref output, connectionInfo);
                            }
                        }
                    }
                    eventWrite("SIP_RING Upload...done", true, 2, panelIP);

                    // WALL_PAPER
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/wallpaper//*", ref output, connectionInfo);
                    eventWrite("WALL_PAPER Upload start...", false, 0, panelIP);
                    if (SSHHelper.UploadFile(new FileInfo(myDefs.DefZipFile + "\\wallpaper.zip"), "/mnt/sdcard/smarthome/images/wallpaper/", "", connectionInfo))
                    {
                        SSHHelper.runSSHCmd("cd /mnt/sdcard/smarthome/images/wallpaper/;unzip wallpaper.zip;rm wallpaper.zip", ref output, connectionInfo);
                    }
                    eventWrite("WALL_PAPER Upload...done", true, 2, panelIP);

                    //// DOOR_BELL
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/doorbell//*", ref output, connectionInfo);
                    eventWrite("DOOR_BELL Upload start...", false, 0, panelIP);
                    if (SSHHelper.UploadFile(new FileInfo(myDefs.DefZipFile + "\\doorbell.zip"), "/mnt/sdcard/smarthome/audio/doorbell/", "", connectionInfo))
                    {
                        SSHHelper.runSSHCmd("cd /mnt/sdcard/smarthome/audio/doorbell/;unzip doorbell.zip;rm doorbell.zip", ref output, connectionInfo);
                    }
                    eventWrite("DOOR_BELL Upload...done", true, 2, panelIP);

                    // warning notifications
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.misscallFolderExist, ref output, connectionInfo);
                    // Both the misscall and warnings folders are cleared, but only warnings is
                    // refilled from a zip.
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/misscall//*", ref output, connectionInfo);
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/warnings//*", ref output, connectionInfo);
                    eventWrite("WARNING NOTIFICATION Upload start...", false, 0, panelIP);
                    if (SSHHelper.UploadFile(new FileInfo(myDefs.DefZipFile + "\\warnings.zip"), "/mnt/sdcard/smarthome/audio/warnings/", "", connectionInfo))
                    {
                        SSHHelper.runSSHCmd("cd /mnt/sdcard/smarthome/audio/warnings/;unzip warnings.zip;rm warnings.zip", ref output, connectionInfo);
                    }
                    eventWrite("WARNING NOTIFICATION  Upload...done", true, 2, panelIP);

                    // ALARM_RING
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/audio/alarm//*", ref output, connectionInfo);
                    eventWrite("ALARM_RING Upload start...", false, 0, panelIP);
                    if (SSHHelper.UploadFile(new FileInfo(myDefs.DefZipFile + "\\alarm.zip"), "/mnt/sdcard/smarthome/audio/alarm/", "", connectionInfo))
                    {
                        SSHHelper.runSSHCmd("cd /mnt/sdcard/smarthome/audio/alarm/;unzip alarm.zip;rm alarm.zip", ref output, connectionInfo);
                    }
                    eventWrite("ALARM_RING Upload...done", true, 2, panelIP);

                    // ADVERTISEMENT
                    eventWrite("ADVERTISEMENT Copy start...", false, 0, panelIP);
                    // The target folder is ensured and then emptied before the panel-side copy
                    // from /mnt/sdcard/images/advertisement. advertisementdata is only written to
                    // the console.
                    SSHHelper.panelCheckAndCreateFolder("/mnt/sdcard/smarthome/images/advertisements", connectionInfo, 20);
                    string advertisementdata = String.Join(",", advertisementPathsList.ToArray());
                    Console.WriteLine("PathList : " + advertisementdata);
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/advertisements/*", ref output, connectionInfo);
                    // When the wildcard copy reports failure, each name in advertisementPathsList
                    // is copied one at a time with shell quoting. The wildcard copy then runs once
                    // more in every case.
                    if (!SSHHelper.runSSHCmd("cp /mnt/sdcard/images/advertisement/* /mnt/sdcard/smarthome/images/advertisements/", ref output, connectionInfo))
                    {
                        foreach (string cp_line in advertisementPathsList)
                        {
                            SSHHelper.runSSHCmd("cp /mnt/sdcard/images/advertisement/" + shellQuote(cp_line) + " /mnt/sdcard/smarthome/images/advertisements/",
                        ref output, connectionInfo);
                        }
                    }
                    SSHHelper.runSSHCmd("cp /mnt/sdcard/images/advertisement/* /mnt/sdcard/smarthome/images/advertisements/", ref output, connectionInfo);

                    // Every listed advertisement is also downloaded into the local
                    // advertisementPath under its own name. No shell quoting is used here because
                    // this is a file transfer, not a shell command.
                    foreach (string dwl_line in advertisementPathsList)
                    {
                        SSHHelper.DownloadFile("/mnt/sdcard/images/advertisement/" + dwl_line, advertisementPath + "\\", dwl_line, connectionInfo);
                    }

                    eventWrite("ADVERTISEMENT Copy...done", true, 2, panelIP);

                    // LOGO
                    eventWrite("LOGO Upload start...", false, 0, panelIP);
                    SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + "/mnt/sdcard/smarthome/images/logo//*", ref output, connectionInfo);
                    if (SSHHelper.UploadFile(new FileInfo(myDefs.DefZipFile + "\\logo.zip"), "/mnt/sdcard/smarthome/images/logo/", "", connectionInfo))
                    {
                        SSHHelper.runSSHCmd("cd /mnt/sdcard/smarthome/images/logo/;unzip logo.zip;rm logo.zip", ref output, connectionInfo);
                    }
                    eventWrite("LOGO Upload...done", true, 2, panelIP);

                    // Runs after the logo zip, so copying /mnt/sdcard/images/logo.png to
                    // project_logo.png replaces any file of that name from the zip. The result is
                    // then downloaded into the local logoPath.
                    eventWrite("Logo Copy start...", false, 0, panelIP);
                    SSHHelper.panelCheckAndCreateFolder("/mnt/sdcard/smarthome/images/logo/", connectionInfo, 20);
                    SSHHelper.runSSHCmd(@"cp -r /mnt/sdcard/images/logo.png /mnt/sdcard/smarthome/images/logo/project_logo.png", ref output, connectionInfo);
                    SSHHelper.DownloadFile("/mnt/sdcard/smarthome/images/logo/project_logo.png", logoPath + "\\", "project_logo.png", connectionInfo);
                    eventWrite("Logo Copy...done", true, 2, panelIP);

                    //DB
                    fileInfo = new FileInfo(dbNew.dbName);
                    // The new database is mandatory: a missing local file or a failed upload
                    // aborts the migration. On the panel it is stored under myDefs.Panel_DB_Name,
                    // whatever its local file name is.
                    if (!fileInfo.Exists)
                    {
                        throw new Exception(myFunc._("New DB not found"));
                    }
                    eventWrite("New DB Upload start...", false, 0, panelIP);
                    if (!SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/smarthome/database/", myDefs.Panel_DB_Name, connectionInfo))
                    {
                        throw new Exception(myFunc._("New DB Could not Uploaded..."));
                    }
                    eventWrite("New DB Upload :  done...", true, 2, panelIP);

                    // CONFIG FILE
                    SSHHelper.runSSHCmd("rm -f /mnt/sdcard/smarthome/config/settings.json", ref output, connectionInfo);
                    // settings.json was removed just above, while the new file is uploaded under
                    // the name config.json. A failed upload aborts the migration.
                    eventWrite("Config File Upload start...", false, 0, panelIP);
                    fileInfo = new FileInfo(configFilePath);
                    if (!SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/smarthome/config/", "config.json", connectionInfo))
                    {
                        throw new Exception(myFunc._("Config Couldnt Uploaded..."));
                    }
                    eventWrite("Config File Upload...done", true, 2, panelIP);

                    // com.csipsimple.db backup
                    SSHHelper.runSSHCmd("cp -r /data/data/com.csipsimple/databases/com.csipsimple.db /mnt/sdcard/yonnetdb/", ref output, connectionInfo);
                    // The csipsimple database was copied to /mnt/sdcard/yonnetdb/ just above. That
                    // copy must come before the SIP reinstall further down, which uninstalls the
                    // app and deletes /data/data/com.csipsimple.
                    eventWrite("WWW File Upload start...", false, 0, panelIP);
                    uploadUsersManuel(connectionInfo);
                    eventWrite("WWW File Upload...done", true, 2, panelIP);

                    // CSIP CONFIG FILE
                    eventWrite("CSIP Config File Upload start...", false, 0, panelIP);
                    // Unlike the main config, a failed SIP config upload is only logged, and the
                    // migration continues.
                    fileInfo = new FileInfo(sipSettingFilePath);
                    if (!SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/smarthome/sipconfig/", "configs.json", connectionInfo))
                    {
                        eventWrite(myFunc._("CSIP Config Couldnt Uploaded..."), false, 0, panelIP);
                    }
                    eventWrite("CSIP Config File Upload...done", true, 2, panelIP);

                    ////---- testing program begin
                    if (SSHHelper.runSSHCmd("ps | grep testing", ref output, connectionInfo))
                    {
                        // output holds the ps listing captured by the call just above. com.testing
                        // is killed, uninstalled and its preinstall APK deleted, as one shell
                        // line, only when that listing contains the package name.
                        if (output != null && output.IndexOf("com.testing") > -1)
                        {
                            SSHHelper.runSSHCmd("killall -9 cpueater ; pm uninstall com.testing; rm /system/preinstall/TestPelvevel.apk", ref output, connectionInfo);
                        }
                    }

                    ////---- com.pelvevel program begin
                    if (SSHHelper.runSSHCmd("ps | grep com.pelvevel", ref output, connectionInfo))
                    {
                        // output is overwritten by every runSSHCmd call, so it has to be read
                        // right after the call that filled it, as here with the com.pelvevel
                        // listing.
                        if (output != null && output.IndexOf("com.pelvevel") > -1)
                        {
                            SSHHelper.runSSHCmd("pm uninstall com.pelvevel", ref output, connectionInfo);
                        }
                    }

                    // CSIP APK
                    eventWrite("SIP APK Upload start...", false, 0, panelIP);

                    // The SIP reinstall runs as a chain: upload, uninstall com.csipsimple, delete
                    // its data folder, install the uploaded APK, then start, force-stop and start
                    // SipHome again. Each step runs only if the previous command reported success.
                    // Only a failed upload aborts the migration; a later failure just skips the
                    // rest of the chain.
                    fileInfo = new FileInfo(sipHomeApkFullPath);
                    if (SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/pelvevelAPK/", "SipHomePro.apk", connectionInfo))
                    {
                        eventWrite("SIP APK Upload :  done...", true, 2, panelIP);
                        if (SSHHelper.runSSHCmd("pm uninstall com.csipsimple", ref output, connectionInfo))
                        {
                            if (SSHHelper.runSSHCmd("rm -rf /data/data/com.csipsimple", ref output, connectionInfo))
                            {
                                eventWrite("SIP APK install...", false, 2, panelIP);
                                if (SSHHelper.runSSHCmd("pm install -r /mnt/sdcard/pelvevelAPK/SipHomePro.apk", ref output, connectionInfo))
                                {
                                    eventWrite("SIP APK install :  done...", true, 2, panelIP);
                                    eventWrite("SIP APK start...", false, 2, panelIP);
                                    if (SSHHelper.runSSHCmd("am start -n com.csipsimple/.ui.SipHome", ref output, connectionInfo))
                                    {
                                        SSHHelper.runSSHCmd("am force-stop com.csipsimple", ref output, connectionInfo);
                                        SSHHelper.runSSHCmd("am start -n  com.csipsimple/.ui.SipHome", ref output, connectionInfo);
                                    }
                                    eventWrite("SIP APK start..done...", true, 2, panelIP);
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Exception(myFunc._("SIP APK Could not Uploaded..."));
                    }

                    //// UI APK
                    fileInfo = new FileInfo(uiPathFullPath);
                    // The UI APK must exist and upload, or the migration aborts. A failed install,
                    // however, is only logged together with the command output.
                    if (!fileInfo.Exists)
                    {
                        throw new Exception(myFunc._("UI Apk not found"));
                    }
                    eventWrite("UI APK Upload start...", false, 0, panelIP);
                    if (!SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/pelvevelAPK/", "ui.apk", connectionInfo))
                    {
                        throw new Exception(myFunc._("UI APK Could not Uploaded..."));
                    }
                    eventWrite("UI APK Upload :  done...", true, 2, panelIP);

                    eventWrite("UI APK install start...", false, 0, panelIP);
                    if (SSHHelper.runSSHCmd("pm install -r /mnt/sdcard/pelvevelAPK/ui.apk", 60, ref output, connectionInfo, 10))
                    {
                        eventWrite("UI APK install...done", true, 2, panelIP);
                    }
                    else
                    {
                        eventWrite("UI APK install...failure: " + output, true, 2, panelIP);
                    }

                    // SERVER APK
                    fileInfo = new FileInfo(serverApkPathFullPath);
                    // SERVER.apk follows the same rule as the UI APK: a missing file or failed
                    // upload throws, while a failed install is logged with its output and the
                    // migration goes on.
                    if (!fileInfo.Exists)
                    {
                        throw new Exception(myFunc._("SERVER.apk not found"));
                    }
                    eventWrite("SERVER APK Upload start...", false, 0, panelIP);
                    if (!SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/pelvevelAPK/", "SERVER.apk", connectionInfo))
                    {
                        throw new Exception(myFunc._("SERVER APK Could not Uploaded..."));
                    }
                    eventWrite("SERVER APK Upload :  done...", true, 2, panelIP);

                    eventWrite("SERVER APK install start...", false, 0, panelIP);
                    if (SSHHelper.runSSHCmd("pm install -r /mnt/sdcard/pelvevelAPK/SERVER.apk", 30, ref output, connectionInfo, 10))
                    {
                        eventWrite("SERVER APK install...done", true, 2, panelIP);
                    }
                    else
                    {
                        eventWrite("SERVER APK install...failure: " + output, true, 2, panelIP);
                    }

                    //---- RESTART com.csipsimple program
                    SSHHelper.runSSHCmd("am force-stop com.csipsimple", ref output, connectionInfo);
                    SSHHelper.runSSHCmd("am start -n  com.csipsimple/.ui.SipHome", ref output, connectionInfo);

                    ////// PACKAGE_INSTALLED_NAME.contentShellApk
                    eventWrite("Checking ContentShellApk...", false, 0, panelIP);
                    // The content shell APK is installed only when the package list output does
                    // not contain its package name. An upload failure is logged, but the install
                    // is still attempted. The uploaded file is deleted only after a successful
                    // install. When the list command itself reports failure, the else branch logs
                    // the installed message without checking further.
                    if (SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.pmListContentShell, ref output, connectionInfo))
                    {
                        if (output == null || !(output.IndexOf(myDefs.PACKAGE_INSTALLED_NAME.contentShellApk) > -1))
                        {
                            eventWrite("Checking ContentShellApk not Installed...", false, 0, panelIP);
                            fileInfo = new FileInfo(myDefs.LOCAL_PATH.browserSourcePath);
                            eventWrite("ContentShellApk Upload start...", false, 0, panelIP);
                            if (!SSHHelper.UploadFile(fileInfo, "/mnt/sdcard/", myDefs.PACKAGE_FILE_NAME.contentShellApk, connectionInfo))
                            {
                                eventWrite("ContentShellApk Could not Uploaded...", false, 0, panelIP);
                            }
                            else
                            {
                                eventWrite("ContentShellApk Upload ...done", false, 0, panelIP);
                            }
                            eventWrite("ContentShellApk install start...", false, 0, panelIP);

                            if (SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.installApp + myDefs.PACKAGE_INSTALL_PATH.contentShellApk, ref output, connectionInfo))
                            {
                                eventWrite("ContentShellApk install done...", false, 0, panelIP);
                                SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.deleteCommand + myDefs.PACKAGE_INSTALL_PATH.contentShellApk, ref output, connectionInfo);
                            }
                            else
                            {
                                eventWrite("ContentShellApk install failure...", false, 0, panelIP);
                            }
                        }
                    }
                    else
                    {
                        eventWrite("Checking ContentShellApk Installed...", false, 0, panelIP);
                    }

                    //// com.pelvevel.launcher
                    fileInfo = new FileInfo(launcherAPKSourcePath);
                    // The launcher APK is copied straight into /system/app under the pro launcher
                    // file name. Only after that upload succeeds is it chmod-ed and the older
                    // launcher file removed and uninstalled. The upload done message is logged
                    // whether or not the upload succeeded.
                    if (SSHHelper.UploadFile(fileInfo, "/system/app/", myDefs.PACKAGE_FILE_NAME.pelvevelProLauncher, connectionInfo))
                    {
                        SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.chmod + "/system/app/" + myDefs.PACKAGE_FILE_NAME.pelvevelProLauncher, ref output, connectionInfo);
                        SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.rm + "/system/app/" + myDefs.PACKAGE_FILE_NAME.pelvevelLauncher, ref output, connectionInfo);
                        SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.uninstallApp + myDefs.PACKAGE_INSTALLED_NAME.pelvevelLauncher, ref output, connectionInfo);
                    }
                    eventWrite("Launcher APK Upload :  done...", true, 2, panelIP);

                    eventWrite("Launcher APK install start...", false, 0, panelIP);
                    // This step uninstalls com.pelvevel.launcher, yet its result is logged as the
                    // launcher "install".
                    if (SSHHelper.runSSHCmd("pm uninstall com.pelvevel.launcher", 30, ref output, connectionInfo, 10))
                    {
                        eventWrite("Launcher APK install...done", true, 2, panelIP);
                    }
                    else
                    {
                        eventWrite("Launcher APK install...failure :" + output, true, 2, panelIP);
                    }

                    //---- open com.csipsimple program
                    if (SSHHelper.runSSHCmd("am start -n com.csipsimple/.ui.SipHome", ref output, connectionInfo))
                    {
                        SSHHelper.runSSHCmd("am force-stop com.csipsimple", ref output, connectionInfo);
                        SSHHelper.runSSHCmd("am start -n  com.csipsimple/.ui.SipHome", ref output, connectionInfo);
                    }
                    // Reboot is the last command, so every upload and install above has already
                    // run. Its result is not checked before returning true.
                    prm.lblProgressMain.Text = myFunc._("Reboot Panel..");
                    SSHHelper.runSSHCmd("reboot", ref output, connectionInfo);
                }

                // Reached after either migration branch. When migType is neither FullMigration nor
                // TestMigration, it is reached right after the reachability check.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends the migration here. Its message is
                // logged and shown in an error box prefixed with panelIP, and the method then
                // falls through to return false.
                eventWrite(ex.Message, false, 1, panelIP);
                ITMessageBox.MsgHata.Goster(panelIP + " -> " + ex.Message);
            }
            finally
            {
                // sftp is non-null once it has been constructed, so Disconnect runs here even
                // after the reachability check has already disconnected it. It stays null only
                // when the failure came before the client was created.
                if (sftp != null)
                {
                    sftp.Disconnect();
                }
            }

            return false;
        }

        private void uploadUsersManuel(ConnectionInfo connectionInfo)
        {
            try
            {
                string output = "";
                if (SSHHelper.ExistsFile("/mnt/sdcard/www/KK/", "kk.htm", connectionInfo))
                {
                    return;
                }
                if (SSHHelper.UploadFile(new FileInfo(myDefs.wwwFilePath), "/mnt/sdcard/", "", connectionInfo))
                {
                    SSHHelper.runSSHCmd("tar xvf /mnt/sdcard/www.tar", ref output, connectionInfo);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
