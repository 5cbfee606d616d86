/*
 * Edits one project row's network settings, asks the user for the files that checked actions need,
 * and runs the per-row processing on worker threads. fillProjeMapsItems copies one Project
 * database row into text boxes and keeps extra values in their Tag properties;
 * btnIPConfigSet_Click reads those tags to prefill a dialog, then writes the result to a
 * config.json file, the database and the grid. uploadPanel passes each grid row to
 * checkUpdateExist, which shows a file or folder dialog once per kind of checked action, and then
 * opens a prompt form modally. mainFunctionStart starts processStart on a background thread, which
 * runs processFunctionsStart for every row with a checked action, in parallel or in sequence,
 * waits for all of them and closes the prompt. The selection flags and path fields carry the
 * user's choices from the dialogs to the processing step.
 */
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using PanelConfigurator.Code;
using PanelConfigurator.Code.Shit;
using PanelConfigurator.Langs;
using SshCommons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormPanelUpload : Form, IStartStoppable
    {

        /// <summary>
        /// Expects fillProjeMapsItems to have run for the selected row: txtOldIP.Tag holds the
        /// stored new IP, txtNotes.Tag the change flag and txtResidanceBlockName.Tag the isServer
        /// value. A null Tag throws here and ends in the catch's message box.
        /// </summary>
        private void btnIPConfigSet_Click(object sender, EventArgs e)
        {
            try
            {
                FormSetIPConfig frmIPConfig = new FormSetIPConfig();
                // inspect tags
                frmIPConfig.txtEthIp.Text = txtOldIP.Text;
                frmIPConfig.txtNewIP.Text = txtOldIP.Tag.ToString();
                // A numeric value above zero in the stored ChangeIP tag checks the box; "0" leaves
                // it unchecked.
                frmIPConfig.cbChangeIP.Checked = (myFunc.getNumeric(txtNotes.Tag.ToString()) > 0);
                //

                string configFilePath = "";
                // The isServer tag picks the path. For project P, block B, flat F and server S, a
                // server resolves to ProjectsDirectory + "P\B\F\S\smarthome\config\config.json",
                // while client C resolves to "P\B\F\S\Clients\C\smarthome\config\config.json".
                if (myFunc.getBool(txtResidanceBlockName.Tag.ToString()))
                {
                    configFilePath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text +
                                                                "\\" + txtServerName.Text + "\\smarthome\\config\\config.json";
                }
                else
                {
                    configFilePath = myDefs.ProjectsDirectory + myDefs.MainForm.selectedProjeName + "\\" + txtResidanceBlockName.Text + "\\" + txtResidanceName.Text +
                                                                "\\" + txtServerName.Text + "\\Clients\\" + txtClientName.Text + "\\smarthome\\config\\config.json";
                }

                // When the file exists, its values replace the dialog's defaults, including EthIp,
                // which overrides the old IP copied above.
                if (File.Exists(configFilePath))
                {
                    ConfigObject jsObject = null;
                    using (StreamReader sr = new StreamReader(configFilePath))
                    {
                        var json = sr.ReadToEnd();
                        jsObject = JsonConvert.DeserializeObject<ConfigObject>(json);
                        frmIPConfig.cmbEthMode.SelectedIndex = jsObject.EthMode;
                        frmIPConfig.txtEthNetmask.Text = jsObject.EthNetmask;
                        frmIPConfig.txtEthGateway.Text = jsObject.EthGateway;
                        frmIPConfig.txtEthDNS.Text = jsObject.EthDNS;
                        frmIPConfig.txtEthIp.Text = jsObject.EthIp;
                    }
                }
                // When config.json is absent, the dialog opens with only the tag values, and
                // pressing OK writes nothing to disk or the database because the save below checks
                // for the same file.
                DialogResult result = frmIPConfig.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (File.Exists(configFilePath))
                    {
                        // The file is read again after the dialog closes. Only mode, netmask,
                        // gateway and DNS are replaced, so EthIp keeps the value stored on disk.
                        ConfigObject jsObject = null;
                        using (StreamReader sr = new StreamReader(configFilePath))
                        {
                            var json = sr.ReadToEnd();
                            jsObject = JsonConvert.DeserializeObject<ConfigObject>(json);
                            jsObject.EthMode = frmIPConfig.cmbEthMode.SelectedIndex;
                            jsObject.EthNetmask = frmIPConfig.txtEthNetmask.Text;
                            jsObject.EthGateway = frmIPConfig.txtEthGateway.Text;
                            jsObject.EthDNS = frmIPConfig.txtEthDNS.Text;
                        }
                        //
                        FileInfo file = new FileInfo(configFilePath);
                        file.Directory.Create();
                        //
                        string resultJson = JsonConvert.SerializeObject(jsObject, Formatting.Indented);
                        // The file is overwritten with indented JSON before the database is
                        // touched. An exception after this point leaves the new file in place,
                        // even if the database and grid updates did not happen.
                        File.WriteAllText(configFilePath, resultJson);
                        myDefs.dbProject.Open();
                        if (frmIPConfig.txtNewIP.Text.Length > 8)
                        {
                            myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "NewIP", frmIPConfig.txtNewIP.Text);
                            // The grid cell is set together with the database so the row shows the
                            // change without a reload. This needs a selected row, and
                            // dgvProjeMapSelectedId must be the Id of that same row.
                            dgvProjectMap.SelectedRows[0].Cells["New_IP"].Value = frmIPConfig.txtNewIP.Text;
                        }
                        else
                        {
                            myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "NewIP", "");
                            dgvProjectMap.SelectedRows[0].Cells["New_IP"].Value = "";
                        }
                        myDefs.dbProject.ProjeDBUpdate(dgvProjeMapSelectedId, "ChangeIp", frmIPConfig.cbChangeIP.Checked? "1" : "0");
                        dgvProjectMap.SelectedRows[0].Cells["ChangeIp"].Value = frmIPConfig.cbChangeIP.Checked? "1" : "0";
                        myDefs.dbProject.Close();
                        // The tags are updated so that reopening the dialog prefills it with what
                        // was just saved.
                        txtOldIP.Tag = frmIPConfig.txtNewIP.Text;
                        txtNotes.Tag = frmIPConfig.cbChangeIP.Checked? 1 : 0;
                        MessageBox.Show(Langs.LanguageString.Save, Langs.LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure in reading, deserializing, writing or updating the database ends
                // here as a single error message.
                MessageBox.Show(myFunc._(Langs.LanguageString.ErrorDoublePoint) + ex.Message, Langs.LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The integer id is joined directly into the SQL text. If no row matches, Rows[0] throws
        /// and the catch shows the message, leaving the text boxes unchanged.
        /// </summary>
        public void fillProjeMapsItems(int id)
        {
            String sql = "select * from Project where Id=" + id;
            DataTable dtLocal = myDefs.dbProject.dtfill(sql);
            //merge data from datatable
            try
            {
                DataRow dr = dtLocal.Rows[0];
                // A database NULL comes back as DBNull rather than null, and its ToString is an
                // empty string, so such fields become empty text.
                txtResidanceBlockName.Text = dr["BlockName"] != null ? dr["BlockName"].ToString() : "";
                txtResidanceName.Text = dr["FlatName"] != null ? dr["FlatName"].ToString() : "";
                txtServerName.Text = dr["ServerName"] != null ? dr["ServerName"].ToString() : "";
                txtClientName.Text = dr["PanelName"] != null ? dr["PanelName"].ToString() : "";
                txtOldIP.Text = dr["OldIP"] != null ? dr["OldIP"].ToString() : "";
                // The NewIP and ChangeIP values sit in Tag properties, not in visible text, and
                // btnIPConfigSet_Click reads them from there.
                txtOldIP.Tag = dr["NewIP"] != null ? dr["NewIP"].ToString() : "";
                txtNotes.Text = dr["Notes"] != null ? dr["Notes"].ToString() : "";
                txtNotes.Tag = dr["ChangeIP"] != null ? dr["ChangeIP"].ToString() : "0";

                // The raw isServer value is stored as an object, and btnIPConfigSet_Click later
                // turns it into a bool through its string form.
                txtResidanceBlockName.Tag = dr["isServer"];
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorWhileFillingResidanceItems + ex.Message));
            }
        }
        #region PanelUpload
        private void btnUploadPanel_Click(object sender, EventArgs e)
        {
            uploadPanel();
        }
        /// <summary>
        /// Clearing the flags first makes every upload ask for its files again. The loop stops at
        /// the first row where a dialog was cancelled, yet the prompt opens either way, with main
        /// set so it can call back into this form.
        /// </summary>
        private void uploadPanel()
        {
            // clean isSeleteds
            cleanIsSelecteds();
            //
            lvProcessList.Items.Clear();
            foreach (DataGridViewRow dataGridViewRow in dgvProjectMap.Rows)
            {
                // check is must bee something to update for this residance
                checkUpdateExist(dataGridViewRow);
                if (isExit)
                {
                    break;
                }
            }
            frmPrompt = new PrompUploadPanels();
            frmPrompt.main = this;
            frmPrompt.ShowDialog();
        }

        /// <summary>
        /// Of these flags, checkUpdateExist tests the update service, keyboard, firmware and log
        /// flags to decide whether a dialog is still needed.
        /// </summary>
        private void cleanIsSelecteds()
        {
            isPelvevelAPKSelected = false;
            isUpdateServiceAPKSelected = false;
            isSIPAPKSelected_Csip = false;
            isFIRMWARESelected = false;
            isKEYBOARDAPKSelected = false;
            isLogFolderSelected = false;
            isUIAPKSelected = false;
            isUILancherAPKSelected = false;
        }

        /// <summary>
        /// Every column from checkProcessStartIndex to the end is cast to a checkbox cell, so any
        /// other cell type there throws InvalidCastException. Because a flag stays true once a file
        /// is chosen, later rows with the same action reuse the first row's path and get no dialog.
        /// </summary>
        private void checkUpdateExist(DataGridViewRow dataGridViewRow)
        {
            isExit = false;
            // check atcion list
            for (int i = checkProcessStartIndex; i < dgvProjectMap.Columns.Count; i++)
            {
                Type columnType = dataGridViewRow.Cells[i].GetType();
                //Column is DataGridViewCheckBoxColumn ?
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dataGridViewRow.Cells[i];

                // A null value counts as unchecked; any other value must be a bool for the cast to
                // work.
                if (cell.Value != null && (bool)cell.Value)
                {
                    switch (dgvProjectMap.Columns[i].Name)
                    {
                        case "updateServiceAPK":
                            // The dialog repeats until a valid file is chosen or the user cancels.
                            // Cancel sets isExit, which ends this scan and the row loop in
                            // uploadPanel.
                            while (!isUpdateServiceAPKSelected)
                            {
                                OpenFileDialog ofd = new OpenFileDialog();
                                ofd.InitialDirectory = myDefs.DefApkFiles;
                                ofd.Title = myFunc._("Select UpdateService APK File");
                                ofd.Filter = "APK Files (*.apk)|*.apk";
                                DialogResult result = ofd.ShowDialog();
                                // Paths with a space are rejected: "C:\My Apks\a.apk" fails and
                                // shows the message below, then the dialog opens again. Any result
                                // other than OK or Cancel also falls through to that message.
                                if (result == DialogResult.OK && !ofd.FileName.Contains(" "))
                                {
                                    isUpdateServiceAPKSelected = true;
                                    updateServiceAPKPath = ofd.FileName;
                                    break;
                                }
                                else if (result == DialogResult.Cancel)
                                {
                                    isUpdateServiceAPKSelected = false;
                                    isExit = true;
                                    break;
                                }
                                MessageBox.Show(ofd.FileName + "\n\n" + myFunc._(LanguageString.DirectoryDoesntContainsSpace));
                            }
                            break;
                        case "keyboardAPK":
                            while (!isKEYBOARDAPKSelected)
                            {
                                OpenFileDialog ofd = new OpenFileDialog();
                                ofd.InitialDirectory = myDefs.DefApkFiles;
                                ofd.Title = myFunc._("Select Keyboard APK File");
                                ofd.Filter = "APK Files (*.apk)|*.apk";
                                DialogResult result = ofd.ShowDialog();
                                if (result == DialogResult.OK && !ofd.FileName.Contains(" "))
                                {
                                    isKEYBOARDAPKSelected = true;
                                    keyboardFilesPath = ofd.FileName;
                                    break;
                                }
                                else if (result == DialogResult.Cancel)
                                {
                                    isKEYBOARDAPKSelected = false;
                                    isExit = true;
                                    break;
                                }
                                MessageBox.Show(ofd.FileName + "\n\n" + myFunc._(LanguageString.DirectoryDoesntContainsSpace));
                            }
                            break;
                        case "installFirmware":
                            // A firmware folder is accepted only if it holds all four files:
                            // update.zip, u-boot.bin, uImage and uImage_recovery.
                            while (!isFIRMWARESelected)
                            {
                                FolderBrowserDialog fbd = new FolderBrowserDialog();
                                fbd.Description = myFunc._(LanguageString.SelectFIRMWAREFilesFolder);
                                fbd.ShowNewFolderButton = false;
                                fbd.RootFolder = Environment.SpecialFolder.MyComputer;
                                DialogResult result = fbd.ShowDialog();
                                if (result == DialogResult.OK && !fbd.SelectedPath.Contains(" "))
                                {
                                    FileInfo update_zip = new FileInfo(fbd.SelectedPath + @"\update.zip");
                                    FileInfo u_boot_bin = new FileInfo(fbd.SelectedPath + @"\u-boot.bin");
                                    FileInfo uImage = new FileInfo(fbd.SelectedPath + @"\uImage");
                                    FileInfo uImage_recovery = new FileInfo(fbd.SelectedPath + @"\uImage_recovery");
                                    if (update_zip.Exists && u_boot_bin.Exists && uImage.Exists && uImage_recovery.Exists)
                                    {
                                        isFIRMWARESelected = true;
                                        firmwareFilesPath = fbd.SelectedPath;
                                        break;
                                    }
                                    else
                                    {
                                        isFIRMWARESelected = false;
                                        MessageBox.Show(myFunc._(LanguageString.FirmwareFilesNotExists));
                                        // If a file is missing, continue skips the space warning
                                        // below and reopens the folder dialog.
                                        continue;
                                    }
                                }
                                else if (result == DialogResult.Cancel)
                                {
                                    isFIRMWARESelected = false;
                                    isExit = true;
                                    break;
                                }
                                MessageBox.Show(fbd.SelectedPath + "\n\n" + myFunc._(LanguageString.DirectoryDoesntContainsSpace));
                            }
                            break;
                        case "logPanel":
                            // A log folder needs no particular contents; it only has to be chosen
                            // and contain no space.
                            while (!isLogFolderSelected)
                            {
                                FolderBrowserDialog fbd = new FolderBrowserDialog();
                                fbd.Description = myFunc._(LanguageString.SelectProjectLogOutputFolder);
                                DialogResult result = fbd.ShowDialog();
                                if (result == DialogResult.OK && !fbd.SelectedPath.Contains(" "))
                                {
                                    isLogFolderSelected = true;
                                    logFolderPath = fbd.SelectedPath;
                                    break;
                                }
                                else if (result == DialogResult.Cancel)
                                {
                                    isLogFolderSelected = false;
                                    isExit = true;
                                    break;
                                }
                                MessageBox.Show(fbd.SelectedPath + "\n\n" + myFunc._(LanguageString.DirectoryDoesntContainsSpace));
                            }
                            break;
                    }
                }

                // Once a dialog is cancelled, the remaining columns of this row are not checked.
                if (isExit)
                {
                    return;
                }
            }
        }
        public void mainFunctionStart()
        {
            // A width of -2 is the ListView value that sizes the second column automatically.
            lvProcessList.Columns[1].Width = -2;
            // processStart runs on its own thread, and its handle is kept in thMainFunctionThread.
            thMainFunctionThread = new Thread(processStart);
            thMainFunctionThread.Name = "thMainFunctionThread->processStart";
            thMainFunctionThread.Start();
        }
        public void processStart()
        {
            try
            {
                Stopwatch sw = Stopwatch.StartNew();
                // threadAll is cleared so the Join loop below waits only for threads started in
                // this run.
                threadAll.Clear();
                // The grid is only read and written on the UI thread through Invoke. In sequential
                // mode, the rows are collected inside this delegate and processFunctionsStart runs
                // for them one after another on this worker thread afterwards.
                List<DataGridViewRow> seqRows = new List<DataGridViewRow>();
                // All grid reads and writes, and the chkSeq check, happen inside this single
                // Invoke on the UI thread. In parallel mode the row threads start from inside the
                // delegate.
                this.Invoke((MethodInvoker)delegate
                {
                    for (int i = 0; i < dgvProjectMap.Rows.Count; i++)
                    {
                        // Every row's progress is reset to 0 before any work starts, including
                        // rows that will be skipped.
                        dgvProjectMap.Rows[i].Cells["Progress"].Value = 0;
                    }
                    for (int i = 0; i < dgvProjectMap.Rows.Count; i++)
                    {
                        DataGridViewRow dataGridViewRow = dgvProjectMap.Rows[i];
                        bool isChecked = false;
                        // A row qualifies if any checkbox column from checkProcessStartIndex
                        // onward is checked. The first checked cell is enough.
                        for (int j = checkProcessStartIndex; j < dgvProjectMap.Columns.Count; j++)
                        {
                            DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dataGridViewRow.Cells[j];
                            if (cell.Value != null && (bool)cell.Value)
                            {
                                isChecked = true;
                                break;
                            }
                        }

                        if (!isChecked)
                        {
                            continue;
                        }

                        if (chkSeq.Checked)
                        {
                            seqRows.Add(dataGridViewRow);
                        }
                        else
                        {
                            ParameterizedThreadStart start = new ParameterizedThreadStart(processFunctionsStart);
                            Thread th = new Thread(start);
                            th.Name = "processFunctionsStart";
                            threadAll.Add(th);
                            th.Start(dataGridViewRow);
                        }
                    }
                });
                // In sequential mode each row finishes before the next one starts, and all of them
                // run on this worker thread after the Invoke has returned.
                foreach (DataGridViewRow seqRow in seqRows)
                {
                    processFunctionsStart(seqRow);
                }
                // In sequential mode threadAll is empty and this loop does nothing. In parallel
                // mode it blocks until every row thread has ended.
                for (int i = 0; i < threadAll.Count; i++)
                {
                    threadAll[i].Join();
                }
                // The prompt was opened with ShowDialog in uploadPanel, so closing it on the UI
                // thread ends that modal call.
                this.Invoke((MethodInvoker)delegate { frmPrompt.Close(); });
                // Only these four flags are reset here; the keyboard and log flags keep their
                // values until uploadPanel calls cleanIsSelecteds again.
                isFIRMWARESelected = false;
                isPelvevelAPKSelected = false;
                isSIPAPKSelected_Csip = false;
                isUpdateServiceAPKSelected = false;
                addDownloadList(myFunc._(LanguageString.FINISH), myFunc._(LanguageString.MigraitonFunctionsComplatedForAllResidance), Color.Black);
                // The elapsed time is shown with one or two decimals, so 12.3 seconds prints as
                // "12.3" and 12.346 seconds as "12.35".
                MessageBox.Show(myFunc._(LanguageString.MigraitonFunctionsComplatedForAllResidance) + "\n" + myFunc._(LanguageString.TotalPRocessingTimeFoublPoint) + sw.Elapsed.TotalSeconds.ToString("0#.0#") + " Second", LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception during processing is shown as full exception text with the
                // Information icon. The prompt, flags and finish entry are then left as they were
                // when the exception was thrown.
                MessageBox.Show(ex.ToString(), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
