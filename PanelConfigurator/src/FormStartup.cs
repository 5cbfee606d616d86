/*
 * Shows the panel's start-up job list and lets the user add, edit and delete its entries. On Load,
 * checkOnStartJob makes sure Settings names a Jobs row for the list. fillDgvOnStartUpValues then
 * reads that id, and fillImageController rebuilds lvKontroller, tagging each item with its Job id.
 * A click stores that id in lastId. The delete handlers act on lastId inside one SQLite
 * transaction that removes the Job row, clears device data and rewrites the Jobs array, and then
 * they reload the list. Editing and adding go through the modal frmJobAction, and the list is
 * rebuilt from jobsId when it returns OK. The fields jobsId, jobsValue and lastId are the state
 * these steps share.
 */
using nortalio.controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.Langs;
using PanelConfigurator.Objects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Settings screen listing the jobs run at panel start-up. The list comes from one Jobs row
    /// whose Value is a JSON array of Job ids. That row's id is stored in Settings under
    /// OnBootJobsId.
    /// </summary>
    public class FormStartup : Form
    {
        /// <summary>
        /// Set once by the constructor. The dialogs opened below take their ResidanceInfo from
        /// ShitLib.getResidanceInfo rather than from this field.
        /// </summary>
        ResidanceInfo _residanceInfo = null;
        /// <summary>
        /// Id of the Jobs row holding the start-up list. It stays 0 until fillImageController runs,
        /// and btnNew_Click does nothing while it is 0.
        /// </summary>
        int jobsId = 0;
        /// <summary>
        /// JSON array text of Job ids, such as "[12,15,20]". It is refreshed from the database on
        /// every load and every delete.
        /// </summary>
        string jobsValue = "";


        /// <summary>
        /// Holds the id of the last job added by fillImageController. The delete and setup methods
        /// use their own locals of the same name.
        /// </summary>
        int jobId = 0;
        /// <summary>
        /// Type of the job being edited. fillControlsItems reads it and hands it to frmJobAction.
        /// </summary>
        int jobType = 0;
        /// <summary>
        /// Raw Parameters text of the job being edited, handed to frmJobAction unchanged.
        /// </summary>
        string jobParameter = "";

        /// <summary>
        /// Job id of the item last clicked in the list, or last chosen by Delete Selected. Every delete path returns early while it is
        /// 0.
        /// </summary>
        int lastId = 0;

        /// <summary>
        /// Only stores its argument and builds the controls. The list stays empty until the Load
        /// event runs FormStartup_Load.
        /// </summary>
        public FormStartup(ResidanceInfo residanceInfo)
        {
            _residanceInfo = residanceInfo;
            InitializeComponent();
        }
        /// <summary>
        /// Rebuilds the list view from the Jobs row with the given id. It sets jobsId first, even
        /// when no such row exists.
        /// </summary>
        private void fillImageController(int mBootJobsId)
        {
            jobsId = mBootJobsId;
            string command = "select * from Jobs where Id=" + mBootJobsId.ToString();
            // When no Jobs row has this id, the loop below never runs. The list view then keeps
            // its previous items, and jobsValue keeps its previous text.
            DataTable dtCamera = myDefs.dbResidence.dtfill(command);
            // Writes the number of matching Jobs rows to the console. It does not affect the list.
            Console.WriteLine("Items Count" + dtCamera.Rows.Count.ToString());
            foreach (DataRow dr in dtCamera.Rows)
            {
                jobsValue = dr["Value"].ToString();
                // Turns the JSON array into an SQL list: "[12,15]" becomes "(12,15)". An empty
                // "[]" becomes "()", which SQLite accepts and which matches no rows.
                string command1 = "Select * from Job Where Id in " + jobsValue.Replace("[", "(").Replace("]", ")");
                // The IN list is a textual rewrite of the stored JSON, so it forms valid SQL only
                // while Value is a plain array of numbers.
                DataTable dtJobs = myDefs.dbResidence.dtfill(command1);

                // A new ImageList is built on each rebuild, so icon indexes start at 0 again and
                // refer only to the images added in this pass.
                ImageList imageListCameraView = new ImageList();
                imageListCameraView.ImageSize = new Size(16, 16);
                imageListCameraView.ColorDepth = ColorDepth.Depth8Bit;
                // Clear also removes columns. Because it runs once per Jobs row, only the last
                // row's jobs stay visible.
                lvKontroller.Clear();
                // No View is set in InitializeComponent, so the list view uses its default
                // large-icon view, which draws from LargeImageList.
                lvKontroller.LargeImageList = imageListCameraView;
                // The final icon size is 32x32. ImageSize must be set before any image is added,
                // because changing it on a filled ImageList drops its images.
                imageListCameraView.ImageSize = new Size(32, 32);

                // Rows come in the order the query returns them. The IN list does not impose the
                // order of the JSON array.
                foreach (DataRow drJobs in dtJobs.Rows)
                {
                    string parameters = drJobs["Parameters"].ToString();
                    // The jobId field is overwritten for each row, so after the loop it holds the
                    // id of the last job listed.
                    jobId = Convert.ToInt32(drJobs["Id"].ToString());
                    // This local hides the jobType field. That field is set only by
                    // fillControlsItems.
                    int jobType = Convert.ToInt32(drJobs["Type"].ToString());
                    // The job's Name is the text the item finally shows, for every job type.
                    string jobName = drJobs["Name"].ToString();

                    // Parameters is deserialized for every job, even log and signage jobs that
                    // never read it. Text that is not valid JSON makes this throw and stops the
                    // rebuild. When the call comes through fillDgvOnStartUpValues or
                    // fillControlsItems, their catch turns that into a message box.
                    cJobDevice jobDevice = JsonConvert.DeserializeObject<cJobDevice>(parameters);
                    // Stays unloaded for log and signage jobs. Only the device branch fills it.
                    cDevice device = new cDevice();

                    // Log and signage jobs have no device, so they take the fixed
                    // ResourceJobsShowLog icon. If that file is missing, no image is added.
                    if (jobType == cJobStructs.JobsShowLog || jobType == cJobStructs.JobsShowLogFilter || jobType == cJobStructs.DigitalSignage)
                    {
                        // The asset id comes from the ResourceJobsShowLog enum value, so every log
                        // and signage job looks up the same ResourcesAssets row.
                        command = "Select type from ResourcesAssets where Id=" + (int)cResourcecAssets.enumResourcesAssets.ResourceJobsShowLog;
                        DataTable dtWithType = myDefs.dbResidence.dtfill(command);
                        // A missing ResourcesAssets row (Rows[0]), an out-of-range imageType or a
                        // failed icon load is swallowed, so the job is still listed.
                        try
                        {
                            int imageType = myFunc.getNumeric(dtWithType.Rows[0]["type"].ToString());
                            string fileName = cResourcecAssets.GetFileName((int)cResourcecAssets.enumResourcesAssets.ResourceJobsShowLog);
                            // The path is the LOCAL_IMAGE_PATH entry chosen by the asset's type,
                            // followed by the asset's file name. For example, an imageType of 1
                            // picks the second entry of the array.
                            string fullPath = cResourcecAssets.LOCAL_IMAGE_PATH[imageType] + fileName;
                            if (File.Exists(fullPath))
                            {
                                imageListCameraView.Images.Add(cResourcecAssets.GetIcon(fullPath));
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // The icon index is the last image added so far. When no image was added
                        // for this job, the item shows the previous job's icon, or none (-1) if it
                        // is the first.
                        ListViewItem lvi = new ListViewItem(jobName, imageListCameraView.Images.Count - 1);
                        // The Tag holds the Job id as a boxed int. The click and delete handlers
                        // cast it back or read it through ToString.
                        lvi.Tag = jobId;
                        lvKontroller.Items.Add(lvi);
                    }
                    else
                    {
                        // For device jobs, Parameters is expected to be cJobDevice JSON carrying
                        // deviceId.
                        device.load(myDefs.dbResidence, Convert.ToInt32(jobDevice.deviceId));

                        // The icon row is looked up by the device's iconResourcesId, so devices
                        // with the same iconResourcesId read the same asset row.
                        command = "Select type from ResourcesAssets where Id=" + device.iconResourcesId.ToString();
                        DataTable dtWithType = myDefs.dbResidence.dtfill(command);

                        try
                        {
                            // When a device's iconResourcesId has no ResourcesAssets row, Rows[0]
                            // throws here. That skips both icon branches, so no image is added for
                            // this job.
                            int imageType = myFunc.getNumeric(dtWithType.Rows[0]["type"].ToString());
                            // iconResourcesId goes through ToString and getNumeric before
                            // GetFileName, in the same way imageType is read above.
                            string fileName = cResourcecAssets.GetFileName(myFunc.getNumeric(device.iconResourcesId.ToString()));
                            string fullPath = cResourcecAssets.LOCAL_IMAGE_PATH[imageType] + fileName;
                            // When the asset file is absent, the icon falls back to the generic
                            // image for the device's object type.
                            if (File.Exists(fullPath))
                            {
                                imageListCameraView.Images.Add(cResourcecAssets.GetIcon(fullPath));
                            }
                            else
                            {
                                // objectType goes through the same ToString and getNumeric step
                                // before it chooses the fallback image.
                                int objType = myFunc.getNumeric(device.objectType.ToString());
                                // The fallback is added when the asset file is absent. A device
                                // job whose asset row exists therefore gets an image of its own in
                                // either branch, unless one of these calls throws.
                                imageListCameraView.Images.Add(myFunc.getObjectImage(objType));
                            }
                        }
                        catch (Exception)
                        {
                        }

                        // The item is created with the device name, but the next lines replace its
                        // text with the job name.
                        ListViewItem lvi = new ListViewItem(device.name.ToString(), imageListCameraView.Images.Count - 1);
                        // This is the same boxed int Tag as in the log branch, so the handlers
                        // treat both kinds of item alike.
                        lvi.Tag = jobId;
                        lvi.Text = jobName;
                        lvKontroller.Items.Add(lvi);
                    }
                }
                // Redraws the control after its items and image list have changed.
                lvKontroller.Refresh();
                // The list is left without checkboxes and with every item unchecked.
                chkAllOnStartUpValues.Checked = false;
                // Checkboxes are turned off, so the Checked resets below do not show on screen.
                lvKontroller.CheckBoxes = false;
                foreach (ListViewItem lvi in lvKontroller.Items)
                {
                    lvi.Checked = false;
                }
            }
        }
        private void LvKontroller_Click(object sender, EventArgs e)
        {
            // Only a click that leaves an item selected updates lastId. A click on empty space
            // keeps the id from the previous click, and Delete then still targets that job.
            if (lvKontroller.SelectedItems.Count > 0)
            {
                // The Tag must be a boxed int, as set in fillImageController. A Tag of any other
                // type makes this cast throw.
                lastId = (int)lvKontroller.SelectedItems[0].Tag;
            }
        }
        /// <summary>
        /// Reads OnBootJobsId from Settings and reloads the list. An empty or non-numeric setting
        /// goes through myFunc.getNumeric before it is used as the Jobs id.
        /// </summary>
        public void fillDgvOnStartUpValues()
        {
            // Any exception from the settings read or from fillImageController lands in the catch
            // below. The caller sees a message box instead of the exception.
            try
            {
                string command = "SELECT * from Settings";
                DataTable dt = myDefs.dbResidence.dtfill(command);
                // getTableValueFromKey looks up the OnBootJobsId key in the Settings rows just
                // read, and its text becomes the Jobs id.
                int mBootJobsId = myFunc.getNumeric(
                    myFunc.getTableValueFromKey(dt, "OnBootJobsId")
                    );
                // The whole list is rebuilt from this id. fillImageController also stores it in
                // jobsId for later adds, edits and deletes.
                fillImageController(mBootJobsId);
            }
            catch (Exception ex)
            {
                // The localized prefix is joined with the exception's message.
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingTheScenarioDevices) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens frmJobAction to edit the Job with this id. The list is reloaded only when the
        /// dialog returns OK.
        /// </summary>
        public void fillControlsItems(int id)
        {
            try
            {
                string command = "select * from Job where Id=" + id.ToString();
                DataTable dt = myDefs.dbResidence.dtfill(command);

                // Rows[0] throws when the Job row no longer exists. The catch below turns that
                // into a message box.
                jobType = Convert.ToInt32(dt.Rows[0]["Type"].ToString());
                // Parameters is passed on as stored text, and frmJobAction receives it unparsed.
                jobParameter = dt.Rows[0]["Parameters"].ToString();

                // The dialog gets a ResidanceInfo from ShitLib.getResidanceInfo, not the one
                // passed to this form's constructor.
                ResidanceInfo residanceInfo = ShitLib.getResidanceInfo();
                // Besides the job's own id, type and parameters, the dialog receives the start-up
                // list's Jobs id and its current JSON text, and this form as the fourth argument.
                frmJobAction frmJobAction
                    = new frmJobAction(cEnums.JOB_COMING_FROM_STARTUP, null, null, this, null, null, jobsId, jobsValue, id, jobType, jobParameter, residanceInfo);
                // The list is rebuilt from jobsId, not from Settings, and only after OK. Cancel or
                // any other result leaves the list as it was.
                if (frmJobAction.ShowDialog() == DialogResult.OK)
                {
                    fillImageController(jobsId);
                }

            }
            catch (Exception ex)
            {
                // This message uses the ...Item prefix, unlike the list-load failure in
                // fillDgvOnStartUpValues.
                MessageBox.Show(myFunc._(LanguageString.ThereIsAProblemFillingTheScenarioDevicesItem) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Raised when an item is activated, by default on double-click or Enter. It reads the Tag
        /// through ToString and getNumeric instead of casting it as LvKontroller_Click does.
        /// </summary>
        private void LvKontroller_ItemActivate(object sender, EventArgs e)
        {
            if (lvKontroller.SelectedItems.Count > 0)
            {
                fillControlsItems(myFunc.getNumeric(lvKontroller.SelectedItems[0].Tag.ToString()));
            }
        }
        /// <summary>
        /// Makes sure a start-up Jobs row exists. When OnBootJobsId is empty, this creates an
        /// "OnStartJob" row with an empty "[]" list and points the setting at it.
        /// </summary>
        private void checkOnStartJob()
        {
            DataTable dtMasterUnit = myDefs.dbResidence.dtfill("SELECT * from Settings");
            // The result goes through ToString, and only an exactly empty string counts as unset.
            string str = myFunc.getTableValueFromKey(dtMasterUnit, "OnBootJobsId").ToString();
            // A non-empty setting is kept as it stands. A value that names no Jobs row is not
            // repaired here, and on first load it leaves the list empty.
            if (str == "")
            {
                // This is a separate connection from myDefs.dbResidence, so the insert, id lookup
                // and settings update commit together.
                SQLiteConnection myConnection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                SQLiteTransaction myTransaction = null;
                SQLiteCommand myCommand = null;

                myConnection.Open();

                // The transaction is opened before the insert, so MAX(Id) below reads the new row
                // on the same connection.
                myTransaction = myConnection.BeginTransaction();

                myCommand = myConnection.CreateCommand();
                myCommand.Transaction = myTransaction;

                // Values are bound as parameters. Visibility and ViewOrder are sent as the text
                // "1".
                myCommand.CommandText
                        = " INSERT INTO Jobs (Name,Value, Visibility,ViewOrder) VALUES  (@Name,@Value,@Visibility,@ViewOrder)";
                myCommand.Parameters.AddWithValue("@Name", "OnStartJob");
                myCommand.Parameters.AddWithValue("@Value", "[]");
                myCommand.Parameters.AddWithValue("@Visibility", "1");
                myCommand.Parameters.AddWithValue("@ViewOrder", "1");
                myCommand.ExecuteNonQuery();
                // This local hides the jobId field, so the field is left untouched by this setup.
                int jobId = 0;
                // Inside this transaction MAX(Id) is taken as the id of the row just inserted. For
                // example, if existing ids run to 7, the new row is 8 and Settings gets '8'.
                myCommand.CommandText = "SELECT MAX(Id) FROM Jobs";
                object result = myCommand.ExecuteScalar();
                // After the insert, Jobs has at least one row, so MAX returns an id. The null
                // check guards only an empty scalar.
                if (result != null)
                {
                    jobId = myFunc.getNumeric(result.ToString());
                }
                // This only updates an existing Settings row keyed OnBootJobsId. If that row is
                // absent, no row changes and the setting stays empty.
                myCommand.CommandText
                        = "Update Settings Set Value='" + jobId.ToString() + "' where Key='OnBootJobsId'";
                myCommand.ExecuteNonQuery();


                // The commit makes the new row and setting visible to the myDefs.dbResidence reads
                // that fillDgvOnStartUpValues makes next.
                myTransaction.Commit();
                myConnection.Close();
            }
        }
        /// <summary>
        /// Runs when the form loads. It sets the localized captions first, then checks the Jobs
        /// row, then fills the list.
        /// </summary>
        private void FormStartup_Load(object sender, EventArgs e)
        {
            // The captions come from LanguageString and replace the English text set in
            // InitializeComponent.
            grpbxSelectAll.Text = LanguageString.Preview;
            chkAllOnStartUpValues.Text = LanguageString.SelectALL;
            btnDeleteAllOnStartUpValues.Text = LanguageString.DeleteSelected;
            btnSBack.Text = LanguageString.BackEsc;
            btnNew.Text = LanguageString.NewF5;
            btnDelete.Text = LanguageString.DeleteDel;
            // Must run before fillDgvOnStartUpValues so the setting points at an existing Jobs row
            // before the list is filled.
            checkOnStartJob();
            fillDgvOnStartUpValues();
        }
        /// <summary>
        /// Uses the same lookup as LvKontroller_ItemActivate: the selected item's Tag becomes the
        /// Job id to edit.
        /// </summary>
        private void LvKontroller_DoubleClick(object sender, EventArgs e)
        {
            if (lvKontroller.SelectedItems.Count > 0)
            {
                fillControlsItems(myFunc.getNumeric(lvKontroller.SelectedItems[0].Tag.ToString()));
            }
        }
        /// <summary>
        /// ProcessCmdKey sees keys before the focused control, so these shortcuts work wherever
        /// focus is on the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape is reported as handled. F5 and Delete click their buttons and then still pass
            // to the base handler.
            if (keyData == Keys.Escape) { Close(); return true; }
            // F5 runs btnNew_Click through PerformClick, so it does nothing while jobsId is 0.
            if (keyData == Keys.F5)
            {
                btnNew.PerformClick();
            }
            // Delete runs btnDelete_Click_1, which acts on lastId from the last click rather than
            // on the current selection.
            if (keyData == Keys.Delete)
            {
                btnDelete.PerformClick();
            }
            // Passing the key on keeps the base handling for F5 and Delete after the button has
            // run.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Deletes the job last clicked (lastId), not the current selection. The confirmation box
        /// appears first.
        /// </summary>
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            // lastId stays 0 until an item is clicked or picked by Delete Selected, so on a fresh
            // form the Delete key does nothing.
            if (lastId == 0) return;
            else
            {
                // Choosing No skips every database step, but the list is still reloaded below.
                if (MessageBox.Show(LanguageString.DoYouWantToDeleteStartupDevice, LanguageString.Question,
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                  DialogResult.Yes)
                {
                    // A separate connection holds the transaction for all writes. The reads via
                    // myDefs.dbResidence below run outside it.
                    SQLiteConnection myConnection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                    SQLiteTransaction myTransaction = null;
                    SQLiteCommand myCommand = null;

                    int row = 0;
                    object result = null;

                    try
                    {
                        // Open and BeginTransaction run inside the try, so an SQLiteException
                        // raised here also lands in the catch.
                        myConnection.Open();

                        myTransaction = myConnection.BeginTransaction();

                        myCommand = myConnection.CreateCommand();
                        // Every write below uses this command, so all of them belong to
                        // myTransaction.
                        myCommand.Transaction = myTransaction;

                        // jobsId names the Jobs row from the last fillImageController call.
                        string command = "select * from Jobs where Id=" + jobsId.ToString();

                        DataTable dtJobs = myDefs.dbResidence.dtfill(command);
                        int count = 0;
                        foreach (DataRow dr in dtJobs.Rows)
                        {
                            // jobsValue is refreshed from the database. If the Jobs row is
                            // missing, the value from the last load is used for the array edit
                            // below.
                            jobsValue = dr["Value"].ToString();
                            string command1 = "Select * from Job Where Id in " + jobsValue.Replace("[", "(").Replace("]", ")") + " and Type=" + cJobStructs.OpenDevicePageId.ToString();
                            DataTable dtDevices = myDefs.dbResidence.dtfill(command1);
                            foreach (DataRow drDevices in dtDevices.Rows)
                            {
                                // count ends up as the number of listed jobs whose type is
                                // OpenDevicePageId.
                                count++;
                            }
                        }

                        // Reads the Job row before it is deleted, to learn its type and device.
                        string command2 = "Select * from Job Where Id = " + lastId.ToString();

                        int uniqId = 0;
                        int typeId = 0;
                        string parameters;
                        cJobDevice jobDevice = null;
                        DataTable dtJob = myDefs.dbResidence.dtfill(command2);
                        // When no Job row has lastId, typeId stays 0 and jobDevice stays null.
                        foreach (DataRow drJob in dtJob.Rows)
                        {
                            parameters = drJob["Parameters"].ToString();
                            jobDevice = JsonConvert.DeserializeObject<cJobDevice>(parameters);
                            // If several rows matched, the values of the last one would be kept.
                            typeId = Convert.ToInt32(drJob["Type"].ToString());
                        }

                        // The Job row is deleted before its id is removed from the list. Both
                        // writes commit or roll back together.
                        myCommand.CommandText
                                        = "DELETE FROM Job WHERE Id=" + lastId.ToString();
                        myCommand.ExecuteNonQuery();

                        // The array is edited in memory and written back by the UPDATE at the end
                        // of the transaction.
                        JArray userArray = JArray.Parse(jobsValue);

                        // Only the first matching id is removed. The break is needed because
                        // Remove shifts the later elements down.
                        for (int i = 0; i < userArray.Count; i++)
                        {
                            // For example, with "[12,15,20]" and lastId 15, index 1 matches and
                            // the array becomes [12,20].
                            if (userArray[i].ToString() == lastId.ToString())
                            {
                                // Remove detaches the token from userArray, which shrinks it by
                                // one.
                                userArray[i].Remove();
                                break;
                            }
                        }
                        // Log and signage jobs have no device, so device cleanup is skipped for
                        // them. All other types, including JobsShowLogFilter, go on to read
                        // jobDevice.deviceId.
                        if (typeId != cJobStructs.JobsShowLog
                            && typeId != cJobStructs.DigitalSignage)
                        {
                            // These checks cover a Job row that was not found (jobDevice stays
                            // null) and Parameters without a deviceId. In both cases only the Job
                            // delete and the array update run.
                            if (jobDevice != null && jobDevice.deviceId != null)
                            {
                                cDevice device = new cDevice();
                                // deviceId goes through getNumeric before the device is loaded.
                                device.load(myDefs.dbResidence, myFunc.getNumeric(jobDevice.deviceId));
                                // Only camera devices are deleted as devices. Cached rows for the
                                // device id are deleted for every device type.
                                if (device.objectType == (int)cObject.enumObjectType.ObjectTypeCamera)
                                {
                                    // DeviceDelete is handed myCommand, which carries
                                    // myTransaction.
                                    myDefs.dbResidence.DeviceDelete(myCommand, device.id);
                                }

                                myCommand.CommandText
                                    = "DELETE FROM Cached WHERE DeviceId=" + myFunc.getNumeric(jobDevice.deviceId).ToString();
                                // The Cached delete uses the same getNumeric value that loaded the
                                // device.
                                myCommand.ExecuteNonQuery();
                            }
                        }
                        myCommand.CommandText
                            = " UPDATE Jobs Set Value = @Value where Id=@Id";
                        // JArray.ToString writes indented JSON. For example, "[12,15,20]" minus 15
                        // is stored as "[\n  12,\n  20\n]", and the Replace in fillImageController
                        // still yields a valid SQL list because whitespace is allowed.
                        myCommand.Parameters.AddWithValue("@Value", userArray.ToString());
                        myCommand.Parameters.AddWithValue("@Id", jobsId);
                        // The rewritten array replaces the whole Value of the Jobs row jobsId.
                        myCommand.ExecuteNonQuery();
                        // Nothing is written until this commit. Any SQLiteException before it
                        // lands in the rollback path below.
                        myTransaction.Commit();
                    }
                    catch (SQLiteException ex)
                    {
                        // This handler catches SQLiteException only. It shows the message before
                        // it tries the rollback.
                        MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (myTransaction != null)
                        {
                            try
                            {
                                // Rollback undoes every write made through myCommand in this
                                // transaction.
                                myTransaction.Rollback();
                            }
                            catch (SQLiteException ex2)
                            {
                                MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                // On this error path the transaction is disposed here.
                                myTransaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        // The finally runs after both success and failure and releases the command
                        // and the separate connection.
                        if (myCommand != null)
                            myCommand.Dispose();

                        if (myConnection != null)
                            myConnection.Dispose();
                    }
                }
                // The list reloads whether the user confirmed or not, and whether the delete
                // succeeded or not.
                fillDgvOnStartUpValues();
            }
        }
        /// <summary>
        /// New works only once jobsId is known. Before the first load, or when the setting resolved
        /// to 0, the button does nothing.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (jobsId != 0)
            {
                ResidanceInfo residanceInfo = ShitLib.getResidanceInfo();
                // Unlike fillControlsItems, this passes 0 for the job id and type and an empty
                // parameter text.
                frmJobAction frmJobAction
                = new frmJobAction(cEnums.JOB_COMING_FROM_STARTUP, null, null, this, null, null, jobsId, jobsValue, 0, 0, "", residanceInfo);

                if (frmJobAction.ShowDialog() == DialogResult.OK)
                {
                    // The list reloads from jobsId only after OK, so Cancel leaves it unchanged.
                    fillImageController(jobsId);
                }
            }
        }
        private void btnSBack_Click(object sender, EventArgs e)
        {
            // Closes the form, as Escape does in ProcessCmdKey.
            Close();
        }
        /// <summary>
        /// A right-click selects the focused item and offers a one-item Delete menu. The delete
        /// acts on the first selected item.
        /// </summary>
        private void lvKontroller_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // When no item has focus, no menu opens.
                if (lvKontroller.FocusedItem == null)
                    return;
                int index = lvKontroller.FocusedItem.Index;
                if (index < 0)
                    return;
                // Items that are already selected stay selected. The menu's delete therefore uses
                // SelectedItems[0], which need not be this item.
                lvKontroller.Items[index].Selected = true;
                // A new ContextMenuStrip is built on each right-click, and contextMenuStrip1 is
                // not used here.
                ContextMenuStrip m = new ContextMenuStrip();

                ToolStripMenuItem menuItem = new ToolStripMenuItem(LanguageString.Delete);
                // The menu item runs DeleteSelectedRows, which goes on to
                // DeleteSelectedRowsFromListView.
                menuItem.Click += DeleteSelectedRows;
                menuItem.Image = Properties.Resources._00001delete;
                m.Items.Add(menuItem);

                // The menu opens at the mouse position, given in lvKontroller's coordinates.
                m.Show(lvKontroller, e.Location);
            }
        }
        /// <summary>
        /// Returns without asking when nothing is selected. Otherwise it deletes the first selected job.
        /// </summary>
        private void DeleteSelectedRowsFromListView()
        {
            ListView.SelectedListViewItemCollection selectedRows = lvKontroller.SelectedItems;
            if (selectedRows.Count == 0) return;
            // Overwriting lastId here means a later Delete key press also targets this job.
            lastId = (int)selectedRows[0].Tag;
            // The selection only sets lastId. DeleteSelected then asks for confirmation and
            // deletes that one job.
            DeleteSelected();
        }
        /// <summary>
        /// Runs the same delete steps as btnDelete_Click_1 on lastId. The selection is read but
        /// does not choose the job.
        /// </summary>
        private void DeleteSelected()
        {

            ListView.SelectedListViewItemCollection selectedRows = lvKontroller.SelectedItems;

            // When this is reached from DeleteSelectedRowsFromListView, lastId has just been set
            // from a Tag.
            if (lastId == 0) return;
            else
            {
                if (MessageBox.Show(LanguageString.DoYouWantToDeleteStartupDevice, LanguageString.Question,
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                  DialogResult.Yes)
                {
                    // As in btnDelete_Click_1, the writes go through this separate connection and
                    // its transaction, while the reads use myDefs.dbResidence.
                    SQLiteConnection myConnection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                    SQLiteTransaction myTransaction = null;
                    SQLiteCommand myCommand = null;

                    int row = 0;
                    object result = null;

                    try
                    {
                        myConnection.Open();

                        myTransaction = myConnection.BeginTransaction();

                        myCommand = myConnection.CreateCommand();
                        myCommand.Transaction = myTransaction;

                        string command = "select * from Jobs where Id=" + jobsId.ToString();

                        DataTable dtJobs = myDefs.dbResidence.dtfill(command);
                        int count = 0;
                        foreach (DataRow dr in dtJobs.Rows)
                        {
                            // jobsValue is refreshed here too, so the array edit works on the
                            // stored list whenever the Jobs row exists.
                            jobsValue = dr["Value"].ToString();
                            string command1 = "Select * from Job Where Id in " + jobsValue.Replace("[", "(").Replace("]", ")") + " and Type=" + cJobStructs.OpenDevicePageId.ToString();
                            DataTable dtDevices = myDefs.dbResidence.dtfill(command1);
                            foreach (DataRow drDevices in dtDevices.Rows)
                            {
                                count++;
                            }
                        }

                        string command2 = "Select * from Job Where Id = " + lastId.ToString();

                        int uniqId = 0;
                        int typeId = 0;
                        string parameters;
                        cJobDevice jobDevice = null;
                        DataTable dtJob = myDefs.dbResidence.dtfill(command2);
                        foreach (DataRow drJob in dtJob.Rows)
                        {
                            parameters = drJob["Parameters"].ToString();
                            jobDevice = JsonConvert.DeserializeObject<cJobDevice>(parameters);
                            typeId = Convert.ToInt32(drJob["Type"].ToString());
                        }

                        myCommand.CommandText
                                        = "DELETE FROM Job WHERE Id=" + lastId.ToString();
                        myCommand.ExecuteNonQuery();

                        // For example, removing 20 from "[12,20]" leaves [12], which the UPDATE
                        // below stores as indented JSON.
                        JArray userArray = JArray.Parse(jobsValue);

                        for (int i = 0; i < userArray.Count; i++)
                        {
                            if (userArray[i].ToString() == lastId.ToString())
                            {
                                userArray[i].Remove();
                                break;
                            }
                        }
                        if (typeId != cJobStructs.JobsShowLog
                            && typeId != cJobStructs.DigitalSignage)
                        {
                            // These are the same checks as in btnDelete_Click_1. With no Job row
                            // or no deviceId, only the Job delete and the array update run.
                            if (jobDevice != null && jobDevice.deviceId != null)
                            {
                                cDevice device = new cDevice();
                                device.load(myDefs.dbResidence, myFunc.getNumeric(jobDevice.deviceId));
                                if (device.objectType == (int)cObject.enumObjectType.ObjectTypeCamera)
                                {
                                    myDefs.dbResidence.DeviceDelete(myCommand, device.id);
                                }

                                myCommand.CommandText
                                    = "DELETE FROM Cached WHERE DeviceId=" + myFunc.getNumeric(jobDevice.deviceId).ToString();
                                myCommand.ExecuteNonQuery();
                            }
                        }
                        myCommand.CommandText
                            = " UPDATE Jobs Set Value = @Value where Id=@Id";
                        myCommand.Parameters.AddWithValue("@Value", userArray.ToString());
                        myCommand.Parameters.AddWithValue("@Id", jobsId);
                        myCommand.ExecuteNonQuery();
                        // The commit writes the Job delete, the device cleanup and the array
                        // update together.
                        myTransaction.Commit();
                    }
                    catch (SQLiteException ex)
                    {
                        MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (myTransaction != null)
                        {
                            try
                            {
                                myTransaction.Rollback();
                            }
                            catch (SQLiteException ex2)
                            {
                                MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                myTransaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (myCommand != null)
                            myCommand.Dispose();

                        if (myConnection != null)
                            myConnection.Dispose();
                    }
                }
                // The list reloads after Yes or No alike, which refreshes jobsValue and rebuilds
                // the list.
                fillDgvOnStartUpValues();
            }
        }
        /// <summary>
        /// Runs the same delete steps as btnDelete_Click_1 on lastId.
        /// </summary>
        private void Delete()
        {
            // As in the other delete paths, nothing happens until lastId is set.
            if (lastId == 0) return;
            else
            {
                if (MessageBox.Show(LanguageString.DoYouWantToDeleteStartupDevice, LanguageString.Question,
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                  DialogResult.Yes)
                {
                    // Uses the same separate connection and transaction as btnDelete_Click_1.
                    SQLiteConnection myConnection = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                    SQLiteTransaction myTransaction = null;
                    SQLiteCommand myCommand = null;

                    int row = 0;
                    object result = null;

                    try
                    {
                        myConnection.Open();

                        myTransaction = myConnection.BeginTransaction();

                        myCommand = myConnection.CreateCommand();
                        myCommand.Transaction = myTransaction;

                        string command = "select * from Jobs where Id=" + jobsId.ToString();

                        DataTable dtJobs = myDefs.dbResidence.dtfill(command);
                        int count = 0;
                        foreach (DataRow dr in dtJobs.Rows)
                        {
                            jobsValue = dr["Value"].ToString();
                            // The IN list is built from the JSON text the same way as in
                            // fillImageController, so an empty "[]" matches no rows.
                            string command1 = "Select * from Job Where Id in " + jobsValue.Replace("[", "(").Replace("]", ")") + " and Type=" + cJobStructs.OpenDevicePageId.ToString();
                            DataTable dtDevices = myDefs.dbResidence.dtfill(command1);
                            foreach (DataRow drDevices in dtDevices.Rows)
                            {
                                count++;
                            }
                        }


                        // The Job row is read by lastId before it is deleted.
                        string command2 = "Select * from Job Where Id = " + lastId.ToString();

                        int uniqId = 0;
                        int typeId = 0;
                        string parameters;
                        cJobDevice jobDevice = null;
                        DataTable dtJob = myDefs.dbResidence.dtfill(command2);
                        foreach (DataRow drJob in dtJob.Rows)
                        {
                            parameters = drJob["Parameters"].ToString();
                            jobDevice = JsonConvert.DeserializeObject<cJobDevice>(parameters);
                            typeId = Convert.ToInt32(drJob["Type"].ToString());
                        }

                        myCommand.CommandText
                                        = "DELETE FROM Job WHERE Id=" + lastId.ToString();
                        // The Job row and its array entry are removed in the same transaction, so
                        // a rolled-back failure keeps both.
                        myCommand.ExecuteNonQuery();

                        // jobsValue must parse as a JSON array. The Value "[]" written by
                        // checkOnStartJob parses to an empty array, and then nothing is removed.
                        JArray userArray = JArray.Parse(jobsValue);

                        for (int i = 0; i < userArray.Count; i++)
                        {
                            // Ids are compared as text, so the number 15 in the array matches
                            // lastId 15.
                            if (userArray[i].ToString() == lastId.ToString())
                            {
                                userArray[i].Remove();
                                break;
                            }
                        }
                        // Device cleanup is skipped for log and signage jobs. For every other
                        // type, jobDevice must not be null when deviceId is read.
                        if (typeId != cJobStructs.JobsShowLog
                            && typeId != cJobStructs.DigitalSignage)
                        {
                            if (jobDevice.deviceId != null)
                            {
                                cDevice device = new cDevice();
                                device.load(myDefs.dbResidence, myFunc.getNumeric(jobDevice.deviceId));
                                if (device.objectType == (int)cObject.enumObjectType.ObjectTypeCamera)
                                {
                                    myDefs.dbResidence.DeviceDelete(myCommand, device.id);
                                }

                                myCommand.CommandText
                                    = "DELETE FROM Cached WHERE DeviceId=" + myFunc.getNumeric(jobDevice.deviceId).ToString();
                                myCommand.ExecuteNonQuery();
                            }
                        }
                        myCommand.CommandText
                            = " UPDATE Jobs Set Value = @Value where Id=@Id";
                        myCommand.Parameters.AddWithValue("@Value", userArray.ToString());
                        myCommand.Parameters.AddWithValue("@Id", jobsId);
                        myCommand.ExecuteNonQuery();
                        // Nothing written before this commit is visible to the myDefs.dbResidence
                        // reads that fillDgvOnStartUpValues makes afterwards.
                        myTransaction.Commit();
                    }
                    catch (SQLiteException ex)
                    {
                        MessageBox.Show(myFunc._(LanguageString.ThereIsAmistakeWhiledeletingErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (myTransaction != null)
                        {
                            try
                            {
                                myTransaction.Rollback();
                            }
                            catch (SQLiteException ex2)
                            {
                                MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                myTransaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        if (myCommand != null)
                            myCommand.Dispose();

                        if (myConnection != null)
                            myConnection.Dispose();
                    }

                }
                // The list reloads here whether or not the user confirmed.
                fillDgvOnStartUpValues();
            }

        }
        /// <summary>
        /// Handles the context-menu item built in lvKontroller_MouseUp.
        /// </summary>
        private void DeleteSelectedRows(object sender, EventArgs e)
        {
            DeleteSelectedRowsFromListView();
        }
        /// <summary>
        /// Runs on every selection change and turns each selected item's Tag into an id with
        /// getNumeric.
        /// </summary>
        private void lvKontroller_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<int> selected = new List<int>();
            foreach (ListViewItem item in lvKontroller.SelectedItems)
            {
                // Every selected item's Tag must be non-null, because ToString is called on it.
                int Id = myFunc.getNumeric(item.Tag.ToString());
                selected.Add(Id);
            }
        }
        private void btnDeleteAllOnStartUpValues_Click(object sender, EventArgs e)
        {
            // The Delete Selected button takes the same path as the context menu, so it also
            // deletes only the first selected job.
            DeleteSelectedRowsFromListView();
        }

        private void chkAllOnStartUpValues_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// components is the designer's container, which holds both BindingNavigators and
        /// contextMenuStrip1. The base call disposes the other controls through the form's
        /// Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events. These are the list view's
        /// ItemActivate, SelectedIndexChanged, Click, DoubleClick and MouseUp events, Click on the
        /// four toolbar buttons, the checkbox's CheckedChanged and the form's Load.
        /// FormStartup_Load replaces the button, checkbox and group box captions set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpbxSelectAll = new System.Windows.Forms.GroupBox();
            this.lvKontroller = new System.Windows.Forms.ListView();
            this.bndngNavAlarmWarning = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnSBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itGroupLine1 = new nortalio.controls.itGroupLine();
            this.chkAllOnStartUpValues = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnDeleteAllOnStartUpValues = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.grpbxSelectAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAlarmWarning)).BeginInit();
            this.bndngNavAlarmWarning.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxSelectAll
            // 
            this.grpbxSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxSelectAll.Controls.Add(this.lvKontroller);
            this.grpbxSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.grpbxSelectAll.Location = new System.Drawing.Point(16, 92);
            this.grpbxSelectAll.Margin = new System.Windows.Forms.Padding(4);
            this.grpbxSelectAll.Name = "grpbxSelectAll";
            this.grpbxSelectAll.Padding = new System.Windows.Forms.Padding(4);
            this.grpbxSelectAll.Size = new System.Drawing.Size(1056, 438);
            this.grpbxSelectAll.TabIndex = 142;
            this.grpbxSelectAll.TabStop = false;
            this.grpbxSelectAll.Tag = "Preview";
            this.grpbxSelectAll.Text = "Preview";
            // 
            // lvKontroller
            // 
            this.lvKontroller.BackColor = System.Drawing.Color.White;
            this.lvKontroller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvKontroller.GridLines = true;
            this.lvKontroller.HideSelection = false;
            this.lvKontroller.Location = new System.Drawing.Point(4, 21);
            this.lvKontroller.Margin = new System.Windows.Forms.Padding(4);
            this.lvKontroller.Name = "lvKontroller";
            this.lvKontroller.Size = new System.Drawing.Size(1048, 413);
            this.lvKontroller.TabIndex = 1;
            this.lvKontroller.UseCompatibleStateImageBehavior = false;
            this.lvKontroller.ItemActivate += new System.EventHandler(this.LvKontroller_ItemActivate);
            this.lvKontroller.SelectedIndexChanged += new System.EventHandler(this.lvKontroller_SelectedIndexChanged);
            this.lvKontroller.Click += new System.EventHandler(this.LvKontroller_Click);
            this.lvKontroller.DoubleClick += new System.EventHandler(this.LvKontroller_DoubleClick);
            this.lvKontroller.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvKontroller_MouseUp);
            // 
            // bndngNavAlarmWarning
            // 
            this.bndngNavAlarmWarning.AddNewItem = null;
            this.bndngNavAlarmWarning.BackColor = System.Drawing.Color.Transparent;
            this.bndngNavAlarmWarning.CountItem = null;
            this.bndngNavAlarmWarning.DeleteItem = null;
            this.bndngNavAlarmWarning.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bndngNavAlarmWarning.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bndngNavAlarmWarning.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSBack,
            this.toolStripSeparator1,
            this.btnNew,
            this.toolStripSeparator2,
            this.btnDelete});
            this.bndngNavAlarmWarning.Location = new System.Drawing.Point(0, 0);
            this.bndngNavAlarmWarning.MoveFirstItem = null;
            this.bndngNavAlarmWarning.MoveLastItem = null;
            this.bndngNavAlarmWarning.MoveNextItem = null;
            this.bndngNavAlarmWarning.MovePreviousItem = null;
            this.bndngNavAlarmWarning.Name = "bndngNavAlarmWarning";
            this.bndngNavAlarmWarning.PositionItem = null;
            this.bndngNavAlarmWarning.Size = new System.Drawing.Size(1079, 31);
            this.bndngNavAlarmWarning.TabIndex = 145;
            this.bndngNavAlarmWarning.Text = "bindingNavigator23";
            // 
            // btnSBack
            // 
            this.btnSBack.BackColor = System.Drawing.Color.Transparent;
            this.btnSBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSBack.Image = global::PanelConfigurator.Properties.Resources._00000Back;
            this.btnSBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSBack.Name = "btnSBack";
            this.btnSBack.Size = new System.Drawing.Size(113, 28);
            this.btnSBack.Tag = "Back [ESC]";
            this.btnSBack.Text = "Back [ESC]";
            this.btnSBack.ToolTipText = "Back [ESC]";
            this.btnSBack.Click += new System.EventHandler(this.btnSBack_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnNew.Image = global::PanelConfigurator.Properties.Resources._00000Add;
            this.btnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(95, 28);
            this.btnNew.Tag = "New [F5]";
            this.btnNew.Text = "New [F5]";
            this.btnNew.ToolTipText = "Add New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnDelete.Image = global::PanelConfigurator.Properties.Resources._00001delete;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(112, 28);
            this.btnDelete.Tag = "Delete [Del]";
            this.btnDelete.Text = "Delete [Del]";
            this.btnDelete.ToolTipText = "Delete [Del]";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click_1);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // itGroupLine1
            // 
            this.itGroupLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itGroupLine1.BackColor = System.Drawing.Color.DarkGray;
            this.itGroupLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.itGroupLine1.Location = new System.Drawing.Point(0, 43);
            this.itGroupLine1.Margin = new System.Windows.Forms.Padding(4);
            this.itGroupLine1.Name = "itGroupLine1";
            this.itGroupLine1.Size = new System.Drawing.Size(1167, 1);
            this.itGroupLine1.TabIndex = 169;
            this.itGroupLine1.TextLeftMargin = 5;
            // 
            // chkAllOnStartUpValues
            // 
            this.chkAllOnStartUpValues.AutoSize = true;
            this.chkAllOnStartUpValues.BackColor = System.Drawing.Color.Transparent;
            this.chkAllOnStartUpValues.Location = new System.Drawing.Point(159, 10);
            this.chkAllOnStartUpValues.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.chkAllOnStartUpValues.Name = "chkAllOnStartUpValues";
            this.chkAllOnStartUpValues.Size = new System.Drawing.Size(98, 21);
            this.chkAllOnStartUpValues.TabIndex = 0;
            this.chkAllOnStartUpValues.Text = "Select ALL";
            this.chkAllOnStartUpValues.UseVisualStyleBackColor = false;
            this.chkAllOnStartUpValues.Visible = false;
            this.chkAllOnStartUpValues.CheckedChanged += new System.EventHandler(this.chkAllOnStartUpValues_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.bindingNavigator1);
            this.flowLayoutPanel1.Controls.Add(this.chkAllOnStartUpValues);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 52);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(703, 37);
            this.flowLayoutPanel1.TabIndex = 1117;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDeleteAllOnStartUpValues,
            this.toolStripSeparator4});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(148, 31);
            this.bindingNavigator1.TabIndex = 1003;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // btnDeleteAllOnStartUpValues
            // 
            this.btnDeleteAllOnStartUpValues.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteAllOnStartUpValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDeleteAllOnStartUpValues.Image = global::PanelConfigurator.Properties.Resources._0000deleteSelected;
            this.btnDeleteAllOnStartUpValues.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDeleteAllOnStartUpValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteAllOnStartUpValues.Name = "btnDeleteAllOnStartUpValues";
            this.btnDeleteAllOnStartUpValues.Size = new System.Drawing.Size(139, 28);
            this.btnDeleteAllOnStartUpValues.Tag = "Delete Selected";
            this.btnDeleteAllOnStartUpValues.Text = "Delete Selected";
            this.btnDeleteAllOnStartUpValues.ToolTipText = "Delete Selected";
            this.btnDeleteAllOnStartUpValues.Click += new System.EventHandler(this.btnDeleteAllOnStartUpValues_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // FormStartup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1079, 543);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.itGroupLine1);
            this.Controls.Add(this.bndngNavAlarmWarning);
            this.Controls.Add(this.grpbxSelectAll);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormStartup";
            this.Text = "Startup";
            this.Load += new System.EventHandler(this.FormStartup_Load);
            this.grpbxSelectAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bndngNavAlarmWarning)).EndInit();
            this.bndngNavAlarmWarning.ResumeLayout(false);
            this.bndngNavAlarmWarning.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpbxSelectAll;
        /// <summary>
        /// The list that fillImageController rebuilds. Each item carries its Job id in Tag.
        /// </summary>
        private System.Windows.Forms.ListView lvKontroller;
        /// <summary>
        /// Top toolbar holding the Back, New and Delete buttons.
        /// </summary>
        private System.Windows.Forms.BindingNavigator bndngNavAlarmWarning;
        private System.Windows.Forms.ToolStripButton btnSBack;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Created by the designer but not attached to lvKontroller. Right-click menus come from
        /// lvKontroller_MouseUp instead.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private nortalio.controls.itGroupLine itGroupLine1;
        /// <summary>
        /// Hidden by the designer (Visible is false) and reset to unchecked on every list rebuild.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAllOnStartUpValues;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Toolbar holding the Delete Selected button and a separator.
        /// </summary>
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        /// <summary>
        /// Captioned Delete Selected, yet it deletes only the first selected job.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnDeleteAllOnStartUpValues;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
