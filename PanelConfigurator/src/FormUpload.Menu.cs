/*
 * Holds the menu, toolbar and context-menu handlers for the panel list, plus helpers for SFTP
 * folder upload, device-info display, MAC extraction and decrypting bytes. Most handlers first
 * check that listView1 has a selection. They then pass one Work value, or several OR-ed together,
 * to ExecuteWork, which may ask for confirmation, hands the work and an optional argument to
 * SetQueues, logs the operation and calls Start. Other handlers act directly on the first selected
 * SpecialListItem: they open its properties dialog, open its folder, or start an SSH session
 * through putty. Itemsmenu_Opened sets which context-menu entries are shown for the current
 * selection, and abortProcesses raises the static stp flag and shuts down smartThreadPool.
 */
using Renci.SshNet;
using Renci.SshNet.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MindFusion.Diagramming;
using Amib.Threading;
using Microsoft.Web.WebView2.Core;
using MindFusion.Common;
using PanelConfigurator.Langs;
using PanelConfigurator.Properties;
using SharpCompress.Archives.Rar;
using SharpCompress.Common;
using SharpCompress.Readers;
using PanelConfigurator.Code.Shit;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Renci.SshNet.Sftp;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace PanelConfigurator
{
    public partial class FormUpload : Form, IStartStoppable
    {
        /// <summary>
        /// Static, so one value is shared by every FormUpload instance; abortProcesses sets it to
        /// true.
        /// </summary>
        private static bool stp;

        /// <summary>
        /// Mirrors a local folder tree under remotePath over an open SftpClient. Every subdirectory
        /// is created in a first pass, before any file is uploaded, so each file's remote parent
        /// folder exists when the file is written. localPath must not end in a separator, because
        /// relative parts are cut at localPath.Length + 1. For example, with localPath "C:\res" and
        /// file "C:\res\img\a.png", the relative part is "img/a.png" and the target is remotePath +
        /// "/img/a.png".
        /// </summary>
        private void UploadDirectory(SftpClient client, string localPath, string remotePath)
        {
            var directories = Directory.GetDirectories(localPath, "*", SearchOption.AllDirectories);
            var files = Directory.GetFiles(localPath, "*.*", SearchOption.AllDirectories);

            foreach (var dir in directories)
            {
                // Windows backslashes are turned into forward slashes because SFTP paths use "/".
                var remoteDir = dir.Substring(localPath.Length + 1).Replace("\\", "/");
                var remoteDirPath = remotePath + "/" + remoteDir;

                // Remote folders that already exist are left as they are; only missing ones are
                // created.
                if (!client.Exists(remoteDirPath))
                {
                    client.CreateDirectory(remoteDirPath);              
                }
            }

            foreach (var file in files)
            {
                var relativePath = file.Substring(localPath.Length + 1).Replace("\\", "/");
                var remoteFilePath = remotePath + "/" + relativePath;
          
                // Each file stream is disposed right after its upload, so only one local file is
                // open at a time.
                using (var fs = new FileStream(file, FileMode.Open))
                {
                    client.UploadFile(fs, remoteFilePath);            
                }
            }
        }

        /// <summary>
        /// Turns "key: value" text lines into rows of the device-info grid and shows the dialog
        /// modally.
        /// </summary>
        private void FromDeviceInfo(string deviceInfoContent)
        {
            var form = new Views.FormDeviceInfo.FormDeviceInfo();

            // Обработка данных
            string[] lines = deviceInfoContent.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            var items = new List<(string Key, string Value)>();

            foreach (var line in lines)
            {
                // A split count of 2 cuts only at the first colon, so "Time: 12:30" gives key
                // "Time" and value "12:30". Lines with no colon give one part and are dropped.
                var parts = line.Split(new[] { ':' }, 2);
                if (parts.Length == 2)
                {
                    var key = parts[0].Trim();
                    var value = parts[1].Trim();
                    items.Add((key, value));
                }
            }

            // The grid is cleared before rows are added, so only the parsed pairs appear, in input
            // order.
            form.dgvDeviceInfo.Rows.Clear();
            foreach (var item in items)
            {
                var key = item.Item1;
                var value = item.Item2;
                form.dgvDeviceInfo.Rows.Add(key, value);
            }

            // ShowDialog blocks until the user closes the dialog.
            form.ShowDialog();
        }

        /// <summary>
        /// Разделяет MAC-адреса по запятой для нескольких MAC-адресов, переан в текстовом формате
        /// </summary>
        public string ExtractMac(string str)
        {
            // Null or empty input returns an empty string. Input with no matches also ends as "",
            // since String.Join of an empty list is empty.
            if (string.IsNullOrEmpty(str) ) return "";

            var macs = new List<string>();
            MatchCollection matchCollection = null;
            // The pattern matches six colon-separated two-character groups. No IgnoreCase option
            // is given, so matching is case-sensitive.
            var regex = new Regex(@"([\d[a-f]{2}\:[\d[a-f]{2}\:[\d[a-f]{2}\:[\d[a-f]{2}\:[\d[a-f]{2}\:[\d[a-f]{2})", RegexOptions.IgnorePatternWhitespace);
            matchCollection = regex.Matches(str);

            foreach (var item in matchCollection)
            {
                var mac = item.ToString();
                // All-zero and all-ff addresses are skipped. For example, "aa:bb:cc:dd:ee:ff
                // 00:00:00:00:00:00" gives "aa:bb:cc:dd:ee:ff". The comparison is exact, so only
                // lowercase ff is filtered. A MAC that appears twice is listed twice.
                if (mac == "00:00:00:00:00:00")
                {
                    continue;
                }
                else if (mac == "ff:ff:ff:ff:ff:ff")
                {
                    continue;
                }

                macs.Add(mac);
            }
            return String.Join(",", macs);
        }

        private void sendDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before queuing a database send for the selected items.
            ExecuteWork(SolvoRix.SpecialListItem.Work.SendDatabase, notify: true);
        }

        private void editPanelPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the first selected item is edited, even when several are selected.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                var item = (SolvoRix.SpecialListItem)listView1.SelectedItems[0];

                long currentID = item.projectServer.Id;

                var frmEditSpecs = new FormPanelProperties(item);

                // On OK, the IP from the dialog's txtOldIP box is written both to the server model
                // and to sub-item 6, so the list shows the new address without a refresh.
                if (frmEditSpecs.ShowDialog() == DialogResult.OK)
                {
                    item.projectServer.CurrentIP = frmEditSpecs.txtOldIP.Text;
                    item.SubItems[6].Text = frmEditSpecs.txtOldIP.Text;
                }
            }
        }

        private void RefreshItemsMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the project list by calling fillProjectMap.
            fillProjectMap();
        }

        /// <summary>
        /// Starts the given path through Process.Start without waiting; the returned Process is not
        /// used.
        /// </summary>
        private void StartProcess(string path)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = path; // Путь к папке, которую нужно открыть

            // Запустить проводник, чтобы открыть указанную папку
            Process process = Process.Start(startInfo);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void openFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when no item is selected or when the item has no ResidanceDir.
            if (listView1.SelectedItems.Count > 0)
            {
                var item = (SolvoRix.SpecialListItem)listView1.SelectedItems[0];

                string Dir = item.projectServer.ResidanceDir;
                if (!string.IsNullOrEmpty(Dir))
                {              
                    StartProcess(Dir);
                }
            }
        }

        private void serverAppToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.ServerApp, notify: true);
        }


        /// <summary>
        /// Returns the folder of the running executable with a trailing backslash; it is used to
        /// build paths to bundled tools.
        /// </summary>
        public String appath()
        {
            return Path.GetDirectoryName(Application.ExecutablePath) + "\\";
        }

        /// <summary>
        /// Opens an interactive SSH session to the first selected panel by launching the bundled
        /// putty.exe with a fixed root login.
        /// </summary>
        private void shellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                var item = (SolvoRix.SpecialListItem)listView1.SelectedItems[0];

                string sshLogin = "root";
                string sshPass = "<ssh-password>";
                string panelIP = item.projectServer.CurrentIP;

                // The address is placed unquoted into a command-line string. An empty value, or
                // one holding a space, tab or double quote, is therefore rejected with an error
                // that tells the user to set it in the panel properties.
                if (string.IsNullOrEmpty(panelIP) || panelIP.IndexOfAny(new[] { ' ', '\t', '"' }) >= 0)
                {
                    System.Windows.Forms.MessageBox.Show(LanguageString.UPNotResolved + "\r\n" +
                                                         LanguageString.EditPanelPropertiestoSet, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    string puttyPath = appath() + "\\resources\\win32\\putty.exe";
                    // Produces arguments of the form "root@host -pw password".
                    string arg = $"{sshLogin}@{panelIP} -pw {sshPass}";
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = puttyPath;
                    startInfo.Arguments = arg;
                    // With UseShellExecute false, putty.exe is started directly as an executable
                    // rather than through the shell.
                    startInfo.UseShellExecute = false;
                    Process process = Process.Start(startInfo);
                }
            }
        }

        /// <summary>
        /// Decrypts a byte array laid out as a 32-byte salt followed by ciphertext. The key and IV
        /// both come from one Rfc2898DeriveBytes stream over the UTF-8 password with 50000
        /// iterations: the first 32 bytes become the 256-bit key and the next 16 bytes the IV.
        /// Whatever encrypted the data must have used the same salt size, iteration count, order of
        /// derivation, CFB mode and PKCS7 padding. Otherwise the output is wrong, or the padding
        /// check throws a CryptographicException.
        /// </summary>
        private byte[] FileDecrypt(byte[] inputFileBytes, string password)
        {
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
            byte[] salt = new byte[32];
            // Read the salt from the input file
            using (MemoryStream inputMemoryStream = new MemoryStream(inputFileBytes))
            {
                // Advances the stream past the salt, so the CryptoStream below reads only the
                // ciphertext.
                inputMemoryStream.Read(salt, 0, salt.Length);

                using (RijndaelManaged RMCrypto = new RijndaelManaged())
                {
                    RMCrypto.KeySize = 256;
                    RMCrypto.BlockSize = 128;
                    Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(passwordBytes, salt, 50000);
                    // The key must be drawn before the IV. Swapping the two GetBytes calls gives
                    // each one different bytes and breaks decryption.
                    RMCrypto.Key = key.GetBytes(RMCrypto.KeySize / 8);
                    RMCrypto.IV = key.GetBytes(RMCrypto.BlockSize / 8);
                    RMCrypto.Padding = PaddingMode.PKCS7;
                    RMCrypto.Mode = CipherMode.CFB;

                    using (CryptoStream cryptoStream = new CryptoStream(inputMemoryStream, RMCrypto.CreateDecryptor(), CryptoStreamMode.Read))
                    using (MemoryStream outputMemoryStream = new MemoryStream())
                    {
                        int bytesRead;
                        byte[] buffer = new byte[1048576]; // 1 MB buffer

                        // Reads in 1 MB chunks until the crypto stream reports end of data;
                        // padding is stripped from the final block.
                        while ((bytesRead = cryptoStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            outputMemoryStream.Write(buffer, 0, bytesRead);
                        }

                        return outputMemoryStream.ToArray();
                    }
                }
            }
        }

        private void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
           if(e.ColumnIndex == 5)
            {
                string a = e.SubItem.Text;
            }
        }

        private void GetDbFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.GetDbFiles, notify: true);
        }

        private void DeleteResourcesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.DeleteResources, notify: true);
        }

        /// <summary>
        /// Central entry point for queued panel operations. w can be a single Work value or several
        /// OR-ed together, and arg carries extra input such as a shell command. With notify true,
        /// the user sees the work name and must press OK; Cancel returns without queuing anything.
        /// With notify false, the work is queued at once.
        /// </summary>
        private void ExecuteWork(SolvoRix.SpecialListItem.Work w, object arg = null, bool notify = true)
        {
            string text = w.ToString();

            DialogResult userOk = DialogResult.OK;

            if (notify)
                userOk = System.Windows.Forms.MessageBox.Show(LanguageString.AreYouSureWantToExecuteThis + "\r\n\r\n" + text,
                    myDefs.MessageBoxCompanyName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

            if (userOk == DialogResult.OK)
            {
                // Queues are set before Start is called, so Start runs with this work and argument
                // already in place.
                SetQueues(w, arg);

                // The operation name is wrapped in ASCII colour commands (bold white, then reset),
                // so only the name stands out in the log.
                Log(LanguageString.ExecutingOperation + SolvoRix.Text.AsciiColor.Ascii(SolvoRix.Text.AsciiCommand.White,
                        SolvoRix.Text.AsciiCommand.Bold) + w.ToString() + SolvoRix.Text.AsciiColor.Ascii(SolvoRix.Text.AsciiCommand.Reset) +
                    LanguageString.OnSelectedItems);
                Start();
            }
        }

        private void SipSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.SipSettings, notify: true);
        }

        private void KeyboardAppToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.KeyboardApp, notify: true);
        }

        private void SipAppToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.SIPApp, notify: true);
        }

        private void ClientConfigFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.ClientConfigFile, notify: true);
        }

        private void LauncherAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.LauncherApp, notify: true);
        }

        private void UIAppToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.UIApp, notify: true);
        }

        private void UploadResourcesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.UploadResources, notify: true);
        }

        private void RestartPanelAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.Reboot, notify: true);
        }

        private void CleanupPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.Script_Cleanup, notify: true);
        }

        private void InstallLauncherServerUIResourcesConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Six operations are combined into one request, so a single confirmation covers all of
            // them.
            ExecuteWork(SolvoRix.SpecialListItem.Work.UploadResources |
                        SolvoRix.SpecialListItem.Work.ClientConfigFile |
                        SolvoRix.SpecialListItem.Work.SendDatabase |
                        SolvoRix.SpecialListItem.Work.ServerApp |
                        SolvoRix.SpecialListItem.Work.Reboot |
                        SolvoRix.SpecialListItem.Work.UIApp, notify: true);
        }

        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The batch dialog returns a user-built Work combination. Nothing is queued if the
            // dialog is cancelled, and the using block disposes the dialog afterwards.
            using (FormCustomBatch f = new FormCustomBatch())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    var w = f.Result;
                    ExecuteWork(w, notify: true);
                }
            }
        }

        private void ListView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the properties dialog only when exactly one item is selected.
            if (listView1.SelectedItems.Count == 1)
            {
                var item = (SolvoRix.SpecialListItem)listView1.SelectedItems[0];
                editPanelPropertiesToolStripMenuItem_Click(sender, e);
            }
        }

        private void RestartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.Reboot, notify: true);
        }

        private void UploadAdvertisementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExecuteWork(SolvoRix.SpecialListItem.Work.Advertisement, notify: true);
        }

        private void UninstallUIServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no selection check here, and notify keeps its default of true, so the user
            // still confirms.
            ExecuteWork(SolvoRix.SpecialListItem.Work.Uninstall_ServerApp | SolvoRix.SpecialListItem.Work.Uninstall_UIApp);
        }

        private void MacAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Queued without a confirmation dialog.
            ExecuteWork(SolvoRix.SpecialListItem.Work.IPLink, notify: false);
        }

        public void mainFunctionStart()
        {
            
        }


    
        public void abortProcesses()
        {
            // The static stp flag is raised first, then smartThreadPool is shut down.
            stp = true;
            this.smartThreadPool.Shutdown();
        }


        private void İnfoToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Custom button is added to batch every selected device
        /// </summary>
        private void CustomButton_Click(object sender, EventArgs e)
        {
            // Rejects an empty selection. Otherwise the user builds a Work combination in
            // FormCustomBatch, and it is queued with confirmation.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                using (FormCustomBatch f = new FormCustomBatch())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        var w = f.Result;
                        ExecuteWork(w, notify: true);
                    }
                }
            }
        }

        private void ShellCommandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens prefilled with a command that prints the last 64 lines of logcat.
            using (FormShellCommand f = new FormShellCommand("logcat -d| tail -n 64"))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // An empty command shows an error and returns before anything is queued.
                    if (string.IsNullOrEmpty(f.ResultCommand))
                    {
                        System.Windows.Forms.MessageBox.Show(LanguageString.ShelllCommandError, LanguageString.InvalidCommand, MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The command text goes to ExecuteWork as arg and is queued without a
                    // confirmation dialog.
                    ExecuteWork(SolvoRix.SpecialListItem.Work.ShellCommand, arg: f.ResultCommand, notify: false);
                }
            }
        }

        private void EditPanelProperties_Click(object sender, EventArgs e)
        {
            // Unlike the menu handler, this one requires exactly one selected item and shows a
            // plain message box otherwise.
            if (listView1.SelectedItems.Count != 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem);
            }
            else
            {
                var item = (SolvoRix.SpecialListItem)listView1.SelectedItems[0];

                long currentID = item.projectServer.Id;

                var frmEditSpecs = new FormPanelProperties(item);

                if (frmEditSpecs.ShowDialog() == DialogResult.OK)
                {
                    item.projectServer.CurrentIP = frmEditSpecs.txtOldIP.Text;
                    item.SubItems[6].Text = frmEditSpecs.txtOldIP.Text;
                }
            }
        }

        private void ShowRemoteFilePath(string remoteFilePath)
        {
            // Shows the given remote path in a plain message box titled "Remote File Path".
            System.Windows.Forms.MessageBox.Show(remoteFilePath, "Remote File Path");
        }

        private void SetKNXPhysicalAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Queued without a confirmation dialog.
            ExecuteWork(SolvoRix.SpecialListItem.Work.SetKNXPhysicalAddress, notify: false);
        }

        private void Itemsmenu_Opened(object sender, EventArgs e)
        {
            // The KNX physical address entry is enabled only when exactly one item is selected.
            setKNXPhysicalAddressToolStripMenuItem.Enabled = listView1.SelectedItems.Count == 1;

            // has3 becomes true if any selected item has ProductContent 3, and that decides
            // whether the advertisement upload entry is shown.
            bool has3 = false;

            for (int a = 0; a < listView1.SelectedItems.Count; a++)
            {
                var item = (SolvoRix.SpecialListItem)listView1.SelectedItems[a];

                if (item.projectServer.ProductContent == 3)
                {
                    has3 = true;
                }

                // These visibility flags are reassigned on every pass of the loop, so with several
                // selected items they follow the last one. With no selection the loop does not
                // run, and they keep their previous state.
                if ((int)item.projectServer.ProductSize == 7)
                {
                    ledControlToolStripMenuItem.Visible = true;
                    installHeyPelvevelToolItem.Visible = true;
                }
                else
                {
                    ledControlToolStripMenuItem.Visible = false;
                    installHeyPelvevelToolItem.Visible = false;
                }

                // The node manager entry appears for ProductSize 7, 9, 10 or 11. ProductSize 7
                // alone also shows the LED control and install entries.
                if ((int)item.projectServer.ProductSize == 7 || (int)item.projectServer.ProductSize == 9 || (int)item.projectServer.ProductSize == 10 || (int)item.projectServer.ProductSize == 11)
                {
                    nodeManagerToolStripMenuItem1.Visible = true;
                }
                else
                {
                    nodeManagerToolStripMenuItem1.Visible = false;
                }
            }

            // With no selection, has3 stays false and the advertisement entry is hidden.
            uploadAdvertisementToolStripMenuItem.Visible = has3;
        }

        private void InfoButton_Click(object sender, EventArgs e)
        {
            // Shows FormInfo modally.
            FormInfo f = new FormInfo();
            f.ShowDialog();
        }

        private void ServerAppToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The uninstall handlers below share one pattern: an empty selection gives a warning,
            // otherwise the work is queued with notify at its default of true, so the user still
            // confirms.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.Uninstall_ServerApp);
        }

        private void UIAppToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.Uninstall_UIApp);
        }

        private void LauncherAppToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.Uninstall_LauncherApp);
        }

        private void WebBrowserToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.Uninstall_WebBrowser);
        }

        private void SendDatabaseResourcesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resource upload and database send are combined into one queued request.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.UploadResources | SolvoRix.SpecialListItem.Work.SendDatabase);
        }

        private void removeAllPelvevelAppsDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.Script_Cleanup_Pelvevel);
        }

        private void ApplyIpConfiguration_Click(object sender, EventArgs e)
        {
            // SendDatabase and Reboot are combined into one queued request after the selection
            // check.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.SendDatabase | SolvoRix.SpecialListItem.Work.Reboot);
        }

        private void uploadAllSipSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Combines SendDatabase, SIPApp and SipSettings; unlike the toolbar button further
            // down, Reboot is not included.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.SendDatabase | SolvoRix.SpecialListItem.Work.SIPApp | SolvoRix.SpecialListItem.Work.SipSettings);
        }

        private void GetDbFilesButton_Click(object sender, EventArgs e)
        {
            // The toolbar buttons from here on mirror menu entries but always check the selection
            // before queuing.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.GetDbFiles, notify: true);
        }

        private void SendDatabaseButton_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.SendDatabase | SolvoRix.SpecialListItem.Work.Reboot, notify: true);
        }

        private void UIAppButton_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.UIApp, notify: true);
        }

        private void UploadResourcesButton_Click(object sender, EventArgs e)
        {
            // Combines DeleteResources, UploadResources, SendDatabase and Reboot into one
            // confirmed request.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.DeleteResources | SolvoRix.SpecialListItem.Work.UploadResources | SolvoRix.SpecialListItem.Work.SendDatabase | SolvoRix.SpecialListItem.Work.Reboot, notify: true);
        }

        private void UploadClientConfigButton_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.ClientConfigFile, notify: true);
        }

        private void InstallServerUIDatabaseResourcesConfig_Click(object sender, EventArgs e)
        {
            // Same six-operation combination as the install menu entry, with a selection check
            // added.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.UploadResources |
                              SolvoRix.SpecialListItem.Work.ClientConfigFile |
                              SolvoRix.SpecialListItem.Work.SendDatabase |
                              SolvoRix.SpecialListItem.Work.ServerApp |
                              SolvoRix.SpecialListItem.Work.Reboot |
                              SolvoRix.SpecialListItem.Work.UIApp, notify: true);
        }

        private void UploadAllSipSettingsButton_Click(object sender, EventArgs e)
        {
            // Same SIP combination as the menu entry, with Reboot added.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.SendDatabase |
                              SolvoRix.SpecialListItem.Work.SIPApp |
                              SolvoRix.SpecialListItem.Work.Reboot |
                              SolvoRix.SpecialListItem.Work.SipSettings, notify: true);
        }

        private void RestartButton_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.Reboot, notify: true);
        }

        private void btnPanelTest_Click(object sender, EventArgs e)
        {
            // Queues the panel test app work with confirmation once at least one item is selected.
            if (listView1.SelectedItems.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(LanguageString.PleaseSelectSingleItem, myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else ExecuteWork(SolvoRix.SpecialListItem.Work.PelvevelTestProApp, notify: true);
        }
    }
 }
