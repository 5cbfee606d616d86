/*
 * Runs the individual steps of a panel upload job over SSH and SFTP: running embedded scripts,
 * rewriting a panel's Ethernet settings in its Android settings database, refreshing the user
 * manual, deleting client settings files, copying files and directories both ways, and applying a
 * line-based SQL script to a local database. Every step gets the block and flat names plus a
 * shared StreamWriter and reports through writeProcessLogFile. That method writes the line under a
 * static lock and then adds it to lvProcessList on the UI thread through addDownloadList. The SFTP
 * helpers set the timeout on the ConnectionInfo they are handed, so the new timeout stays on that
 * object for later callers. The dgvProjectMap handlers let the user tick which steps run for each
 * row, draw the step headers rotated, and hide check boxes that do not apply to a row's kind.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Data.SQLite;
using System.Runtime.InteropServices;
using System.Reflection;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using PanelConfigurator.Code.Shit;
using PanelConfigurator.Langs;
using static PanelConfigurator.myFunc;

namespace PanelConfigurator
{
    public partial class FormPanelUpload : Form, IStartStoppable
    {
        #region Local Sttic Objects
        /// <summary>
        /// Static, so every form instance and every worker thread writing process logs shares one
        /// lock and their lines never interleave within a StreamWriter.
        /// </summary>
        static private readonly object ProcessLogFileLocker = new object();

        #endregion

        #region Local  global Var Objects

        #endregion
        #region Local  Control Objects
        #endregion

        #region public  global Var Objects
        #endregion

        #region local functions
        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string escapeSqlString(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Prepares a value for a single-quoted SQL literal that is itself inside a double-quoted
        /// shell argument. Quotes are doubled first, then backslashes are escaped before the other
        /// escapes are added, so the backslashes inserted for ", $ and ` are not doubled again. For
        /// example a"$b becomes a\"\$b.
        /// </summary>
        private static string escapeShellSqlValue(string value)
        {
            if (value == null)
                return value;
            return escapeSqlString(value).Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$").Replace("`", "\\`");
        }
        /// <summary>
        /// Copies the embedded resource "Scripts.&lt;scriptName&gt;" to /tmp on the panel, makes it
        /// executable and runs it with parameterStr appended as its argument string. Because result
        /// is passed by ref to both runSSHCmd calls, the returned string is whatever those calls
        /// leave in it, not the value the caller passed in.
        /// </summary>
        private string RunScriptOntheFly(StreamWriter logfile, string result, ConnectionInfo connectionInfo, string flatName, string block, string scriptName, string parameterStr)
        {
            string scriptContents = ResourceExtractor.GetEmbeddedResourceString("Scripts." + scriptName);
            var stagingFilePath = "/tmp/" + scriptName;
            string targetDirName, targetFileName;
            // Splits the staging path into the name and directory that the upload call below takes
            // as separate arguments.
            Functions.ExtractLinuxPath(stagingFilePath, out targetFileName, out targetDirName);

            using (var stagingFile = new MemoryStream())
            {
                // ASCII encoding turns any non-ASCII character in the script into '?', so embedded
                // scripts must be plain ASCII.
                byte[] bytes = Encoding.ASCII.GetBytes(scriptContents);

                stagingFile.Write(bytes, 0, bytes.Length);
                stagingFile.Position = 0; // reset to beginning so that uploadFile() works

                uploadFile(stagingFile, targetFileName, targetDirName, connectionInfo, 0, block, flatName, logfile, _(LanguageString.ExecutingScript) + targetDirName);
            }

            // Mode 500 gives the owner read and execute permission only, which is enough to run
            // the script in the next step.
            runSSHCmd("chmod 500 " + stagingFilePath, ref result, connectionInfo, block, flatName, logfile, _("Setting " + targetDirName + " permission..."));
            runSSHCmd(stagingFilePath + " " + parameterStr, ref result, connectionInfo, block, flatName, logfile, _("Executing " + targetDirName));

            return result;
        }
        /// <summary>
        /// Finds every project row flagged as a remote client of serverName in this flat and block,
        /// and removes settings.json on each one over SSH using the panel credentials and the row's
        /// OldIP. The runSSHCmd results are not checked, so the method returns true unless an
        /// exception occurs. An exception shows a message box and returns false.
        /// </summary>
        private bool deleteClientsConfigfile(string flatName, string block, string serverName, StreamWriter logFile)
        {
            try
            {
                bool result = true;
                var result2 = "";
                string newIp = "";

                var sql = " SELECT * FROM Project WHERE isRemoteClient=1 AND ServerName='" + escapeSqlString(serverName) + "' AND FlatName = '" + escapeSqlString(flatName) + "' AND BlockName = '" + escapeSqlString(block) + "'";

                DataTable dt = myDefs.dbProject.dtfill(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    newIp = dr["OldIP"].ToString();
                    // flatName is overwritten with the row's value, so later rows and the log
                    // labels use the database spelling.
                    flatName = dr["FlatName"].ToString();
                    ConnectionInfo cObjOfSlave = new ConnectionInfo(newIp, myDefs.SSHPnlPort, myDefs.SSHPnlUser, new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass));
                    // Rows without a stored address are skipped.
                    if (newIp != "")
                    {
                        runSSHCmd("rm -f /mnt/sdcard/smarthome/config/settings.json", ref result2, cObjOfSlave, block, flatName, logFile, LanguageString.RemoveSettingJson);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(_(LanguageString.ErrorDoublePoint) + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Writes five Ethernet keys (eth_mode, eth_ip, eth_netmask, eth_route, eth_dns) into the
        /// secure table of the panel's Android settings database, one select followed by an insert
        /// or update per key. A failed step clears result, but the later keys are still attempted.
        /// On full success the project row and the grid row are moved to the new address. Otherwise
        /// it throws, with the last command output appended, so the caller sees either true or an
        /// exception, never false.
        /// </summary>
        private bool setPanelChangeIP(ConnectionInfo connectionInfo, string block, string flatName, StreamWriter logFile, string configFilePath, int rowID, string newIP, System.Windows.Forms.DataGridViewRow row, ConfigObject cnf)
        {
            frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.NewIpSettingsSending);
            bool result = true;
            string result2 = "";

            // A null output from the select is taken to mean the key has no row yet, so a row is
            // inserted. Any other output means the row exists and is updated. The same pattern
            // repeats for each key below.
            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name='eth_mode'\" ", ref result2, connectionInfo, block, flatName, logFile, "check eth mode"))
            {
                if (result2 == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_mode', '" + escapeShellSqlValue(cnf.EthMode.ToString()) + "') \"", ref result2, connectionInfo, block, flatName, logFile, "Set eth mode (null)"))
                        result = false;
                }
                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + escapeShellSqlValue(cnf.EthMode.ToString()) + "' where name = 'eth_mode' \"", ref result2, connectionInfo, block, flatName, logFile, "Set eth mode (not null)"))
                        result = false;
                }
            }
            else
                result = false;

            // Only the IP comes from newIP. Mode, netmask, gateway and DNS come from cnf.
            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name = 'eth_ip' \"", ref result2, connectionInfo, block, flatName, logFile, "check ip addresse"))
            {
                if (result2 == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_ip', '" + escapeShellSqlValue(newIP) + "') \"", ref result2, connectionInfo, block, flatName, logFile, "check ip address (null)"))
                        result = false;
                }

                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + escapeShellSqlValue(newIP) + "' where name = 'eth_ip' \"", ref result2, connectionInfo, block, flatName, logFile, "check ip address (not null)"))
                        result = false;
                }
            }
            else
                result = false;
            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name = 'eth_netmask' \"", ref result2, connectionInfo, block, flatName, logFile, "check netmask address"))
            {
                if (result2 == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_netmask', '" + escapeShellSqlValue(cnf.EthNetmask) + "') \"", ref result2, connectionInfo, block, flatName, logFile, "check netmask address (null)"))
                        result = false;
                }
                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + escapeShellSqlValue(cnf.EthNetmask) + "' where name = 'eth_netmask' \"", ref result2, connectionInfo, block, flatName, logFile, "check netmask address (not null)"))
                        result = false;
                }
            }
            else
                result = false;
            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name = 'eth_route' \"", ref result2, connectionInfo, block, flatName, logFile, "check gateway  address"))
            {

                if (result2 == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_route', '" + escapeShellSqlValue(cnf.EthGateway) + "') \"", ref result2, connectionInfo, block, flatName, logFile, "check gateway  address (null)"))
                        result = false;
                }
                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + escapeShellSqlValue(cnf.EthGateway) + "' where name = 'eth_route' \"", ref result2, connectionInfo, block, flatName, logFile, "check gateway  address (not null)"))
                        result = false;
                }
            }
            else
                result = false;
            if (runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"select value from secure where name = 'eth_dns' \"", ref result2, connectionInfo, block, flatName, logFile, "check dns  address"))
            {

                if (result2 == null)
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"insert into secure values(null, 'eth_dns', '" + escapeShellSqlValue(cnf.EthDNS) + "') \"", ref result2, connectionInfo, block, flatName, logFile, "check dns  address (null)"))
                        result = false;
                }
                else
                {
                    if (!runSSHCmd("sqlite3 /data/data/com.android.providers.settings/databases/settings.db \"update secure set value = '" + escapeShellSqlValue(cnf.EthDNS) + "' where name = 'eth_dns' \"", ref result2, connectionInfo, block, flatName, logFile, "check dns  address (not null)"))
                        result = false;
                }
            }
            else
                result = false;

            // The three updates must run in this order. OldIp has to copy NewIP before NewIP is
            // blanked, or the new address would be lost.
            if (result)
            {
                myDefs.dbProject.Open();
                myDefs.dbProject.ExplicitNonQuery("UPDATE Project SET OldIp=NewIP where Id=" + rowID.ToString());
                myDefs.dbProject.ExplicitNonQuery("UPDATE Project SET NewIP='' where Id=" + rowID.ToString());
                myDefs.dbProject.ExplicitNonQuery("UPDATE Project SET ChangeIP=0 where Id=" + rowID.ToString());
                myDefs.dbProject.Close();
                // Brings the visible grid row in line with the database so it shows the new
                // current IP with no change pending.
                row.Cells["Cur_IP"].Value = newIP;
                row.Cells["New_IP"].Value = "";
                row.Cells["ChangeIP"].Value = "0";
                frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + myFunc._(LanguageString.NewIpSettingsSendingDone);
            }
            else
            {
                throw new Exception(myFunc._(LanguageString.NewIpSettingsFailure) + result2);
            }
            return result;
        }

        /// <summary>
        /// Returns true only when no thread in threadAll is still alive. An empty list also yields
        /// true. The loop finishes without stopping early.
        /// </summary>
        private bool isAllThreadEnd()
        {
            bool result = true;
            for (int i = 0; i < threadAll.Count; i++)
            {
                if (threadAll[i].IsAlive)
                {
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// Replaces the user manual. The www directory is removed first. The tar is uploaded only
        /// when its MD5 differs from the copy on the panel, and is extracted into /mnt/sdcard either
        /// way. Any exception is
        /// swallowed, so the caller never sees a failure.
        /// </summary>
        private void uploadUsersManuel(ConnectionInfo connectionInfo, string block, string flatName, StreamWriter logfile)
        {
            try
            {
                string outLog = "";
                // The www directory is removed before the tar is checked, so the manual is rebuilt
                // from the tar even when the tar itself is not uploaded again.
                runSSHCmd(myDefs.SSH_COMMANDS.rmDirectory + "/mnt/sdcard/www", ref outLog, connectionInfo, block, flatName, logfile, _(LanguageString.UserManuelReloading));

                // The label is updated through Invoke so the change runs on the thread that owns
                // the control.
                frmPrompt.lblProgressMain.Invoke(new MethodInvoker(delegate { frmPrompt.lblProgressMain.Text = block + " -> " + flatName + " - " + _(LanguageString.UserManuelReloading); }));

                // CheckMd5Sum returning false means the local and panel copies differ. In that
                // branch the tar is extracted only if the upload succeeds.
                if (!myFunc.CheckMd5Sum(myDefs.wwwFilePath, "/mnt/sdcard/www.tar", connectionInfo))
                {
                    outLog = "";
                    if (SSHHelper.UploadFile(new FileInfo(myDefs.wwwFilePath), "/mnt/sdcard/", "", connectionInfo, 0, true))
                    {
                        SSHHelper.runSSHCmd("tar xvf /mnt/sdcard/www.tar -C /mnt/sdcard/", ref outLog, connectionInfo);
                    }
                }
                else
                    SSHHelper.runSSHCmd("tar xvf /mnt/sdcard/www.tar -C /mnt/sdcard/", ref outLog, connectionInfo);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sorts the process list by the clicked column, using a new comparer for that column index
        /// on each click.
        /// </summary>
        private void lvProcessList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            lvProcessList.ListViewItemSorter = new listViewItemComparer(e.Column);
            lvProcessList.Sort();
        }

        /// <summary>
        /// In parallel mode (chkSeq unchecked) every worker thread in threadAll is aborted first.
        /// The main job thread is aborted in both modes, and an ABORTED line is then added to the
        /// list.
        /// </summary>
        public void abortProcesses()
        {
             if(!chkSeq.Checked)
            {
                for(int i=0;i<threadAll.Count;i++)
                {
                    threadAll[i].Abort();
                }
            }
            thMainFunctionThread.Abort();
            addDownloadList(_("ERROR"), _("ABORTED BY USER."), Color.Red);
        }
        /// <summary>
        /// Builds and adds the item entirely on the UI thread. Invoke blocks until the delegate
        /// finishes, so the lock on lvProcessList is held for the whole UI update, and the newest
        /// line is scrolled into view.
        /// </summary>
        private void addDownloadList1(string flatName, string message, Color foreColor)
        {
            lock (lvProcessList)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    ListViewItem item = new ListViewItem(new[] { flatName, message });
                    item.ForeColor = foreColor;
                    lvProcessList.Items.Add(item);
                    var item1 = lvProcessList.Items;
                    var item2 = item1[item1.Count - 1];
                    item2.EnsureVisible();
                    lvProcessList.Invalidate();
                }));
            }
        }
        /// <summary>
        /// Lets pending UI messages run under the list lock, then builds the item on the calling
        /// thread and adds it through Invoke, scrolling to the item that Items.Add returns.
        /// </summary>
        private void addDownloadList(string flatName, string message, Color foreColor)
        {
            lock (lvProcessList)
            {
                Application.DoEvents();
            }
            ListViewItem item = new ListViewItem(new[] { flatName, message });
            item.ForeColor = foreColor;
            this.Invoke(new MethodInvoker(() =>
            {
                var enItem = lvProcessList.Items.Add(item);
                if (enItem != null)
                    enItem.EnsureVisible();
            }));
        }
        /// <summary>
        /// Appends one timestamped line, e.g. "&lt;date time&gt; : A-12 -&gt; Uploading
        /// file&lt;Success text&gt;", and then shows the same text in lvProcessList in red for
        /// errors and black otherwise. When sw is null the method returns at once, so nothing
        /// reaches the list either.
        /// </summary>
        private void writeProcessLogFile(StreamWriter sw, string flatName, string log, bool isError)
        {
            lock (ProcessLogFileLocker)
            {
                if (sw == null)
                {
                    return;
                }

                string s = DateTime.Now.ToString();
                string t = DateTime.Now.ToShortTimeString();

                // The localized Failure or Success text is appended directly to the message, so
                // both the file and the list show it.
                if (isError)
                {
                    log += _(LanguageString.Failure);
                }
                else
                {
                    log += _(LanguageString.Success);
                }
                sw.WriteLine(s + " : " + flatName + " -> " + log);
            }
            this.Invoke(new UpdateProcessLV(this.addDownloadList), flatName, log, isError ? Color.Red : Color.Black);
        }
        /// <summary>
        /// Runs the file at sqlScripFilePath against the SQLite database at residanceDBPath, one
        /// line per ExplicitNonQuery call. A statement spread over several lines is therefore sent
        /// in pieces, so each statement must fit on a single line. Any error shows a message box
        /// and returns false, and the finally block closes the database if it is open.
        /// </summary>
        private bool runSQLScript(string residanceDBPath)
        {
            databaseManager dbsqlite = new databaseManager(residanceDBPath);
            try
            {
                dbsqlite.Open();

                String line;
                StreamReader sr = new StreamReader(sqlScripFilePath);
                while ((line = sr.ReadLine()) != null)
                {
                    dbsqlite.ExplicitNonQuery(line);
                }
                sr.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                if (dbsqlite.isOpen)
                {
                    dbsqlite.Close();
                }
            }
        }
        /// <summary>
        /// Plain substring replacement of every occurrence, e.g. Seo("a b c", " ", "-") returns
        /// "a-b-c".
        /// </summary>
        public static string Seo(string text, string oldCharacter, string newCharacter)
        {
            string buffer = text;
            string result = buffer.Replace(oldCharacter, newCharacter);
            return result;
        }
        /// <summary>
        /// Splits on '\n' only and writes each piece as a line with WriteAllLines, so text with
        /// Windows line endings keeps its '\r' at the end of each line. Any I/O error returns
        /// false.
        /// </summary>
        private bool saveTxtFile(string path, string text)
        {
            try
            {
                string[] lines = text.Split('\n');
                System.IO.File.WriteAllLines(path, lines);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region SeqList Eventhandlers

        /// <summary>
        /// Header cells from column checkProcessStartIndex - 1 onward have their label drawn
        /// rotated a quarter turn. Body cells after checkProcessStartIndex are drawn without their
        /// check box when the step does not apply to that row. For example, with
        /// checkProcessStartIndex 5, headers from column 4 are rotated and check boxes can be
        /// hidden from column 6.
        /// </summary>
        private void dgvProjectMap_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //Display Processes Labels
            if (e.RowIndex == -1)
            {
                if (e.ColumnIndex >= checkProcessStartIndex - 1)
                {
                    e.PaintBackground(e.ClipBounds, true);
                    Rectangle rect = this.dgvProjectMap.GetColumnDisplayRectangle(e.ColumnIndex, true);
                    System.Drawing.Size size = TextRenderer.MeasureText(e.Value.ToString(), e.CellStyle.Font);
                    // The measured text width plus 18 pixels of padding becomes the needed header
                    // height. The height only grows, so it ends up fitting the longest label
                    // painted.
                    size = new Size(size.Width + 18, size.Height);
                    if (dgvProjectMap.ColumnHeadersHeight < size.Width)
                        dgvProjectMap.ColumnHeadersHeight = size.Width;

                    // Moves the origin down by the label length and rotates by -90 degrees so the
                    // text reads bottom to top. After the rotation the point's first coordinate
                    // runs vertically, which is why rect.Y and rect.X are swapped in the
                    // DrawString call. The transforms are then undone in reverse order so later
                    // cells paint normally.
                    e.Graphics.TranslateTransform(0, size.Width);
                    e.Graphics.RotateTransform(-90);
                    e.Graphics.DrawString(e.Value.ToString(), this.Font, System.Drawing.Brushes.Black, new PointF(rect.Y - (dgvProjectMap.ColumnHeadersHeight - size.Width), rect.X + 5));
                    e.Graphics.RotateTransform(+90);
                    e.Graphics.TranslateTransform(0, -size.Width);
                    e.Handled = true;
                }
            }
            //Disable some Checkboxes
            if (e.ColumnIndex > checkProcessStartIndex)
            {
                if (e.RowIndex >= 0)
                {
                    // A server row hides UI_APP unless hasLocalClient is set, and always hides
                    // Config_File. Any other row hides the four database and server-APK steps.
                    var x = (bool)dgvProjectMap.Rows[e.RowIndex].Cells["isServer"].Value;
                    if (x)
                    {
                        if (dgvProjectMap.Columns[e.ColumnIndex].Name == "UI_APP" && !(bool)dgvProjectMap.Rows[e.RowIndex].Cells["hasLocalClient"].Value)
                        {
                            using (SolidBrush cellBackground = new SolidBrush(System.Drawing.Color.White))
                            {
                                // Painting only background and border and marking the event
                                // handled leaves the cell blank where the check box would be.
                                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                                e.Handled = true;
                            }
                        }
                        if (dgvProjectMap.Columns[e.ColumnIndex].Name == "Config_File") //server Kendisi için gonderilemez
                        {
                            using (SolidBrush cellBackground = new SolidBrush(System.Drawing.Color.White))
                            {
                                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                                e.Handled = true;
                            }
                        }
                    }
                    else
                    {
                        if (dgvProjectMap.Columns[e.ColumnIndex].Name == "getdatabase" || dgvProjectMap.Columns[e.ColumnIndex].Name == "serverAPK" || dgvProjectMap.Columns[e.ColumnIndex].Name == "sqlscript" || dgvProjectMap.Columns[e.ColumnIndex].Name == "senddatabase")
                        {
                            using (SolidBrush cellBackground = new SolidBrush(System.Drawing.Color.White))
                            {
                                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                                e.Handled = true;
                            }
                        }
                    }
                    if (dgvProjectMap.Columns[e.ColumnIndex].Name == "sipSettings")
                    {
                        // The SIP step is hidden for any row whose hasSipConfigFile parses to 0,
                        // whatever its kind.
                        if (myFunc.getNumeric(dgvProjectMap.Rows[e.RowIndex].Cells["hasSipConfigFile"].Value.ToString()) == 0)//sip            
                        {
                            using (SolidBrush cellBackground = new SolidBrush(System.Drawing.Color.White))
                            {
                                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                                e.Handled = true;
                            }
                        }
                    }
                }
            }



        }
        /// <summary>
        /// Records the Id of the current row and loads that project map entry into the detail
        /// controls.
        /// </summary>
        private void dgvProjectMap_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvProjeMapSelectedId = Convert.ToInt32(dgvProjectMap.CurrentRow.Cells["Id"].Value);
            fillProjeMapsItems(dgvProjeMapSelectedId);
        }
        /// <summary>
        /// Handles only the button column. It opens the log of the current row's panel in a modal
        /// dialog. A server's log is at
        /// &lt;projects&gt;&lt;project&gt;\&lt;block&gt;\&lt;flat&gt;\&lt;server&gt;\&lt;server&gt;_log.txt,
        /// and a remote client's log is under that server folder as
        /// Clients\&lt;panel&gt;\&lt;panel&gt;_log.txt. A read failure is only written to the
        /// console.
        /// </summary>
        private void dgvProjectMap_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                if (e.RowIndex >= 0)
                {
                    var selectedRow = dgvProjectMap.CurrentRow;
                    var flatName = selectedRow.Cells["Flat_Name"].Value.ToString();
                    var block = selectedRow.Cells["Block"].Value.ToString();
                    var serverName = selectedRow.Cells["ServerName"].Value.ToString();
                    var panelName = selectedRow.Cells["PanelName"].Value.ToString();
                    var filePath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\" + serverName + "_log.txt";
                    if ((bool)selectedRow.Cells["isRemoteClient"].Value)
                    {
                        filePath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + block + "\\" + flatName + "\\" + serverName + "\\Clients\\" + panelName + "\\" + panelName + "_log.txt";
                    }

                    try
                    {
                        using (StreamReader sr = new StreamReader(filePath))
                        {
                            FormLogDisplay frmLogDis = new FormLogDisplay(block, flatName, sr.ReadToEnd());
                            frmLogDis.ShowDialog();
                        }
                    }
                    catch
                    {
                        Console.WriteLine(LanguageString.TheFileCouldNotBeRead);
                    }
                }
            }
        }
        private void dgvProjectMap_KeyUp(object sender, KeyEventArgs e)
        {
            // Space toggles the check box in the focused cell through the same routine a left
            // click uses.
            if (e.KeyCode == Keys.Space)
            {
                changeCheckBoxStatus(dgvProjectMap.CurrentCell.ColumnIndex);
            }
        }

        /// <summary>
        /// Inverts the clicked column's check box in every row, with a null value counted as
        /// unchecked and so becoming checked. The loop stops at the first row whose cell cannot be
        /// cast to a check box cell, such as a non-checkbox column.
        /// </summary>
        private void dgvProjectMap_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            foreach (DataGridViewRow row in dgvProjectMap.Rows)
            {
                try
                {
                    DataGridViewCheckBoxCell chkbox = (DataGridViewCheckBoxCell)row.Cells[e.ColumnIndex];
                    chkbox.Value = !(chkbox.Value != null && (bool)chkbox.Value);
                }
                catch (Exception)
                {
                    break;
                }
            }
        }
        #endregion
        /// <summary>
        /// The click arguments are kept in mouseButton and the detail controls are cleared before
        /// anything else. A right click inverts the clicked column from the clicked row down to the
        /// last row. For example, right-clicking row 3 flips rows 3 onward, and a header click (row
        /// -1) flips all rows. Any other button selects the row and toggles only the current cell.
        /// </summary>
        private void dgvProjectMap_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            mouseButton = e;
            cleanControlsItems();
            if (mouseButton.Button == MouseButtons.Right)
            {
                foreach (DataGridViewRow row in dgvProjectMap.Rows)
                {
                    if (mouseButton.RowIndex > row.Index)
                        continue;
                    try
                    {
                        DataGridViewCheckBoxCell chkbox = (DataGridViewCheckBoxCell)row.Cells[mouseButton.ColumnIndex];
                        chkbox.Value = !(chkbox.Value != null && (bool)chkbox.Value);
                    }
                    catch (Exception)
                    {
                        break;
                    }
                }
            }
            else
            {
                dgvProjeMapSelectedId = Convert.ToInt32(dgvProjectMap.CurrentRow.Cells["Id"].Value);
                fillProjeMapsItems(dgvProjeMapSelectedId);
                changeCheckBoxStatus(dgvProjectMap.CurrentCell.ColumnIndex);
            }
        }
        /// <summary>
        /// Works only when the cell's runtime type is DataGridViewCheckBoxCell. A null value is
        /// first set to false and then flipped to true. Any value whose text is neither "True" nor
        /// "False" is left unchanged.
        /// </summary>
        public void changeCheckBoxStatus(int cellId)
        {
            if (dgvProjectMap.Rows[dgvProjectMap.CurrentRow.Index].Cells[cellId].GetType().ToString() == "System.Windows.Forms.DataGridViewCheckBoxCell")
            {
                DataGridViewCheckBoxCell datagrdCell = new DataGridViewCheckBoxCell();
                datagrdCell = (DataGridViewCheckBoxCell)dgvProjectMap.Rows[dgvProjectMap.CurrentRow.Index].Cells[cellId];
                if (datagrdCell.Value == null)
                {
                    datagrdCell.Value = false;
                }
                switch (datagrdCell.Value.ToString())
                {
                    case "True":
                        datagrdCell.Value = false;
                        break;
                    case "False":
                        datagrdCell.Value = true;
                        break;
                }
            }
        }

        #region Source functions

        /// <summary>
        /// Opens and closes one SSH session with a 60-second timeout to see whether the panel is
        /// reachable. Any exception counts as unreachable. The timeout is written into the caller's
        /// ConnectionInfo and stays there.
        /// </summary>
        private bool sshConnectCheck(ConnectionInfo connectionInfo, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            try
            {
                connectionInfo.Timeout = TimeSpan.FromSeconds(60D);
                SshClient cSsh = new SshClient(connectionInfo);
                cSsh.Connect();
                if (cSsh.IsConnected)
                {
                    cSsh.Disconnect();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Copies only the regular files directly inside sourceDir into targetDir, creating the
        /// local folder first. Subdirectories and symbolic links are skipped, so the copy is not
        /// recursive. A timeOut of 0 or less means 60 seconds. An empty listing or any error is
        /// logged as a failure and returns false, and the finally block disconnects.
        /// </summary>
        private bool downloadDir(string sourceDir, string targetDir, ConnectionInfo connectionInfo, int timeOut, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;
            if (timeOut > 0)
                connectionInfo.Timeout = TimeSpan.FromSeconds((double)timeOut);
            else
                connectionInfo.Timeout = TimeSpan.FromSeconds(60D);


            SftpClient cSftp = new SftpClient(connectionInfo);
            addDownloadList(block + "-" + flatName, processTxt, Color.Black);

            try
            {
                if (!cSftp.IsConnected)
                    cSftp.Connect();

                if (!cSftp.IsConnected)
                    throw new Exception(_(LanguageString.CouldNotConnected));

                var items = cSftp.ListDirectory(sourceDir).ToList();
                if (items.Count == 0)
                    throw new Exception(LanguageString.FileNotFound);

                myFunc.LocalCheckAndCreateFolder(targetDir);

                foreach (var item in items)
                {
                    // A length of 0 is raised to 1 so the percentage division below never divides
                    // by zero. For example, 2048 of 8192 bytes gives 25.
                    long total = item.Length > 0 ? item.Length : 1;
                    cSftp.BufferSize = 4 * 1024; // bypass Payload error large files

                    if (!item.IsDirectory && !item.IsSymbolicLink)
                    {
                        using (var fileStream = new FileStream(Path.Combine(targetDir, item.Name), FileMode.Create))
                        {
                            cSftp.DownloadFile(item.FullName, fileStream, (bytesDownload) =>
                            {
                                int progressPercentage = (int)(((double)bytesDownload / total) * 100);
                            });

                        }
                    }
                }
                result = true;
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                return result;
            }
            catch (Exception ex)
            {
                result = false;
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                return result;
            }
            finally
            {
                if (cSftp != null)
                {
                    if (cSftp.IsConnected)
                    {
                        cSftp.Disconnect();
                    }
                }
            }
        }

        /// <summary>
        /// Downloads one remote file into the local folder of targetFilePath, under targetName when
        /// that is non-empty and under the source name otherwise. A timeOut of 0 or less means 60
        /// seconds. Any failure is logged and returns false.
        /// </summary>
        private bool downloadFile(string sourcefilePath, string targetFilePath, string targetName, ConnectionInfo connectionInfo, int timeOut, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            bool result = false;
            if (timeOut > 0)
                connectionInfo.Timeout = TimeSpan.FromSeconds((double)timeOut);
            else
                connectionInfo.Timeout = TimeSpan.FromSeconds(60D);

            SftpClient cSftp = new SftpClient(connectionInfo);
            addDownloadList(block + "-" + flatName, processTxt, Color.Black);

            try
            {
                if (!cSftp.IsConnected)
                    cSftp.Connect();

                if (!cSftp.IsConnected)
                    throw new Exception(LanguageString.CouldNotConnected);

                // Path methods use Windows separators, so the directory is turned back into a
                // remote path. For example, /data/app/x.db gives \data\app, which becomes
                // /data/app.
                var sourceFileDir = Path.GetDirectoryName(sourcefilePath).Replace("\\", "/");
                var sourceFilename = Path.GetFileName(sourcefilePath);

                // When the remote folder is missing it is created on the panel, but the step still
                // fails because the file cannot be there.
                if (!cSftp.Exists(sourceFileDir))
                {
                    panelCheckAndCreateFolder(sourceFileDir, cSftp, block, flatName, logFile, sourceFileDir + " Creating");                        
                    throw new Exception(LanguageString.FileNotFound);
                }
                // The file is found by exact name in its folder's listing, and its size is taken
                // from that entry.
                var fileInfo = cSftp.ListDirectory(sourceFileDir).SingleOrDefault(x => x.Name == sourceFilename);
                if (fileInfo == null)
                    throw new Exception(LanguageString.FileNotFound);

                //target directory will be created in downloadFile method
                var targetFileDir = Path.GetDirectoryName(targetFilePath).Replace("\\", "/");
                var targetFilename = sourceFilename;
                if (targetName.Length > 0)
                    targetFilename = targetName;

                myFunc.LocalCheckAndCreateFolder(targetFileDir);
                long total = fileInfo.Length > 0 ? fileInfo.Length : 1;
                cSftp.BufferSize = 4 * 1024; // bypass Payload error large files

                if (!fileInfo.IsDirectory && !fileInfo.IsSymbolicLink)
                {
                    using (var fileStream = new FileStream(Path.Combine(targetFileDir, targetFilename), FileMode.Create))
                    {
                        cSftp.DownloadFile(fileInfo.FullName, fileStream, (bytesDownload) =>
                        {
                            int progressPercentage = (int)(((double)bytesDownload / total) * 100);
                        });

                    }
                }
                result = true;
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                return result;
            }
            catch (Exception ex)
            {
                result = false;
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                return result;
            }
            finally
            {
                if (cSftp != null)
                {
                    if (cSftp.IsConnected)
                    {
                        cSftp.Disconnect();
                    }
                }
            }

        }
        private bool uploadFile(FileInfo file, string targetDir, string targetName, ConnectionInfo connectionInfo, int timeOut, string block, string flatName, StreamWriter logFile, string processTxt)
        {
            targetDir = targetDir.Replace("\\", "/");
            bool result = false;
            if (timeOut > 0)
                connectionInfo.Timeout = TimeSpan.FromSeconds((double)timeOut);
            else
                connectionInfo.Timeout = TimeSpan.FromSeconds(60D);

            SftpClient cSftp = new SftpClient(connectionInfo);
            addDownloadList(block + "-" + flatName, processTxt, Color.Black);

            try
            {
                if (!cSftp.IsConnected)
                    cSftp.Connect();

                if (!cSftp.IsConnected)
                    throw new Exception(LanguageString.CouldNotConnected);
                var targetFilename = file.Name;
                // A file named logo.png always goes to the panel's logo folder whatever targetDir
                // says. The check uses the source name, before any targetName override.
                if (targetFilename == "logo.png")
                    targetDir = "/mnt/sdcard/smarthome/images/logo/";
                if (targetName.Length > 0)
                    targetFilename = targetName;
                if (!myFunc.CheckMd5Sum(file.FullName, targetDir + targetFilename, cSftp.ConnectionInfo))
                {
                    // The folder is created if needed and then checked again, so a creation
                    // failure surfaces as a clear error before any bytes are sent.
                    panelCheckAndCreateFolder(targetDir, cSftp, block, flatName, logFile, targetDir + LanguageString.Creating);

                    if (!cSftp.Exists(targetDir))
                    {
                        throw new Exception(_(LanguageString.NotCreatingDirectory) + targetDir);
                    }
                    long total = file.Length > 0 ? file.Length : 1;
                    cSftp.BufferSize = 8 * 1024; // bypass Payload error large files
                    // Changing into targetDir lets the upload use just the file name. The true
                    // argument overwrites an existing remote file.
                    cSftp.ChangeDirectory(targetDir);
                    using (var fileStream = new System.IO.FileStream(file.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                    {
                        cSftp.UploadFile(fileStream, targetFilename, true, (byteUpload) =>
                        {
                            int progressPercentage = (int)(((double)byteUpload / total) * 100);
                        });
                    }
                }
                result = true;
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt, false);
                return result;
            }
            catch (Exception ex)
            {
                writeProcessLogFile(logFile, block + "-" + flatName, processTxt + " : " + ex.Message, true);
                result = false;
                return result;
            }
            finally
            {
                if (cSftp != null)
                {
                    if (cSftp.IsConnected)
                    {
                        cSftp.Disconnect();
                    }
                }
            }
        }

        #endregion

    }
}
