/*
 * Restores the panel applications on a device at a given IP over SSH. Creating a cRecovery runs
 * the whole sequence at once, on the caller's thread. The sequence reads the panel version,
 * removes the old apps, then uploads and installs the SIP APK and restores its database. It then
 * uploads the PELVEVEL APK and the recovery config, deletes settings.json, installs PELVEVEL and
 * reboots the panel. Each step reports through the owning PrompRecoveryThread's
 * main.eventAddProgressRecovery and also writes to its label and progress bar. Any thrown
 * exception ends the sequence, is logged at level 1 and shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Renci.SshNet;
using ITMessageBox;

namespace PanelConfigurator
{
    public class cRecovery 
    {
        PrompRecoveryThread _prompRecoveryThread;
        string panelIP = "";
        /// <summary>
        /// recovery() reports failure by returning false, but the constructor ignores that value
        /// and posts "Recovery Complated" in every case, even after an error.
        /// </summary>
        public cRecovery(string ip,PrompRecoveryThread prompRecoveryThread)
        {
            _prompRecoveryThread = prompRecoveryThread;
            panelIP = ip;
            recovery();
            prompRecoveryThread.main.eventAddProgressRecovery("Recovery Complated", false, 2, panelIP);
        }

        /// <summary>
        /// Returns true once the reboot command has been sent, and false if any step threw. The
        /// step order matters: the old apps are uninstalled before their replacements are uploaded
        /// and installed, and the settings file is deleted before PELVEVEL is installed.
        /// </summary>
        bool recovery()
        {
            try
            {
                _prompRecoveryThread.main.eventAddProgressRecovery("Recovery Started...", false, 2, panelIP);
                _prompRecoveryThread.ProgressBarMain.Maximum = 10;
                string commandOutput = "";
                // Every SSH command and upload below reuses this connection info, with password
                // login on the configured panel port and a 5-second connect timeout.
                ConnectionInfo ConnNfo = new ConnectionInfo(panelIP, myDefs.SSHPnlPort, myDefs.SSHPnlUser, new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass));
                ConnNfo.Timeout = new TimeSpan(0, 0, 0, 5, 0);

                SshClient sClient = new SshClient(ConnNfo);
                bool isMini = false;
                // The third line of /boot/version.txt picks the variant. With output "a\nb\nPANEL
                // MINI", verLines[2] is "PANEL MINI", so isMini becomes true. Output with fewer
                // than three lines leaves tmpVersion empty, which means a full panel.
                SSHHelper.runSSHCmd("cat /boot/version.txt", ref commandOutput, ConnNfo);
                string[] verLines = System.Text.RegularExpressions.Regex.Split(commandOutput, "\n");
                string tmpVersion = "";
                if (verLines.Length > 2)
                {
                    tmpVersion = verLines[2];
                }
                if (tmpVersion.IndexOf("MINI") > -1)
                {
                    isMini = true;
                }                
                bool f = false;

                if (isMini)
                {
                    f = SSHHelper.runSSHCmd("pm uninstall com.pelvevel.mini", ref commandOutput, ConnNfo);
                }
                else
                {
                    f = SSHHelper.runSSHCmd("pm uninstall com.pelvevel.panel", ref commandOutput, ConnNfo);
                }

                // The panel server package is uninstalled for both variants, and the result of
                // this command is not checked.
                f = SSHHelper.runSSHCmd("pm uninstall com.peltevex.panelserver", ref commandOutput, ConnNfo);

                // The file names cross over. uiApk holds the SipHome file and goes up as
                // SipHomePro.apk, while sipApk holds the PELVEVEL file and goes up as
                // PELVEVEL.apk.
                string sipApk = myDefs.DefApkFiles + "PELVEVEL_v38.apk";

                string uiApk = myDefs.DefApkFiles + "SipHome_v38.apk";

                string configFile = myDefs.DefConfFiles + "config_recovery.json";
                _prompRecoveryThread.main.eventAddProgressRecovery("SIP APK Downloading...", false, 2, panelIP);
                // This check comes after the uninstalls, so a missing SIP file throws with the
                // panel's apps already removed.
                FileInfo fi = new FileInfo(uiApk);
                if (!fi.Exists)
                {                    
                    throw new Exception(myFunc._("SIP APK File not found"));
                }
                fi = new FileInfo(uiApk);
                if (SSHHelper.UploadFile(fi, "/mnt/sdcard/pelvevelAPK/", "SipHomePro.apk", ConnNfo))
                {
                    _prompRecoveryThread.main.eventAddProgressRecovery("SIP APK Upload :  done...", true, 2, panelIP);

                    // The SIP install only runs when both the uninstall and the data-folder
                    // removal report success. If either fails, the run goes on to the PELVEVEL
                    // upload without installing SIP, and no error is raised.
                    if (SSHHelper.runSSHCmd("pm uninstall com.csipsimple", ref commandOutput, ConnNfo))
                    {
                        if (SSHHelper.runSSHCmd("rm -rf /data/data/com.csipsimple", ref commandOutput, ConnNfo))
                        {
                            _prompRecoveryThread.main.eventAddProgressRecovery("SIP APK install...", false, 2, panelIP);
                            if (SSHHelper.runSSHCmd("pm install -r /mnt/sdcard/pelvevelAPK/SipHomePro.apk", ref commandOutput, ConnNfo))
                            {
                                _prompRecoveryThread.main.eventAddProgressRecovery("SIP APK install :  done...", true, 2, panelIP);
                                // The databases folder is created first so that the database
                                // copied next from the panel's sdcard has a place to go.
                                SSHHelper.panelCheckAndCreateFolder("/data/data/com.csipsimple/databases/", ConnNfo);
                                SSHHelper.runSSHCmd("cp /mnt/sdcard/yonnetdb/com.csipsimple.db /data/data/com.csipsimple/databases/com.csipsimple.db ", ref commandOutput, ConnNfo);

                                _prompRecoveryThread.main.eventAddProgressRecovery("SIP APK start...", false, 2, panelIP);
                                // When the first start reports success, the app is force-stopped
                                // and started a second time. If the first start fails, neither of
                                // these runs, but the "done" message is still posted.
                                if (SSHHelper.runSSHCmd("am start -n com.csipsimple/.ui.SipHome", ref commandOutput, ConnNfo))
                                {
                                    SSHHelper.runSSHCmd("am force-stop com.csipsimple", ref commandOutput, ConnNfo);
                                    SSHHelper.runSSHCmd("am start -n  com.csipsimple/.ui.SipHome", ref commandOutput, ConnNfo);
                                }
                                _prompRecoveryThread.main.eventAddProgressRecovery("SIP APK start..done...", true, 2, panelIP);
                            }
                        }


                    }

                }
                else
                {                    
                    throw new Exception(myFunc._("SIP APK Could not Uploaded..."));
                    
                }

                // The run only gets here if the SIP upload succeeded, whether or not SIP was
                // installed.
                fi = new FileInfo(sipApk);

                if (!fi.Exists)
                {
                    throw new Exception(myFunc._("PELVEVEL.apk not found"));
                }
                _prompRecoveryThread.main.eventAddProgressRecovery("PELVEVEL APK Upload...", true, 2, panelIP);

                // If this upload fails, the exception skips the config upload, the PELVEVEL
                // install and the reboot.
                if (SSHHelper.UploadFile(fi, "/mnt/sdcard/pelvevelAPK/", "PELVEVEL.apk", ConnNfo))
                {
                    _prompRecoveryThread.main.eventAddProgressRecovery("PELVEVEL APK Upload :  done...", true, 2, panelIP);
                    _prompRecoveryThread.main.eventAddProgressRecovery("Config File Upload...", false, 2, panelIP);

                    // The config file is not checked with Exists first. A failed upload is the
                    // only error raised for it, and it stops the run before the reboot.
                    fi = new FileInfo(configFile);

                    if (!SSHHelper.UploadFile(fi, "/mnt/sdcard/smarthome/config/", "config.json", ConnNfo))
                    {
                       
                        throw new Exception(myFunc._("Config Couldnt Uploaded..."));
                        
                    }

                    _prompRecoveryThread.main.eventAddProgressRecovery("Config File Upload...done", true, 2, panelIP);
                    _prompRecoveryThread.main.eventAddProgressRecovery("Setting file remove...", false, 2, panelIP);
                    _prompRecoveryThread.lblProgressMain.Text = myFunc._("Setting file remove...");
                    // Deleting settings.json uses rm -f, and its result is ignored, so a missing
                    // file does not stop the run.
                    SSHHelper.runSSHCmd("rm -f /mnt/sdcard/smarthome/config/settings.json", ref commandOutput, ConnNfo);
                    _prompRecoveryThread.main.eventAddProgressRecovery("Setting file remove...done", true, 2, panelIP);


                    _prompRecoveryThread.main.eventAddProgressRecovery("PELVEVEL APK install...", false, 2, panelIP);

                    if (SSHHelper.runSSHCmd("pm install -r /mnt/sdcard/pelvevelAPK/PELVEVEL.apk", ref commandOutput, ConnNfo))
                    {
                        _prompRecoveryThread.main.eventAddProgressRecovery("PELVEVEL APK install...done", true, 2, panelIP);
                    }
                    else
                    {
                        // A failed PELVEVEL install is only logged with the command output. It
                        // does not throw, so the panel is still rebooted.
                        _prompRecoveryThread.main.eventAddProgressRecovery("PELVEVEL APK install...filure:" + commandOutput, true, 2, panelIP);
                    }

                    
                }
                else
                {                    
                    throw new Exception(myFunc._("UI APK Could not Uploaded..."));
                    
                }
               // The reboot runs in the background with its output discarded, so the SSH command
               // can return before the panel goes down.
               _prompRecoveryThread.lblProgressMain.Text = myFunc._("Reboot Panel..");
               SSHHelper.runSSHCmd("reboot > /dev/null &", ref commandOutput, ConnNfo);
               // The bar jumps straight to its Maximum of 10, because no step before this sets its
               // Value. DoEvents lets the form repaint the bar and label while this thread is
               // still busy.
               _prompRecoveryThread.ProgressBarMain.Value = _prompRecoveryThread.ProgressBarMain.Maximum;
               Application.DoEvents();

               return true; 
            }
            catch (Exception ex)
            {
                // Level 1 marks an error entry, where every other progress message in this method
                // uses 2.
                _prompRecoveryThread.main.eventAddProgressRecovery(ex.Message, false, 1, panelIP);
                MsgHata.Goster(panelIP + " -> " + ex.Message);
                return false;
            }
        }
    }
}
