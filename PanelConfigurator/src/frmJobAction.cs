/*
 * Lets the user build or change one job and stores it, together with any device it needs, in the
 * residence database. Control passes from the constructor or a New menu handler to btnSave_Click.
 * The constructor and the handlers set selectedJobType and the newJob, newDevice and getDefined
 * flags, and Save reads those fields to choose one write path. A device id is carried between
 * steps in oJobAction.txtControlsName.Tag, which the device saves set and the defined-device save
 * reads. The menu handlers run after the constructor and overwrite the state it restored.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PanelConfigurator.DetailForms.Job;
using PanelConfigurator.Enums;
using PanelConfigurator.Langs;
using PanelConfigurator.Objects;
using PanelConfigurator.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Dialog that creates or edits one Job row and links it into the Jobs list identified by
    /// jobsId. Job types 10 and above are edited through detail user controls and saved with
    /// Dapper. Lower types use the group boxes inside oJobAction and are saved with hand-written
    /// SQLite commands.
    /// </summary>
    public class frmJobAction : System.Windows.Forms.Form
    {
        /// <summary>
        /// The job kind Save acts on. It is set by the constructor for stored jobs and by
        /// SelectOption or the menu handlers for new ones.
        /// </summary>
        private PanelConfigurator.Enums.JobType selectedJobType;
        //id of job
        public int jobId = 0;
        /// <summary>
        /// The stored type number as the caller passed it. The constructor compares it with the
        /// literals 1, 2, 5, 6 and 7, with the two cache constants, and with 10 for the
        /// detail-control kinds. Save never reads it again and works from selectedJobType instead.
        /// </summary>
        public int jobType = 0;
        /// <summary>
        /// The stored job's JSON parameters. For device-style types the constructor deserializes
        /// them as cJobDevice. An edited job of type 10 or above hands them to its detail control
        /// through SelectOption.
        /// </summary>
        public string jobParameter = "";
        /// <summary>
        /// Id of the Jobs row whose Value column lists job ids. Every insert path ends by writing
        /// the extended array back to this row, while update paths leave the row unchanged. Under
        /// formType 1, the command-line save also uses it to find the Schedules row whose Jobs
        /// column matches.
        /// </summary>
        public int jobsId = 0;
        /// <summary>
        /// The Jobs row's Value as the caller read it. Every insert path runs JArray.Parse on it,
        /// so it must be a JSON array such as "[3,7]". Anything else makes the parse throw.
        /// </summary>
        public string jobsValue = "";
        /// <summary>
        /// formTimer and formScenario are the host forms told to refresh after a command-line save
        /// under formType 1. formTimer is tried first, and formScenario is used when formTimer is
        /// null.
        /// </summary>
        FormSchedule formTimer;
        FormScenarioDevicesJobs formScenario;
        Form formGeneral;
        frmTermostatJobs fromTermostat;
        public bool cloneDevice = false;

        /// <summary>
        /// newDevice, getDefined and newJob together choose the device save path. SelectOption and
        /// the defined-device handlers set them.
        /// </summary>
        bool newDevice = false;
        bool getDefined = false;
        bool newJob = false;

        /// <summary>
        /// Top-left position given to whichever group box is shown.
        /// </summary>
        Point point = new Point(6, 17);
        /// <summary>
        /// Hosting context, 1 to 5 in the branches below. It decides which menu items are shown,
        /// what deviceLoad and hvacLoad are given, the ObjectType written for a new or rewritten
        /// device, and the device list in the picker. It also triggers the formType 1 schedule
        /// change and the formType 3 cache handling in Save.
        /// </summary>
        int formType = 0;

        /// <summary>
        /// Only the Dapper save path reads this, for the database path of its connection. The
        /// legacy paths ignore it and build their connections from myDefs.dbResidence.
        /// </summary>
        ResidanceInfo ResidanceInfo;
        /// <summary>
        /// Designer container. bindingNavigator1 is created with it, so Dispose releases it through
        /// this field.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// formType identifies the hosting context (1 to 5). It picks the ObjectType written for
        /// new devices and the device list offered. jobsId and jobsValue are the Jobs row and its
        /// JSON id array that a new job is appended to. jobId 0 means a new job.
        /// </summary>
        public frmJobAction(int formType, FormSchedule formTimer, FormScenarioDevicesJobs formScenario, Form formGeneral, frmTermostatJobs fromTermostat, frmLogicActionJobs frmLogicAction, int jobsId, string jobsValue, int jobId, int jobType, string jobParameter, ResidanceInfo resInfo = null)
        {
             ResidanceInfo = resInfo;
            this.jobId = jobId;
            this.jobType = jobType;
            this.jobParameter = jobParameter;
            this.jobsId = jobsId;
            this.jobsValue = jobsValue;
            this.formTimer = formTimer;
            this.formScenario = formScenario;
            this.formGeneral = formGeneral;
            this.fromTermostat = fromTermostat;
            this.formType = formType;
            this.ResidanceInfo = resInfo;

            // InitializeComponent must run before the try block, because that block reads
            // toolStripDropDownButton1, the menu items and oJobAction, and all of them are created
            // there.
            InitializeComponent();

            try
            {
                // The New menu is offered only for a new job, so an edited job keeps its kind.
                toolStripDropDownButton1.Visible = jobId == 0;
                // Stored jobs of type 10 and above are restored through SelectOption into their
                // detail control. This happens only when editing, since a new job has no
                // parameters yet.
                if (jobType >= 10)
                {
                    // The cast accepts any int. A stored number with no named JobType member still
                    // reaches SelectOption and falls into its default case, which adds no editor.
                    JobType jobOP = (JobType)jobType;
                    if (jobId > 0)
                    {
                        // SelectOption also sets newJob to true and selectedJobType to jobOP. This
                        // does no harm for an edit, because the Dapper save path chooses update or
                        // insert from jobId, not from newJob.
                        SelectOption(jobOP, jobParameter);
                    }
                }
                // formType 1 to 5 each show the All Open/Close and Scenario items. An unknown
                // formType leaves those items as the designer created them.
                if (formType == 2)
                {

                    btnAllOpenClose.Visible = true;
                    btnCommandLine0.Visible = false;
                    btnScenario.Visible = true;
                }
                else if (formType == 1)
                {
                    btnAllOpenClose.Visible = true;
                    btnCommandLine0.Visible = true;
                    btnScenario.Visible = true;
                }
                else if (formType == 3)
                {

                    btnAllOpenClose.Visible = true;
                    btnCommandLine0.Visible = false;
                    btnScenario.Visible = true;
                }
                else if (formType == 4)
                {

                    btnAllOpenClose.Visible = true;
                    btnCommandLine0.Visible = false;
                    btnScenario.Visible = true;
                }
                else if (formType == 5)
                {

                    btnAllOpenClose.Visible = true;
                    btnCommandLine0.Visible = false;
                    btnScenario.Visible = true;
                }
                btnCommandLine0.Visible = true;

                // All group boxes are hidden first, so only the one matching the loaded job is
                // shown.
                oJobAction.gBoxCommandLine.Visible = false;
                oJobAction.gBoxAllOpenClose.Visible = false;
                oJobAction.gBoxDevice.Visible = false;

                oJobAction.gBoxHvac.Visible = false;
                oJobAction.gBoxScenario.Visible = false;
                oJobAction.cleanControlsItems();

                // Device-style jobs store a cJobDevice JSON. The referenced device's ObjectType
                // decides between the HVAC panel and the general device panel.
                if ((jobType == 1 || jobType == myDefs.JobTypes.CACHE_IO) || jobType == myDefs.JobTypes.CACHE_ACT_TEMP)
                {
                   

                    // Invalid JSON throws here. The catch below shows the message and leaves the
                    // dialog open in a partly filled state.
                    cJobDevice j = JsonConvert.DeserializeObject<cJobDevice>(jobParameter);
                    cDevice d = new cDevice();
                    // j.deviceId is a string. Convert.ToInt32 returns 0 for a null value and
                    // throws FormatException for text that is not a number. The catch at the end
                    // of the constructor reports that exception.
                    d.load(myDefs.dbResidence, Convert.ToInt32(j.deviceId));
                    // ObjectType 4 devices are edited with the HVAC panel.
                    if (d.objectType == 4)
                    {
                        //HVAC Form Load
                        selectedJobType = JobType.AC_SET_TEMPERATURE;
                        // An HVAC device gets AC_SET_TEMPERATURE even when the stored type is 1 or
                        // CACHE_IO. Save then rewrites the job through the HVAC update branch,
                        // which builds it from the group combo rather than the device panel.
                        oJobAction.gBoxHvac.Visible = true;
                        oJobAction.gBoxHvac.Location = point;

                        oJobAction.hvacLoad(formType);


                        oJobAction.hvacFill(jobId, jobType, jobParameter);

                    }
                    else
                    {
                        // DEVICE with newJob false sends Save to the last DEVICE branch. That
                        // branch rewrites the device when its ObjectType qualifies and then
                        // updates this Job row by jobId.
                        selectedJobType = JobType.DEVICE;
                        oJobAction.gBoxDevice.Visible = true;
                        oJobAction.gBoxDevice.Location = point;

                        oJobAction.deviceLoad(formType);

                        oJobAction.fillDevice(jobId, jobType, jobParameter, formType);
                    }
                    // With newJob false, Save updates the Job row identified by jobId instead of
                    // inserting one.
                    newJob = false;

                }
                else if (jobType == 7)
                {
                    //HVAC
                    selectedJobType = JobType.AC_SET_TEMPERATURE;
                    oJobAction.gBoxHvac.Visible = true;
                    oJobAction.gBoxHvac.Location = point;

                    // A type-7 job is saved back through the same HVAC update branch, which
                    // recomputes the stored type from the selected group's PropertyType.
                    oJobAction.hvacFill(jobId, jobType, jobParameter);
                    newJob = false;

                }
                else if (jobType == 5)
                {

                    //ALL Open/Close
                    selectedJobType = JobType.ALL_OPEN_CLOSE;
                    oJobAction.gBoxAllOpenClose.Visible = true;
                    oJobAction.gBoxAllOpenClose.Location = point;

                    // With ALL_OPEN_CLOSE and newJob false, Save updates the Job row by jobId with
                    // type 5 and leaves the Jobs list alone.
                    oJobAction.allOpenCloseFill(jobId, jobType, jobParameter);
                    newJob = false;

                }
                else if (jobType == 2)
                {
                    //COMMAND_LINE                          
                    selectedJobType = JobType.COMMAND_LINE;
                    oJobAction.gBoxCommandLine.Visible = true;
                    oJobAction.gBoxCommandLine.Location = point;

                    // Save rewrites this row in its COMMAND_LINE update branch, keyed on jobId.
                    oJobAction.commandLineFill(jobId, jobType, jobParameter);
                    newJob = false;
                }
                else if (jobType == 6)
                {
                    //SCENARIO
                    selectedJobType = JobType.RUN_SCENARIO;
                    oJobAction.gBoxScenario.Visible = true;
                    oJobAction.gBoxScenario.Location = point;
                    // Save rewrites this row in its RUN_SCENARIO update branch, which renames it
                    // from the scenario combo's current text.
                    oJobAction.scenarioFill(jobId, jobType, jobParameter);
                    newJob = false;
                }
                else
                {
                    // Any other job type opens as a new device job, with the device panel loaded
                    // and its action list filled.
                    newJob = true;

                    // newDevice and getDefined are still false at this point. Until a menu item
                    // sets one of them, Save's DEVICE branch with newJob true reaches neither of
                    // its save paths and writes nothing.
                    oJobAction.deviceLoad(formType);
                    oJobAction.fillDeviceAction2(1, formType);
                }
            }
            catch (Exception error)
            {
                // Load failures are shown as a message only. The dialog still opens.
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Sets OK before closing, as btnClose_Click does, so the caller gets OK even though
        /// nothing was saved.
        /// </summary>
        private void itFormPanel1_CloseButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Save has two paths. For selectedJobType 10 and above, the visible IJobProvider control
        /// serializes the job and Dapper inserts or updates it, keyed on jobId. For the other
        /// types, each branch builds the parameter JSON from oJobAction and writes it in its own
        /// transaction. Every successful branch ends with DialogResult OK and Close.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The enum is compared as an int, so every JobType value of 10 or above takes the
            // Dapper path and never reaches the legacy chain below.
            if ((int)selectedJobType >= 10)
            {

                // When the caller passed no ResidanceInfo, it is fetched here. Its database path
                // is used for the connection below.
                if (ResidanceInfo == null) ResidanceInfo = ShitLib.getResidanceInfo();


                var jt = selectedJobType;

                // Stays null when no visible provider matches. In that case nothing below reads it
                // and no write happens.
                string s = null;

                // Only a control that is visible and whose JobType equals the selected type is
                // saved. SelectOption hides earlier detail controls but leaves them in Controls,
                // so this check keeps a stale one from being written.
                foreach (Control c in Controls)
                {
                    if (c.Visible && c is DetailForms.Job.IJobProvider && ((IJobProvider)c).JobType == jt)
                    {
                        var jp = (IJobProvider)c;
                        try
                        {
                            // If serialization throws, the error is shown and the loop stops
                            // before any database write, so the dialog stays open with the user's
                            // input.
                            s = jp.SerializeJob();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }


                        // The connection is a using declaration, so it is disposed at the end of
                        // this if-block, after the update or insert and the Close call.
                        using var loc_con = Data.SqlBaseRepo.DBConnection(ResidanceInfo.ResidanceDBPath);
                        // A positive jobId means the row already exists. The constructor uses the
                        // same value to decide whether to restore the detail control.
                        if (jobId > 0)
                        {
                            // QuerySingle throws unless exactly one Job row has this id.
                            var job = loc_con.QuerySingle<Model.DatabaseModels.Job>(@"select  * from Job where Id=@Id", new { Id = jobId });
                            // When the provider returns no name, the enum name of the job type
                            // becomes the Job name.
                            job.Name = jp.GetName() ?? jt.ToString();
                            job.Parameters = s;

                            // Null Visibility and ViewOrder are filled with the same defaults an
                            // insert writes (1 and 0), so edited rows look like new ones.
                            if (job.Visibility == null) job.Visibility = 1;
                            if (job.ViewOrder == null) job.ViewOrder = 0;

                            // Only Name, Parameters and the two defaults are changed on the loaded
                            // row. Type keeps the value it was first stored with.
                            var res = loc_con.Update<Model.DatabaseModels.Job>(job);
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            Model.DatabaseModels.Job job_ = new Model.DatabaseModels.Job();
                            // Type is the enum's int value. When the job is edited later, the
                            // constructor compares this number with 10 and restores the job
                            // through SelectOption.
                            job_.Type = (int)selectedJobType;
                            job_.Name = jp.GetName() ?? jt.ToString(); 
                            job_.Parameters = s;
                            job_.Visibility = 1;
                            // ViewOrder is 0 here, while the hand-written Job inserts in the
                            // legacy branches write 1.
                            job_.ViewOrder  = 0;

                            // Dapper.Contrib's Insert returns the new key, which is the id
                            // appended to the Jobs list.
                            var id = loc_con.Insert(job_);
                            // jobsValue must be a JSON array of Job ids. The new id is appended
                            // and the array is written back indented. For example, "[3,7]" plus
                            // new id 12 is stored as [3, 7, 12] spread over several lines.
                            var jobsArray = JArray.Parse(jobsValue);
                            jobsArray.Add(id);

                            // The Jobs row holds the ordered list of Job ids. Appending puts the
                            // new job last.
                            var result = loc_con.Execute(@" UPDATE Jobs Set Value = @val where Id=@Id", new { val = jobsArray.ToString(), Id = jobsId });
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }


                }
                // Returning here keeps the legacy path below from running for these types. If no
                // visible provider matches the selected type, nothing is saved and the dialog
                // stays open.
                return;
            }

            // The legacy branches share this connection's using block. Only the new-device step
            // has its own catch. An exception elsewhere leaves the handler, and the using block
            // disposes the connection with its transaction still uncommitted, so those writes are
            // not kept.
            using (var conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                SQLiteTransaction transaction = null;
                SQLiteCommand cmd = null;
                // Holds the device id for the whole DEVICE branch. It is 0 for a device still to
                // be inserted, and afterwards it is the id read back from Devices.
                int lastInsertedDeviceId = 0;
                // There are three device cases. With newJob and newDevice, a Devices row is
                // created, then a job for it. With newJob and getDefined, a job is added for a
                // device picked from the list. Without newJob, the existing device and its Job row
                // are rewritten.
                if (selectedJobType == JobType.DEVICE)
                {
                    if (newJob)
                    {
                        if (newDevice)
                        {
                            // Forcing the Tag to "0" makes the lookups below treat this as a
                            // brand-new device. It gets a new language item, and its Devices row
                            // is inserted even if the panel held an earlier device id.
                            oJobAction.txtControlsName.Tag = "0";
                            // The name check runs before the connection opens, so returning here
                            // leaves no transaction to clean up.
                            if (oJobAction.txtControlsName.Text.Length == 0)
                            { MessageBox.Show(myFunc._(LanguageString.YouCouldNotAddAControlWithoutName), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

                            int iconId = myFunc.getNumeric(((ComboBoxItem)oJobAction.icbIconControl.SelectedItem).Value.ToString());
                            // An id below 1 counts as no icon chosen and stops the save before any
                            // database work.
                            if (iconId < 1)
                            { MessageBox.Show(myFunc._(LanguageString.PleaseSelectIcon), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

                            // langId ends up as either the device's own LangId or one past the
                            // highest language item id. The same value is written to
                            // Devices.LangId and used as the key for the language table entry.
                            int langId = 0;
                            object objLang = null;
                            string input = "";
                            string output = "";
                            string input2 = "";
                            string output2 = "";
                            // update becomes true only after the device transaction commits. The
                            // job insert after the finally block runs only then.
                            bool update = false;
                            try
                            {

                                // The device row, its attributes and its language entry are
                                // written in one transaction. Any exception below rolls all of
                                // them back.
                                conn.Open();
                                transaction = conn.BeginTransaction();
                                cmd = conn.CreateCommand();
                                cmd.Transaction = transaction;

                                string eioA1 = "";
                                string eioA2 = "";
                                string eioA3 = "";
                                string eioA4 = "";
                                // The device type comes from the combo's SelectedValue. The switch
                                // below reads only the inputs that type uses and leaves the other
                                // address strings empty.
                                int DeviceType = myFunc.getNumeric(oJobAction.cbControlsDeviceTypes.SelectedValue.ToString());
                                string dimChangeRate = "";
                                string isReverse = "";
                                switch (DeviceType)
                                {
                                    case 1://HALDIM

                                        myFunc.isKNXAddress(oJobAction.txtControlsInput1.Text);
                                        myFunc.isKNXAddress(oJobAction.txtControlsOutput1.Text);

                                        // Both addresses are stored in the form getAdressDeBi
                                        // returns, not as typed.
                                        input = myFunc.getAdressDeBi(oJobAction.txtControlsInput1.Text);
                                        output = myFunc.getAdressDeBi(oJobAction.txtControlsOutput1.Text);
                                        // Without the dimmer box, input2 and output2 stay empty.
                                        // SetAddress2 and ReadAddress2 are still written below, as
                                        // empty strings.
                                        if (oJobAction.chkIsDimmer.Checked)
                                        {
                                            myFunc.isKNXAddress(oJobAction.txtDimmerSetAddr.Text);
                                            myFunc.isKNXAddress(oJobAction.txtDimmerGetAddr.Text);
                                            input2 = myFunc.getAdressDeBi(oJobAction.txtDimmerSetAddr.Text);
                                            output2 = myFunc.getAdressDeBi(oJobAction.txtDimmerGetAddr.Text);
                                        }

                                        break;

                                    case 10://EIO
                                        // Returning here still runs the finally below, which
                                        // disposes the uncommitted transaction and the connection.
                                        // It also skips the job insert after it, so nothing is
                                        // saved.
                                        if (myFunc.getNumeric(oJobAction.cmbEIODevices.SelectedValue.ToString()) < 1)
                                        { MessageBox.Show(myFunc._(LanguageString.PleaseSelectEIODevice), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                                        eioA1 = oJobAction.cmbEIOA1.Text;
                                        eioA2 = oJobAction.cmbEIOA2.Text;
                                        eioA3 = oJobAction.cmbEIOA3.Text;
                                        eioA4 = oJobAction.cmbEIOA4.Text;
                                        break;

                                    case 2://IO
                                        // IO addresses come from the combos' SelectedValue. A
                                        // combo with no selection makes ToString throw, and the
                                        // general catch below reports that and rolls back.
                                        input = oJobAction.cmbIOSetAdres1.SelectedValue.ToString();
                                        output = oJobAction.cmbIOReadAdres1.SelectedValue.ToString();
                                        isReverse = (oJobAction.chkIsReverse.Checked) ? "1" : "0";
                                        // A reverse time is read only while its combo is enabled.
                                        // Otherwise ReverseWaitTime is saved as an empty string.
                                        if (oJobAction.cmbxReverseTime.Enabled)
                                        {
                                            dimChangeRate = oJobAction.cmbxReverseTime.SelectedItem.ToString();
                                        }


                                        break;
                                    case 5://Web
                                        input = oJobAction.txtControlsInput1.Text;
                                        break;
                                    // WebItem and Thermostat read nothing here, so their
                                    // ReadAddress1, ReadAddress2, SetAddress1 and SetAddress2
                                    // attributes are all saved as empty strings.
                                    case 3://WebItem
                                        break;
                                    case 4://Thermostat
                                        break;

                                }

                       
                                // The Tag was set to "0" above, so in this branch the
                                // new-language-item and insert paths are the ones expected to run.
                                lastInsertedDeviceId = myFunc.getNumeric(oJobAction.txtControlsName.Tag.ToString());
                                #region Find language id
                                // A new device gets a new language item id one past the highest in
                                // use. For example, MAX(ItemId) 41 gives langId 42. If no usable
                                // value is found, the exception below rolls the transaction back.
                                if (lastInsertedDeviceId == 0)
                                {
                                    // On an empty Languages table, MAX returns NULL. ExecuteScalar
                                    // hands that back as DBNull rather than null, so the null
                                    // check passes and DBNull's empty text goes to getNumeric.
                                    cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                    objLang = cmd.ExecuteScalar();
                                    if (objLang != null)
                                    {
                                        langId = myFunc.getNumeric(objLang.ToString()) + 1;
                                    }

                                    if (langId < 1)
                                    {
                                        throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                                    }
                                }
                                else
                                {
                                    // An existing device keeps its own LangId and falls back to a
                                    // new item id only when it has none.
                                    cmd.CommandText = "SELECT LangId FROM Devices Where Id=" + lastInsertedDeviceId;
                                    objLang = cmd.ExecuteScalar();
                                    if (objLang != null)
                                    {

                                        langId = myFunc.getNumeric(objLang.ToString());
                                    }
                                    if (langId < 1)
                                    {
                                        cmd.CommandText = "SELECT MAX(ItemId) FROM Languages";
                                        objLang = cmd.ExecuteScalar();
                                        if (objLang != null)
                                        {
                                            langId = myFunc.getNumeric(objLang.ToString()) + 1;
                                        }
                                    }
                                    if (langId < 1)
                                    {
                                        throw new Exception(myFunc._(LanguageString.DidNotFindLanguageItemId));
                                    }
                                }
                                #endregion
                                // The existence check picks UPDATE or INSERT. Parameters common to
                                // both are added after this block, so both statements must name
                                // the same common parameters.
                                cmd.CommandText = "SELECT Id FROM Devices WHERE Id =" + lastInsertedDeviceId;
                                if (cmd.ExecuteScalar() != null)
                                {

                                    cmd.CommandText = " UPDATE Devices Set Name = @Name, PropertyType = @PropertyType, ViewOrder = @ViewOrder, LocationId=@LocationId, IconResourcesId=@IconResourcesId, DeviceType = @DeviceType, ObjectType = @ObjectType , LangId=@LangId, ParentId=@ParentId where Id=@Id";
                                    // @Id is added only for UPDATE. For INSERT the database
                                    // assigns the id, which is read back after the statement runs.
                                    cmd.Parameters.AddWithValue("@Id", lastInsertedDeviceId);
                                    cmd.Parameters.AddWithValue("@LocationId", 0);
                                }
                                else
                                {
                                    cmd.CommandText = " INSERT INTO Devices (Name,ViewOrder,LangId, DeviceType, ObjectType, LocationId, SecondType, PropertyType, ParentId, IconResourcesId) VALUES  (@Name,@ViewOrder,@LangId, @DeviceType, @ObjectType, @LocationId, @SecondType, @PropertyType, @ParentId, @IconResourcesId)";
                                    cmd.Parameters.AddWithValue("@LocationId", 0);
                                    // Only a new row gets SecondType 1. An update leaves
                                    // SecondType untouched.
                                    cmd.Parameters.AddWithValue("@SecondType", 1);

                                }
                                // From here on, each parameter serves whichever statement was
                                // chosen above. The parameters are matched by their @ names, so
                                // the order of the AddWithValue calls does not matter.
                                cmd.Parameters.AddWithValue("@IconResourcesId", iconId);
                                // An EIO device is stored under its parent EIO device. Every other
                                // type gets an empty ParentId.
                                if (DeviceType == 10)//EIO
                                {
                                    // ParentId is bound to the EIO combo's SelectedValue object
                                    // itself, not to its text.
                                    cmd.Parameters.AddWithValue("@ParentId", oJobAction.cmbEIODevices.SelectedValue);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@ParentId", "");
                                }
                                // EIO output functions 5 and 6 are handled as dimmers. They tick
                                // the dimmer box and store PropertyType "2" instead of "0".
                                if (DeviceType == 10)//EIO
                                {
                                    int outputFunction10 = myFunc.getNumeric(oJobAction.cmbEIOOutputFunc.SelectedValue.ToString());
                                    if (outputFunction10 == 5 || outputFunction10 == 6)
                                    {
                                        //dimmer
                                        oJobAction.chkIsDimmer.Checked = true;
                                    }

                                }
                                // For example, an EIO device with output function 6 is saved with
                                // PropertyType "2". Any non-EIO device, or an EIO device with
                                // output function 3, gets "0".
                                string propertType = "0";
                                if (DeviceType == 10)//EIO
                                {
                                    int outputFunction10 = myFunc.getNumeric(oJobAction.cmbEIOOutputFunc.SelectedValue.ToString());
                                    if (outputFunction10 == 5 || outputFunction10 == 6)
                                    {
                                        //dimmer
                                        propertType = "2";
                                    }

                                }
                                // ViewOrder is bound as the text box string, so an empty box binds
                                // an empty string.
                                cmd.Parameters.AddWithValue("@ViewOrder", oJobAction.txtControlsViewOrder.Text);
                                cmd.Parameters.AddWithValue("@PropertyType", propertType);
                                cmd.Parameters.AddWithValue("@LangId", langId);
                                cmd.Parameters.AddWithValue("@Name", oJobAction.txtControlsName.Text);
                                cmd.Parameters.AddWithValue("@DeviceType", DeviceType);
                                // ObjectType follows the hosting context. formType 1 gives 23, 2
                                // gives 22, 3 gives 30, 4 gives 29 and 5 gives 24. Any other
                                // formType adds no @ObjectType parameter.
                                if (formType == 1)
                                {
                                    cmd.Parameters.AddWithValue("@ObjectType", 23);
                                }
                                else if (formType == 2)
                                {
                                    cmd.Parameters.AddWithValue("@ObjectType", 22);


                                }
                                else if (formType == 3)
                                {
                                    cmd.Parameters.AddWithValue("@ObjectType", 30);


                                }
                                else if (formType == 4)
                                {
                                    cmd.Parameters.AddWithValue("@ObjectType", 29);

                                }
                                else if (formType == 5)
                                {
                                    cmd.Parameters.AddWithValue("@ObjectType", 24);
                                }

                                // Runs the INSERT or UPDATE chosen by the existence check, inside
                                // the device transaction.
                                cmd.ExecuteNonQuery();



                                // A new device's id is read back as MAX(Id) inside the same open
                                // transaction, so it sees the row just inserted.
                                if (lastInsertedDeviceId == 0)
                                {
                                    cmd.CommandText = "SELECT MAX(Id) FROM Devices";
                                    object objDevId = cmd.ExecuteScalar();
                                    if (objDevId != null)
                                    {
                                        lastInsertedDeviceId = myFunc.getNumeric(objDevId.ToString());
                                    }

                                    if (lastInsertedDeviceId < 1)
                                    {
                                        throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                                    }
                                }
                                // All attributes are deleted before being rewritten, so an
                                // attribute not written by this save no longer exists for the
                                // device afterwards.
                                databaseManager.DeviceAttributesDelete(cmd, lastInsertedDeviceId);
                                if (DeviceType == 10)//EIO
                                {
                                    // EIO_Save receives the same command, so the EIO attributes
                                    // commit or roll back together with the device row.
                                    oJobAction.EIO_Save(cmd, lastInsertedDeviceId);

                                }
                                else
                                {
                                    // In this new-device path the last argument is 1 for the four
                                    // address attributes and 0 for the value attributes. The
                                    // rewrite path further down passes 0 for the set and URL
                                    // addresses.
                                    databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "ReadAddress1", output, 1);
                                    databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "ReadAddress2", output2, 1);
                                    // Web devices (type 5) store their input as UrlAddress. Every
                                    // other non-EIO type stores it as SetAddress1.
                                    if (DeviceType != 5)
                                    {
                                        databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "SetAddress1", input, 1);
                                    }
                                    else
                                    {
                                        databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "UrlAddress", input, 1);

                                    }

                                    databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "SetAddress2", input2, 1);
                                }
                                // IO devices take active and passive values from combos, passed
                                // through getNumeric. Other types store the text boxes as typed.
                                if (DeviceType == 2)//IO
                                {
                                    databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "ActiveValue1", myFunc.getNumeric(oJobAction.cmbActiveValue1.Text).ToString(), 0);
                                    databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "PassiveValue1", myFunc.getNumeric(oJobAction.cmbPassiveValue1.Text).ToString(), 0);
                                    databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "IsReverse", isReverse, 0);
                                    databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "ReverseWaitTime", dimChangeRate, 0);

                                }
                                else
                                {
                                    databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "ActiveValue1", oJobAction.txtActiveValue1.Text, 0);
                                    databaseManager.DeviceAttributeSave(cmd, lastInsertedDeviceId, "PassiveValue1", oJobAction.txtPassiveValue1.Text, 0);

                                }
                                // The name is stored in the language table under langId in the
                                // same transaction as the device row.
                                oJobAction.languageTable.Save(cmd, langId, oJobAction.txtControlsName.Text);

                                // The commit is the last database step, after the language entry,
                                // so the device, its attributes and its name become visible
                                // together.
                                transaction.Commit();
                                // After commit the Tag holds the real device id, which later steps
                                // read back.
                                oJobAction.txtControlsName.Tag = lastInsertedDeviceId;
                                oJobAction.txtControlsName.Focus();
                                update = true;
                            }
                            catch (SQLiteException ex)
                            {
                                // SQLite errors are shown after a localized prefix, and other
                                // exceptions show their own message. Both catches roll back and
                                // then set transaction to null, so the finally block does not
                                // dispose it a second time.
                                MessageBox.Show(myFunc._(LanguageString.ThereisaMistakeWhileAddingControlChecktheParametersErrorMessage) + ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                if (transaction != null)
                                {
                                    try
                                    {
                                        transaction.Rollback();
                                    }
                                    catch (SQLiteException ex2)
                                    {
                                        MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                    finally
                                    {
                                        transaction.Dispose();
                                        transaction = null;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                if (transaction != null)
                                {
                                    try
                                    {
                                        transaction.Rollback();
                                    }
                                    catch (SQLiteException ex2)
                                    {
                                        MessageBox.Show(myFunc._(LanguageString.TransactionRollbackFailedErrorMessage) + ex2.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                    finally
                                    {
                                        transaction.Dispose();
                                        transaction = null;
                                    }
                                }
                            }
                            finally
                            {
                                if (cmd != null)
                                {
                                    cmd.Dispose();
                                }
                                if (transaction != null)
                                {
                                    transaction.Dispose();
                                }
                                if (conn != null)
                                {
                                    // conn is disposed here, so the job insert below cannot reuse
                                    // it and opens conn2 instead.
                                    conn.Dispose();
                                }
                            }
                            // A failed device save stops here, so no Job row is written for a
                            // device that was not committed.
                            if (!update) return;
                            #region insert job type
                            // The job row is written on a second connection in a separate
                            // transaction, started after the device transaction has ended.
                            SQLiteConnection conn2 = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                            SQLiteTransaction transaction2 = null;
                            SQLiteCommand cmd2 = null;
                            conn2.Open();
                            transaction2 = conn2.BeginTransaction();
                            cmd2 = conn2.CreateCommand();
                            cmd2.Transaction = transaction2;
                            // Action "20" produces a CACHE_IO job that carries the device's read
                            // address, plus a Cached row. Every other action produces a type 1
                            // job.
                            if (oJobAction.cBoxDeviceAction.SelectedValue.ToString() != "20")
                            {
                                cJobDevice jobDevice = new cJobDevice();

                                // deviceId is the new device's id as text, so the job JSON refers
                                // to the row committed above.
                                jobDevice.deviceId = lastInsertedDeviceId.ToString();
                                // An empty delay box falls back to myDefs.jobDefaultJobDelay.
                                if (oJobAction.txtDeviceDelayTime.Text != "")
                                { jobDevice.jobDelay = oJobAction.txtDeviceDelayTime.Text; }
                                else
                                {
                                    jobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                                }
                                // Only actions 16, 12, 4 and 13 carry a value from
                                // txtDeviceActionValue. For the rest, deviceValue stays null and
                                // NullValueHandling.Ignore leaves the key out of the JSON.
                                if (Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 16 || Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 12 || Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 4 || Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 13)
                                {
                                    jobDevice.deviceValue = oJobAction.txtDeviceActionValue.Text;
                                }
                                jobDevice.jobActionType = oJobAction.cBoxDeviceAction.SelectedValue.ToString();
                                // Formatting.None gives single-line JSON. With
                                // NullValueHandling.Ignore, fields left unset, such as address on
                                // this path, are omitted.
                                var jsonStr = JsonConvert.SerializeObject(jobDevice, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

                                // The job takes the device's name and type 1. Visibility and
                                // ViewOrder are fixed at 1.
                                cmd2.CommandText = " INSERT INTO Job (Name,Type,Parameters, Visibility,ViewOrder) VALUES  (@Name,@Type,@Parameters, @Visibility,@ViewOrder)";
                                cmd2.Parameters.AddWithValue("@Name", oJobAction.txtControlsName.Text);
                                cmd2.Parameters.AddWithValue("@Type", 1);
                                cmd2.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                                cmd2.Parameters.AddWithValue("@Visibility", 1);
                                cmd2.Parameters.AddWithValue("@ViewOrder", 1);
                                cmd2.ExecuteNonQuery();
                                int iJobID = 0;
                                if (iJobID == 0)
                                {
                                    // The new Job id is taken as MAX(Id) inside the open
                                    // transaction, right after the insert.
                                    cmd2.CommandText = "SELECT MAX(Id) FROM Job";
                                    object objDevId = cmd2.ExecuteScalar();
                                    if (objDevId != null)
                                    {
                                        iJobID = myFunc.getNumeric(objDevId.ToString());
                                    }

                                    if (iJobID < 1)
                                    {
                                        throw new Exception(myFunc._("Did not find Device Id"));
                                    }
                                }
                                // The new Job id is appended to the Jobs array, the same way the
                                // Dapper path does it.
                                var jArr = JArray.Parse(jobsValue);
                                jArr.Add(iJobID);
                                //其它指令添加
                                cmd2.CommandText = " UPDATE Jobs Set Value = @Value where Id=@Id";
                                cmd2.Parameters.AddWithValue("@Value", jArr.ToString());
                                cmd2.Parameters.AddWithValue("@Id", jobsId);
                                cmd2.ExecuteNonQuery();

                                transaction2.Commit();
                                // Closing conn2 after the commit releases the second connection,
                                // and the dialog then closes with OK.
                                conn2.Close();
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                            else
                            {
                                // The device is read back after its commit, so the Cached key uses
                                // the ReadAddress1 value actually stored. For HALDIM that is the
                                // getAdressDeBi form of the typed address.
                                cDevice dev = new cDevice();
                                dev.load(myDefs.dbResidence, lastInsertedDeviceId);
                                string address = dev.Attributes["ReadAddress1"].value;
                                cJobDevice cJobDev = new cJobDevice();

                                cJobDev.deviceId = lastInsertedDeviceId.ToString();
                                cJobDev.address = address;
                                if (oJobAction.txtDeviceDelayTime.Text != "")
                                { cJobDev.jobDelay = oJobAction.txtDeviceDelayTime.Text; }
                                else
                                {
                                    cJobDev.jobDelay = myDefs.jobDefaultJobDelay;
                                }
                                var jsonStr = JsonConvert.SerializeObject(cJobDev, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                                cmd2.CommandText = " INSERT INTO Job (Name,Type,Parameters, Visibility,ViewOrder) VALUES  (@Name,@Type,@Parameters, @Visibility,@ViewOrder)";
                                cmd2.Parameters.AddWithValue("@Name", oJobAction.txtControlsName.Text);
                                // For action "20", the code sets only deviceId, address and
                                // jobDelay on the JSON object. jobActionType and deviceValue are
                                // not set here.
                                cmd2.Parameters.AddWithValue("@Type", myDefs.JobTypes.CACHE_IO);
                                cmd2.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                                cmd2.Parameters.AddWithValue("@Visibility", 1);
                                cmd2.Parameters.AddWithValue("@ViewOrder", 1);
                                cmd2.ExecuteNonQuery();
                                int iJobID = 0;
                                if (iJobID == 0)
                                {
                                    cmd2.CommandText = "SELECT MAX(Id) FROM Job";
                                    object objDevId = cmd2.ExecuteScalar();
                                    if (objDevId != null)
                                    {
                                        iJobID = myFunc.getNumeric(objDevId.ToString());
                                    }

                                    if (iJobID < 1)
                                    {
                                        throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                                    }
                                }
                                // The Cached row is inserted in the same transaction as the Job
                                // row and the Jobs update, so all three commit together.
                                cmd2.CommandText = "INSERT Into Cached (DeviceId,Value) VALUES  (@DeviceId,@Value)";
                                cmd2.Parameters.AddWithValue("@DeviceId", lastInsertedDeviceId);
                                // The Cached value is a one-key JSON object mapping the read
                                // address to "0". For example, address A1 gives {"A1":"0"}. The
                                // address is spliced in as raw text, so it must not contain quotes
                                // or backslashes.
                                cmd2.Parameters.AddWithValue("@Value", "{\"" + address + "\":\"0\"}");
                                cmd2.ExecuteNonQuery();
                                var jArr = JArray.Parse(jobsValue);
                                jArr.Add(iJobID);
                                cmd2.CommandText = " UPDATE Jobs Set Value = @Value where Id=@Id";
                                cmd2.Parameters.AddWithValue("@Value", jArr.ToString());
                                cmd2.Parameters.AddWithValue("@Id", jobsId);
                                cmd2.ExecuteNonQuery();
                                transaction2.Commit();
                                conn2.Close();
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                            #endregion

                        }
                        else if (getDefined)
                        {
                            // Adds a job for an existing device without touching its Devices row
                            // or its attributes.
                            SQLiteConnection conn2 = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                            SQLiteTransaction transaction2 = null;
                            SQLiteCommand cmd2 = null;
                            conn2.Open();
                            transaction2 = conn2.BeginTransaction();
                            cmd2 = conn2.CreateCommand();
                            cmd2.Transaction = transaction2;
                            cJobDevice cJobDev = new cJobDevice();

                            // The Tag must hold a numeric device id here. Convert.ToInt32 on the
                            // lines below throws FormatException otherwise.
                            cJobDev.deviceId = oJobAction.txtControlsName.Tag.ToString();
                            cDevice dev = new cDevice();
                            dev.load(myDefs.dbResidence, Convert.ToInt32(cJobDev.deviceId));
                            // ReadAddress1 is read for both actions, but only action "20" puts it
                            // into the JSON and into the Cached row.
                            string address = dev.Attributes["ReadAddress1"].value;
                            string jsonStr = "";
                            if (oJobAction.cBoxDeviceAction.SelectedValue.ToString() != "20")
                            {
                                if (oJobAction.txtDeviceDelayTime.Text != "")
                                { cJobDev.jobDelay = oJobAction.txtDeviceDelayTime.Text; }
                                else
                                {
                                    cJobDev.jobDelay = myDefs.jobDefaultJobDelay;
                                }
                                if (Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 16 || Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 12 || Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 4 || Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 13)
                                {
                                    cJobDev.deviceValue = oJobAction.txtDeviceActionValue.Text;
                                }
                                cJobDev.jobActionType = oJobAction.cBoxDeviceAction.SelectedValue.ToString();
                                 jsonStr = JsonConvert.SerializeObject(cJobDev, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                            }
                            else
                            {
                                if (oJobAction.txtDeviceDelayTime.Text != "")
                                { cJobDev.jobDelay = oJobAction.txtDeviceDelayTime.Text; }
                                else
                                {
                                    cJobDev.jobDelay = myDefs.jobDefaultJobDelay;
                                }
                                // For action "20", the device id is taken from the loaded device,
                                // and its ReadAddress1 goes into the job parameters.
                                cJobDev.deviceId = dev.id.ToString();
                                cJobDev.address = address;
                                jsonStr = JsonConvert.SerializeObject(cJobDev, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                            }

                            cmd2.CommandText = " INSERT INTO Job (Name,Type,Parameters, Visibility,ViewOrder) VALUES  (@Name,@Type,@Parameters, @Visibility,@ViewOrder)";
                            cmd2.Parameters.AddWithValue("@Name", oJobAction.txtControlsName.Text);
                
                            // Action "20" stores the job as CACHE_IO. All other actions store it
                            // as type 1, matching the parameter shape built above.
                            if (oJobAction.cBoxDeviceAction.SelectedValue.ToString() == "20")
                            {
                                cmd2.Parameters.AddWithValue("@Type", myDefs.JobTypes.CACHE_IO);
                            }
                            else
                            {
                                cmd2.Parameters.AddWithValue("@Type", 1);
                            }
                            cmd2.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                            cmd2.Parameters.AddWithValue("@Visibility", 1);
                            cmd2.Parameters.AddWithValue("@ViewOrder", 1);
                            cmd2.ExecuteNonQuery();
                            int iJobID = 0;
                            if (iJobID == 0)
                            {
                                cmd2.CommandText = "SELECT MAX(Id) FROM Job";
                                object objDevId = cmd2.ExecuteScalar();
                                if (objDevId != null)
                                {
                                    iJobID = myFunc.getNumeric(objDevId.ToString());
                                }

                                if (iJobID < 1)
                                {
                                    throw new Exception(myFunc._("Did not find Device Id"));
                                }
                            }
                            // The new id is appended in the same transaction as the Job insert and
                            // any Cached insert below, so they all commit together.
                            var jArr = JArray.Parse(jobsValue);
                            jArr.Add(iJobID);
                            cmd2.CommandText = " UPDATE Jobs Set Value = @Value where Id=@Id";
                            cmd2.Parameters.AddWithValue("@Value", jArr.ToString());
                            cmd2.Parameters.AddWithValue("@Id", jobsId);
                            cmd2.ExecuteNonQuery();
                            // For action "20", a Cached row for the device is added, starting at
                            // "0" under its read address.
                            if (oJobAction.cBoxDeviceAction.SelectedValue.ToString() == "20")
                            {
                                cmd2.CommandText = "INSERT Into Cached (DeviceId,Value) VALUES (@DeviceId,@Value)";
                                cmd2.Parameters.AddWithValue("@DeviceId", dev.id);
                                cmd2.Parameters.AddWithValue("@Value", "{\"" + address + "\":\"0\"}");
                                cmd2.ExecuteNonQuery();
                            }
                            transaction2.Commit();
                            conn2.Close();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    else
                    {
                        // The icon id is read before conn2 opens, so a missing icon selection
                        // throws before any transaction starts.
                        int iconId = myFunc.getNumeric(((ComboBoxItem)oJobAction.icbIconControl.SelectedItem).Value.ToString());

                        SQLiteConnection conn2 = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
                        SQLiteTransaction transaction2 = null;
                        SQLiteCommand cmd2 = null;
                        conn2.Open();
                        transaction2 = conn2.BeginTransaction();
                        cmd2 = conn2.CreateCommand();
                        cmd2.Transaction = transaction2;

                        #region SAVE Device DATA
                        string eioA1 = "";
                        string eioA2 = "";
                        string eioA3 = "";
                        string eioA4 = "";
                        string isReverse = "";

                        string input = "";
                        string output = "";
                        string input2 = "";
                        string output2 = "";
                        string action = oJobAction.cBoxDeviceAction.SelectedValue.ToString();
                        string dimChangeRate = "";


                        // The device type is taken from the combo as it is shown now. Changing the
                        // type while editing therefore rewrites the device as the new type.
                        int DeviceType = myFunc.getNumeric(oJobAction.cbControlsDeviceTypes.SelectedValue.ToString());
                        switch (DeviceType)
                        {
                            case 1://HALDIM

                                myFunc.isKNXAddress(oJobAction.txtControlsInput1.Text);
                                myFunc.isKNXAddress(oJobAction.txtControlsOutput1.Text);

                                input = myFunc.getAdressDeBi(oJobAction.txtControlsInput1.Text);
                                output = myFunc.getAdressDeBi(oJobAction.txtControlsOutput1.Text);
                                if (oJobAction.chkIsDimmer.Checked)
                                {
                                    myFunc.isKNXAddress(oJobAction.txtDimmerSetAddr.Text);
                                    myFunc.isKNXAddress(oJobAction.txtDimmerGetAddr.Text);
                                    input2 = myFunc.getAdressDeBi(oJobAction.txtDimmerSetAddr.Text);
                                    output2 = myFunc.getAdressDeBi(oJobAction.txtDimmerGetAddr.Text);
                                }

                                break;

                            case 10://EIO
                                if (myFunc.getNumeric(oJobAction.cmbEIODevices.SelectedValue.ToString()) < 1)
                                { MessageBox.Show(myFunc._(LanguageString.PleaseSelectEIODevice), LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand); transaction2.Dispose(); conn2.Dispose(); return; }
                                eioA1 = oJobAction.cmbEIOA1.Text;
                                eioA2 = oJobAction.cmbEIOA2.Text;
                                eioA3 = oJobAction.cmbEIOA3.Text;
                                eioA4 = oJobAction.cmbEIOA4.Text;

                                break;
                            case 2://IO
                                input = oJobAction.cmbIOSetAdres1.SelectedValue.ToString();
                                output = oJobAction.cmbIOReadAdres1.SelectedValue.ToString();
                                isReverse = (oJobAction.chkIsReverse.Checked) ? "1" : "0";
                                if (oJobAction.cmbxReverseTime.Enabled)
                                {
                                    dimChangeRate = oJobAction.cmbxReverseTime.SelectedItem.ToString();
                                }
                                break;
                            case 5://WEB
                                input = oJobAction.txtControlsInput1.Text;
                                break;
                            case 3://WEBItem
                                break;
                            case 4://Termostat
                                break;

                        }

                      
                        #region Find language id
                        // Only the device id is read here. The device's LangId is left as it is.
                        lastInsertedDeviceId = myFunc.getNumeric(oJobAction.txtControlsName.Tag.ToString());
                        #endregion
                        cDevice dev2 = new cDevice();
                        // dev2 is loaded from the database so its stored ObjectType can be checked
                        // before any write.
                        dev2.load(myDefs.dbResidence, lastInsertedDeviceId);
                        // Only devices whose ObjectType is one of the values this dialog writes
                        // for formType 1, 2, 3 or 5 are rewritten. Other devices keep their row
                        // and attributes, and only the Job row changes.
                        if (dev2.objectType == 23 || dev2.objectType == 22 || dev2.objectType == 30 || dev2.objectType == 24)
                        {
                            cmd2.CommandText = "SELECT Id FROM Devices WHERE Id =" + lastInsertedDeviceId;
                            if (cmd2.ExecuteScalar() != null)
                            {
                                // This UPDATE leaves LangId unchanged and no language save
                                // follows, so editing renames only Devices.Name and keeps the old
                                // language entry.
                                cmd2.CommandText = " UPDATE Devices Set Name = @Name, PropertyType = @PropertyType, ViewOrder = @ViewOrder, LocationId=@LocationId, IconResourcesId=@IconResourcesId, DeviceType = @DeviceType, ObjectType = @ObjectType , ParentId=@ParentId where Id=@Id";
                                cmd2.Parameters.AddWithValue("@Id", lastInsertedDeviceId);
                                cmd2.Parameters.AddWithValue("@LocationId", 0);
                            }
                            cmd2.Parameters.AddWithValue("@IconResourcesId", iconId);
                            if (DeviceType == 10)//EIO
                            {
                                cmd2.Parameters.AddWithValue("@ParentId", oJobAction.cmbEIODevices.SelectedValue);
                            }
                            else
                            {
                                cmd2.Parameters.AddWithValue("@ParentId", "");
                            }
                            if (DeviceType == 10)//EIO
                            {
                                int outputFunction10 = myFunc.getNumeric(oJobAction.cmbEIOOutputFunc.SelectedValue.ToString());
                                if (outputFunction10 == 5 || outputFunction10 == 6)
                                {
                                    //dimmer
                                    oJobAction.chkIsDimmer.Checked = true;
                                }

                            }
                            string propertType = "0";
                            if (DeviceType == 10)//EIO
                            {
                                int outputFunction10 = myFunc.getNumeric(oJobAction.cmbEIOOutputFunc.SelectedValue.ToString());
                                if (outputFunction10 == 5 || outputFunction10 == 6)
                                {
                                    //dimmer
                                    propertType = "2";
                                }

                            }
                            cmd2.Parameters.AddWithValue("@ViewOrder", oJobAction.txtControlsViewOrder.Text);
                            cmd2.Parameters.AddWithValue("@PropertyType", propertType);
                            cmd2.Parameters.AddWithValue("@Name", oJobAction.txtControlsName.Text);
                            cmd2.Parameters.AddWithValue("@DeviceType", DeviceType);
                            // ObjectType is rewritten from the current formType, so a device
                            // edited from another context takes that context's value. For example,
                            // a device stored with 23 and edited under formType 2 becomes 22.
                            if (formType == 1)
                            {
                                cmd2.Parameters.AddWithValue("@ObjectType", 23);
                            }
                            else if (formType == 2)
                            {
                                cmd2.Parameters.AddWithValue("@ObjectType", 22);
                            }
                            else if (formType == 3)
                            {
                                cmd2.Parameters.AddWithValue("@ObjectType", 30);
                            }
                            else if (formType == 4)
                            {
                                cmd2.Parameters.AddWithValue("@ObjectType", 29);
                            }
                            else if (formType == 5)
                            {
                                cmd2.Parameters.AddWithValue("@ObjectType", 24);
                            }
                            cmd2.ExecuteNonQuery();
                            // Attributes are replaced as a whole, as in the new-device path.
                            databaseManager.DeviceAttributesDelete(cmd2, lastInsertedDeviceId);
                            if (DeviceType == 10)//EIO
                            {
                                oJobAction.EIO_Save(cmd2, lastInsertedDeviceId);

                            }
                            else
                            {
                                databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "ReadAddress1", output, 1);
                                databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "ReadAddress2", output2, 1);
                                if (DeviceType != 5)
                                {
                                    databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "SetAddress1", input, 0);
                                }
                                else
                                {
                                    databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "UrlAddress", input, 0);

                                }

                                databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "SetAddress2", input2, 0);

                            }


                            if (DeviceType == 2)//IO
                            {
                                databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "ActiveValue1", myFunc.getNumeric(oJobAction.cmbActiveValue1.Text).ToString(), 0);
                                databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "PassiveValue1", myFunc.getNumeric(oJobAction.cmbPassiveValue1.Text).ToString(), 0);
                                databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "IsReverse", isReverse, 0);
                                databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "ReverseWaitTime", dimChangeRate, 0);

                            }
                            else
                            {
                                databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "ActiveValue1", oJobAction.txtActiveValue1.Text, 0);
                                databaseManager.DeviceAttributeSave(cmd2, lastInsertedDeviceId, "PassiveValue1", oJobAction.txtPassiveValue1.Text, 0);

                            }

                     
                        }
                        // The Tag keeps the device id whether or not the device row was rewritten,
                        // because the job JSON below reads it back.
                        oJobAction.txtControlsName.Tag = lastInsertedDeviceId;
                        oJobAction.txtControlsName.Focus();
                        #endregion
                        #region insert job type
                        if (oJobAction.cBoxDeviceAction.SelectedValue.ToString() != "20")
                        {
                            cJobDevice cJobDevice = new cJobDevice();


                            // The device id comes from the Tag set just above.
                            cJobDevice.deviceId = oJobAction.txtControlsName.Tag.ToString();

                            if (oJobAction.txtDeviceDelayTime.Text != "")
                            { cJobDevice.jobDelay = oJobAction.txtDeviceDelayTime.Text; }
                            else
                            {
                                cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                            }
                            if (Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 16 || Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 12 || Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 4 || Convert.ToInt32(oJobAction.cBoxDeviceAction.SelectedValue) == 13)
                            {
                                cJobDevice.deviceValue = oJobAction.txtDeviceActionValue.Text;
                            }
                            cJobDevice.jobActionType = oJobAction.cBoxDeviceAction.SelectedValue.ToString();
                            var jsonStr = JsonConvert.SerializeObject(cJobDevice, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                            // jobId is an int, so splicing it into the text can only add digits.
                            cmd2.CommandText = " Update Job set Name=@Name ,Type=@Type,Parameters=@Parameters, Visibility=@Visibility,ViewOrder=@ViewOrder where Id=" + jobId;
                            cmd2.Parameters.AddWithValue("@Name", oJobAction.txtControlsName.Text);
                            // An edited device job is stored as type 1 whenever the action is not
                            // "20", even if it was CACHE_IO before.
                            cmd2.Parameters.AddWithValue("@Type", 1);
                            cmd2.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                            cmd2.Parameters.AddWithValue("@Visibility", 1);
                            cmd2.Parameters.AddWithValue("@ViewOrder", 1);
                            cmd2.ExecuteNonQuery();
                            // Switching to an action other than "20" removes any Cached rows for
                            // this device.
                            cmd2.CommandText = "Delete FROM Cached where DeviceId=" + lastInsertedDeviceId;
                            cmd2.ExecuteNonQuery();
                            transaction2.Commit();
                            conn2.Close();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            cJobDevice cJobDevice = new cJobDevice();


                            cJobDevice.deviceId = oJobAction.txtControlsName.Tag.ToString();
                            if (oJobAction.txtDeviceDelayTime.Text != "")
                            { cJobDevice.jobDelay = oJobAction.txtDeviceDelayTime.Text; }
                            else
                            {
                                cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                            }
                            // The read address comes from the switch above. For EIO, WebItem and
                            // Thermostat it stays an empty string.
                            cJobDevice.address = output;
                            var jsonStr = JsonConvert.SerializeObject(cJobDevice, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                            cmd2.CommandText = " Update Job set Name = @Name ,Type=@Type,Parameters=@Parameters, Visibility=@Visibility,ViewOrder=@ViewOrder where Id=" + jobId;
                            cmd2.Parameters.AddWithValue("@Name", oJobAction.txtControlsName.Text);
                            cmd2.Parameters.AddWithValue("@Type", myDefs.JobTypes.CACHE_IO);
                            cmd2.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                            cmd2.Parameters.AddWithValue("@Visibility", 1);
                            cmd2.Parameters.AddWithValue("@ViewOrder", 1);
                            cmd2.ExecuteNonQuery();
                            // The delete runs before the insert, so this save leaves exactly one
                            // Cached row of its own for the device.
                            cmd2.CommandText = "Delete FROM Cached where DeviceId=" + lastInsertedDeviceId;
                            cmd2.ExecuteNonQuery();

                            cmd2.CommandText = "INSERT Into Cached (DeviceId,Value) VALUES  (@DeviceId,@Value)";
                            cmd2.Parameters.AddWithValue("@DeviceId", lastInsertedDeviceId);
                            cmd2.Parameters.AddWithValue("@Value", "{\"" + output + "\":\"0\"}");
                            cmd2.ExecuteNonQuery();
                            transaction2.Commit();
                            conn2.Close();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        #endregion

                    }
                }
                else if (selectedJobType == JobType.AC_SET_TEMPERATURE)
                {
                    if (newJob)
                    {
                        // A new HVAC job uses the outer conn, so the using block disposes it after
                        // the explicit Close below.
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;
                        cJobDevice cJobDevice = new cJobDevice();


                        int type = 0;
                        // The selected group row's PropertyType chooses the target. 4000 is the
                        // group itself, 1000 a custom mode and 2000 a power action. Any other
                        // value saves a job with no device id and type 0.
                        DataRowView DevProp = oJobAction.cBoxHvacGroup.SelectedItem as DataRowView;
                        //在满足这个条件的情况下旧版本就是选择的HVAC
                        if (Convert.ToInt32(DevProp["PropertyType"].ToString()) == 4000)
                        {
                            // In formType 3, the job targets the group's child with PropertyType
                            // 4003. It stores that child's read address, and the job is saved as
                            // CACHE_ACT_TEMP with a Cached row.
                            if (formType == 3)
                            {
                                // The group's id is set first and then replaced below by the
                                // child's id, so the stored deviceId is the 4003 child's id, not
                                // the group's.
                                cJobDevice.deviceId = DevProp["Id"].ToString();


                                // cmd.Parameters is never cleared between statements, so
                                // parameters added for earlier statements stay attached to later
                                // ones on this command.
                                cmd.CommandText = "SELECT Id from Devices where ParentId=@ParentId and PropertyType=4003";
                                cmd.Parameters.AddWithValue("@ParentId", DevProp["Id"]);
                                object objd = cmd.ExecuteScalar();
                                int deviceId = 0;
                                if (objd != null)
                                {
                                    // With no 4003 child, deviceId stays 0 and dev.load is called
                                    // with 0.
                                    deviceId = myFunc.getNumeric(objd.ToString());
                                }
                                cDevice dev = new cDevice();
                                dev.load(myDefs.dbResidence, deviceId);


                                cJobDevice.deviceId = dev.id.ToString();
                                // The child's ReadAddress1 becomes the key of the Cached row
                                // written at the end of this branch.
                                cJobDevice.address = dev.Attributes["ReadAddress1"].value;
                                if (oJobAction.txtHvacInterval.Text != "")
                                { cJobDevice.interval = oJobAction.txtHvacInterval.Text; }
                                else
                                {
                                    // Interval and delay fall back to the myDefs defaults when
                                    // their boxes are empty. Every HVAC branch follows this rule.
                                    cJobDevice.interval = myDefs.jobDefaultInterval;
                                }
                                if (oJobAction.txtHvacDelayTime.Text != "")
                                { cJobDevice.jobDelay = oJobAction.txtHvacDelayTime.Text; }
                                else
                                {
                                    cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                                }
                            }
                            else
                            {
                                cJobDevice.deviceId = DevProp["Id"].ToString();
                                // In other contexts, the job carries the chosen temperature as
                                // deviceValue and is saved as type 7.
                                cJobDevice.deviceValue = oJobAction.cmbTemperature.SelectedItem.ToString();
                                if (oJobAction.txtHvacInterval.Text != "")
                                { cJobDevice.interval = oJobAction.txtHvacInterval.Text; }
                                else
                                {
                                    cJobDevice.interval = myDefs.jobDefaultInterval;
                                }
                                if (oJobAction.txtHvacDelayTime.Text != "")
                                { cJobDevice.jobDelay = oJobAction.txtHvacDelayTime.Text; }
                                else
                                {
                                    cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                                }
                                // A nested HVAC group job uses jobActionType "5", like the other
                                // HVAC branches.
                                cJobDevice.jobActionType = "5"; //action = 0 for Devices, 1 Custom Modes, 2 Power, 5 for HVAC

                                type = 7;
                            }
                        }
                        else if (Convert.ToInt32(DevProp["PropertyType"].ToString()) == 1000)
                        {
                            // Custom-mode jobs take the mode combo's value as deviceId, not the
                            // group row's Id.
                            cJobDevice.deviceId = oJobAction.cBoxHvacCustomModes.SelectedValue.ToString();
                            if (oJobAction.txtHvacInterval.Text != "")
                            { cJobDevice.interval = oJobAction.txtHvacInterval.Text; }
                            else
                            {
                                cJobDevice.interval = myDefs.jobDefaultInterval;
                            }
                            if (oJobAction.txtHvacDelayTime.Text != "")
                            { cJobDevice.jobDelay = oJobAction.txtHvacDelayTime.Text; }
                            else
                            {
                                cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                            }
                            cJobDevice.jobActionType = "5"; //action = 0 for Devices, 1 Custom Modes, 2 Power, 5 for HVAC
                            // Custom-mode and power jobs carry the selected entry's value as
                            // deviceId and are saved as type 1.
                            type = 1;
                        }
                        else if (Convert.ToInt32(DevProp["PropertyType"].ToString()) == 2000)
                        {
                            // With no selection, deviceId stays null and the serializer drops the
                            // key.
                            cJobDevice.deviceId = oJobAction.cBoxHvacPowerAction.SelectedValue?.ToString();
                            if (oJobAction.txtHvacInterval.Text != "")
                            { cJobDevice.interval = oJobAction.txtHvacInterval.Text; }
                            else
                            {
                                cJobDevice.interval = myDefs.jobDefaultInterval;
                            }
                            if (oJobAction.txtHvacDelayTime.Text != "")
                            { cJobDevice.jobDelay = oJobAction.txtHvacDelayTime.Text; }
                            else
                            {
                                cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                            }
                            cJobDevice.jobActionType = "5"; //action = 0 for Devices, 1 Custom Modes, 2 Power, 5 for HVAC
                            type = 1;
                        }
                        var jsonStr = JsonConvert.SerializeObject(cJobDevice, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        cmd.CommandText = " INSERT INTO Job (Name,Type,Parameters, Visibility,ViewOrder) VALUES  (@Name,@Type,@Parameters, @Visibility,@ViewOrder)";
                        // The job is named after the selected group row.
                        cmd.Parameters.AddWithValue("@Name", DevProp["Name"]);
                        // In formType 3, the job type is always CACHE_ACT_TEMP, whatever the
                        // selected PropertyType.
                        if (formType == 3)
                        {
                            cmd.Parameters.AddWithValue("@Type", myDefs.JobTypes.CACHE_ACT_TEMP);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@Type", type);
                        }
                        cmd.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                        cmd.Parameters.AddWithValue("@Visibility", 1);
                        cmd.Parameters.AddWithValue("@ViewOrder", 1);
                        cmd.ExecuteNonQuery();
                        int iJobID = 0;
                        if (iJobID == 0)
                        {
                            cmd.CommandText = "SELECT MAX(Id) FROM Job";
                            object objDevId = cmd.ExecuteScalar();
                            if (objDevId != null)
                            {
                                iJobID = myFunc.getNumeric(objDevId.ToString());
                            }

                            if (iJobID < 1)
                            {
                                throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                            }
                        }
                        // The id list update runs in the same transaction as the Job insert, so
                        // both are rolled back together if either fails.
                        var jArr = JArray.Parse(jobsValue);
                        jArr.Add(iJobID);
                        cmd.CommandText = " UPDATE Jobs Set Value = @Value where Id=@Id";
                        cmd.Parameters.AddWithValue("@Value", jArr.ToString());
                        cmd.Parameters.AddWithValue("@Id", jobsId);
                        cmd.ExecuteNonQuery();
                        // formType 3 resets the Cached row for the target device. It deletes the
                        // old row and inserts one mapping its address to "0".
                        if (formType == 3)
                        {
                            cmd.CommandText = "Delete FROM Cached where DeviceId=@CachedDeviceId";
                            // This statement's parameter has its own name, separate from @DeviceId
                            // used by the insert below.
                            cmd.Parameters.AddWithValue("@CachedDeviceId", cJobDevice.deviceId);
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "INSERT Into Cached (DeviceId,Value) VALUES  (@DeviceId,@Value)";
                            cmd.Parameters.AddWithValue("@DeviceId", cJobDevice.deviceId);
                            // If no address was set, as happens under formType 3 for a
                            // PropertyType 1000 or 2000 row, the null concatenates as empty and
                            // the value becomes {"":"0"}.
                            cmd.Parameters.AddWithValue("@Value", "{\"" + cJobDevice.address + "\":\"0\"}");
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                        conn.Close();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // Editing rewrites only the Job row. The Jobs list and Cached rows are
                        // left as they are.
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;
                        cJobDevice cJobDevice = new cJobDevice();

                        int type = 0;
                        // cBoxHvacGroup must have a DataRowView selected. With no selection
                        // DevProp is null and the indexer below throws. Unlike the insert path,
                        // the type written here comes only from the local type variable, so a
                        // formType 3 edit of a custom-mode or power row is stored as type 1.
                        DataRowView DevProp = oJobAction.cBoxHvacGroup.SelectedItem as DataRowView;
                        if (Convert.ToInt32(DevProp["PropertyType"].ToString()) == 4000)
                        {
                            if (formType == 3)
                            {
                                cJobDevice.deviceId = DevProp["Id"].ToString();

                                cmd.CommandText = "SELECT Id from Devices where ParentId=@ParentId and PropertyType=4003";
                                cmd.Parameters.AddWithValue("@ParentId", DevProp["Id"]);
                                object objd = cmd.ExecuteScalar();
                                int deviceId = 0;
                                if (objd != null)
                                {
                                    deviceId = myFunc.getNumeric(objd.ToString());
                                }
                                cDevice dev = new cDevice();
                                dev.load(myDefs.dbResidence, deviceId);

                                // As on insert, the 4003 child's id replaces the group's id.
                                cJobDevice.deviceId = dev.id.ToString();
                                cJobDevice.address = dev.Attributes["ReadAddress1"].value;
                                if (oJobAction.txtHvacInterval.Text != "")
                                { cJobDevice.interval = oJobAction.txtHvacInterval.Text; }
                                else
                                {
                                    cJobDevice.interval = myDefs.jobDefaultInterval;
                                }
                                if (oJobAction.txtHvacDelayTime.Text != "")
                                { cJobDevice.jobDelay = oJobAction.txtHvacDelayTime.Text; }
                                else
                                {
                                    cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                                }
                                // Editing in formType 3 keeps the job as CACHE_ACT_TEMP.
                                type = myDefs.JobTypes.CACHE_ACT_TEMP;

                            }
                            else
                            {
                                cJobDevice.deviceId = DevProp["Id"].ToString();
                                cJobDevice.deviceValue = oJobAction.cmbTemperature.SelectedItem.ToString();
                                if (oJobAction.txtHvacInterval.Text != "")
                                { cJobDevice.interval = oJobAction.txtHvacInterval.Text; }
                                else
                                {
                                    cJobDevice.interval = myDefs.jobDefaultInterval;
                                }
                                if (oJobAction.txtHvacDelayTime.Text != "")
                                { cJobDevice.jobDelay = oJobAction.txtHvacDelayTime.Text; }
                                else
                                {
                                    cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                                }
                                cJobDevice.jobActionType = "5"; //action = 0 for Devices, 1 Custom Modes, 2 Power, 5 for HVAC
                                type = 7;
                            }
                        }
                        else if (Convert.ToInt32(DevProp["PropertyType"].ToString()) == 1000)
                        {

                            cJobDevice.deviceId = oJobAction.cBoxHvacCustomModes.SelectedValue.ToString();
                            if (oJobAction.txtHvacInterval.Text != "")
                            { cJobDevice.interval = oJobAction.txtHvacInterval.Text; }
                            else
                            {
                                cJobDevice.interval = myDefs.jobDefaultInterval;
                            }
                            if (oJobAction.txtHvacDelayTime.Text != "")
                            { cJobDevice.jobDelay = oJobAction.txtHvacDelayTime.Text; }
                            else
                            {
                                cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                            }
                            cJobDevice.jobActionType = "5"; //action = 0 for Devices, 1 Custom Modes, 2 Power, 5 for HVAC
                            type = 1;

                        }
                        else if (Convert.ToInt32(DevProp["PropertyType"].ToString()) == 2000)
                        {
                            cJobDevice.deviceId = oJobAction.cBoxHvacPowerAction.SelectedValue.ToString();
                            if (oJobAction.txtHvacInterval.Text != "")
                            { cJobDevice.interval = oJobAction.txtHvacInterval.Text; }
                            else
                            {
                                cJobDevice.interval = myDefs.jobDefaultInterval;
                            }
                            if (oJobAction.txtHvacDelayTime.Text != "")
                            { cJobDevice.jobDelay = oJobAction.txtHvacDelayTime.Text; }
                            else
                            {
                                cJobDevice.jobDelay = myDefs.jobDefaultJobDelay;
                            }
                            cJobDevice.jobActionType = "5"; //action = 0 for Devices, 1 Custom Modes, 2 Power, 5 for HVAC
                            type = 1;

                        }
                        var jsonStr = JsonConvert.SerializeObject(cJobDevice, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        cmd.CommandText = " Update Job set Name=@Name ,Type=@Type,Parameters=@Parameters, Visibility=@Visibility,ViewOrder=@ViewOrder where Id=" + jobId;
                        cmd.Parameters.AddWithValue("@Name", DevProp["Name"]);
                        // For a PropertyType other than 4000, 1000 or 2000, type stays 0 and the
                        // row is rewritten with type 0.
                        cmd.Parameters.AddWithValue("@Type", type);
                        cmd.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                        cmd.Parameters.AddWithValue("@Visibility", 1);
                        cmd.Parameters.AddWithValue("@ViewOrder", 1);
                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                        conn.Close();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else if (selectedJobType == JobType.COMMAND_LINE)
                {
                    if (newJob)
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;


                        cJobCommandLine cJobCL = new cJobCommandLine();

                        // An empty command closes the dialog with OK and writes nothing.
                        if (oJobAction.txtCommandlineCommand.Text == "")
                        {
                            MessageBox.Show(LanguageString.FillTheTextAreas, LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            conn.Close();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            // The command text is stored as typed. Newtonsoft escapes quotes and
                            // backslashes when it builds the JSON.
                            cJobCL.commandLine = oJobAction.txtCommandlineCommand.Text;
                            if (oJobAction.txtCommandLineDelay.Text != "")
                            { cJobCL.jobDelay = oJobAction.txtCommandLineDelay.Text; }
                            else
                            {
                                cJobCL.jobDelay = myDefs.jobDefaultJobDelay;
                            }
                            var jsonStr = JsonConvert.SerializeObject(cJobCL, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                            cmd.CommandText = " INSERT INTO Job (Name,Type,Parameters, Visibility,ViewOrder) VALUES  (@Name,@Type,@Parameters, @Visibility,@ViewOrder)";
                            // Command-line jobs always get the fixed name COMMAND_LINE.
                            cmd.Parameters.AddWithValue("@Name", "COMMAND_LINE");
                            // Type 2 is the value the constructor maps back to the command-line
                            // group box when this job is edited.
                            cmd.Parameters.AddWithValue("@Type", 2);
                            cmd.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                            cmd.Parameters.AddWithValue("@Visibility", 1);
                            cmd.Parameters.AddWithValue("@ViewOrder", 1);
                            cmd.ExecuteNonQuery();
                            int iJobID = 0;
                            if (iJobID == 0)
                            {
                                cmd.CommandText = "SELECT MAX(Id) FROM Job";
                                object objDevId = cmd.ExecuteScalar();
                                if (objDevId != null)
                                {
                                    iJobID = myFunc.getNumeric(objDevId.ToString());
                                }

                                if (iJobID < 1)
                                {
                                    throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                                }
                            }
                            var jArr = JArray.Parse(jobsValue);
                            jArr.Add(iJobID);
                            cmd.CommandText = " UPDATE Jobs Set Value = @Value where Id=@Id";
                            cmd.Parameters.AddWithValue("@Value", jArr.ToString());
                            cmd.Parameters.AddWithValue("@Id", jobsId);
                            cmd.ExecuteNonQuery();
                            // Records whether a schedule was changed, so the host form can be
                            // asked to refresh again after the commit.
                            bool schedulerFormCallMethod = false;
                            // When hosted as formType 1, the schedule whose Jobs column equals
                            // jobsId is set to Visibility 0 and the host form is asked to refresh.
                            // ExecuteScalar returns only the first match, so at most one schedule
                            // is changed.
                            if (formType == 1)
                            {
                                cmd.CommandText = "SELECT Id FROM Schedules where Jobs=@Jobs";
                                // The value compared with Schedules.Jobs is jobsId, so a schedule
                                // is found only if it points at the same Jobs row this job was
                                // appended to.
                                cmd.Parameters.AddWithValue("@Jobs", jobsId);
                                object objDevId2 = cmd.ExecuteScalar();
                                if (objDevId2 != null)
                                {
                                    schedulerFormCallMethod = true;
                                    int iSchId = myFunc.getNumeric(objDevId2.ToString());
                                    cmd.CommandText = " UPDATE Schedules Set Visibility = 0 where Id=@Id";
                                    cmd.Parameters.AddWithValue("@Id", iSchId);
                                    cmd.ExecuteNonQuery();
                                    // The scenario host form is used when no schedule form was
                                    // passed.
                                    if (formTimer != null) { formTimer.callMethod(); }
                                    else { formScenario.callMethod(); }
                                }
                            }
                            transaction.Commit();
                            // The second refresh runs after the commit, when the changed schedule
                            // and the new job are both committed.
                            if (schedulerFormCallMethod)
                            {
                                if (formTimer != null) { formTimer.callMethod(); }
                                else { formScenario.callMethod(); }
                            }
                            conn.Close();
                            DialogResult = DialogResult.OK;
                            Close();


                        }
                    }
                    else
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;


                        cJobCommandLine cJobCL = new cJobCommandLine();

                        if (oJobAction.txtCommandlineCommand.Text == "")
                        {
                            MessageBox.Show(LanguageString.FillTheTextAreas, LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            conn.Close();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            cJobCL.commandLine = oJobAction.txtCommandlineCommand.Text;
                            if (oJobAction.txtCommandLineDelay.Text != "")
                            { cJobCL.jobDelay = oJobAction.txtCommandLineDelay.Text; }
                            else
                            {
                                cJobCL.jobDelay = myDefs.jobDefaultJobDelay;
                            }
                            var jsonStr = JsonConvert.SerializeObject(cJobCL, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                            cmd.CommandText = " Update Job set Name=@Name ,Type=@Type,Parameters=@Parameters, Visibility=@Visibility,ViewOrder=@ViewOrder where Id=" + jobId;
                            cmd.Parameters.AddWithValue("@Name", "COMMAND_LINE");
                            cmd.Parameters.AddWithValue("@Type", 2);
                            cmd.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                            cmd.Parameters.AddWithValue("@Visibility", 1);
                            cmd.Parameters.AddWithValue("@ViewOrder", 1);
                            cmd.ExecuteNonQuery();
                            // Editing applies the same schedule visibility change as creating.
                            if (formType == 1)
                            {
                                cmd.CommandText = "SELECT Id FROM Schedules where Jobs=@Jobs";
                                cmd.Parameters.AddWithValue("@Jobs", jobsId);
                                object objDevId2 = cmd.ExecuteScalar();
                                if (objDevId2 != null)
                                {

                                    int iSchId = myFunc.getNumeric(objDevId2.ToString());
                                    cmd.CommandText = " UPDATE Schedules Set Visibility = 0 where Id=@Id";
                                    cmd.Parameters.AddWithValue("@Id", iSchId);
                                    cmd.ExecuteNonQuery();
                                    if (formTimer != null) { formTimer.callMethod(); }
                                    else { formScenario.callMethod(); }
                                }
                            }
                            transaction.Commit();
                            conn.Close();
                            DialogResult = DialogResult.OK;
                            Close();

                        }
                    }
                }
                else if (selectedJobType == JobType.ALL_OPEN_CLOSE)
                {
                    if (newJob)
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;


                        cJobAllOpenClose cJobAOC = new cJobAllOpenClose();
                        // Location, object type and action are stored as the combos' selected
                        // values, not their display text.
                        cJobAOC.locationId = oJobAction.cBoxAllOpenCloseLocation.SelectedValue.ToString();
                        cJobAOC.objectType = oJobAction.cBoxAllOpenCloseObjectType.SelectedValue.ToString();
                        // jobActionType holds the action combo's value. The job name below always
                        // starts with ALL_CLOSE, so the chosen action appears only in the JSON.
                        cJobAOC.jobActionType = oJobAction.cBoxAllOpenCloseAction.SelectedValue.ToString();
                        if (oJobAction.txtAllOpenCloseInterval.Text != "")
                        { cJobAOC.interval = oJobAction.txtAllOpenCloseInterval.Text; }
                        else
                        {
                            cJobAOC.interval = myDefs.jobDefaultInterval;
                        }
                        if (oJobAction.txtAllOpenCloseDelayTime.Text != "")
                        { cJobAOC.jobDelay = oJobAction.txtAllOpenCloseDelayTime.Text; }
                        else
                        {
                            cJobAOC.jobDelay = myDefs.jobDefaultJobDelay;
                        }
                        var jsonStr = JsonConvert.SerializeObject(cJobAOC, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        cmd.CommandText = " INSERT INTO Job (Name,Type,Parameters, Visibility,ViewOrder) VALUES  (@Name,@Type,@Parameters, @Visibility,@ViewOrder)";
                        // The name joins the combos' display text. For example, location Kitchen
                        // with object type Blinds gives "ALL_CLOSE-Kitchen Blinds".
                        cmd.Parameters.AddWithValue("@Name", "ALL_CLOSE-" + oJobAction.cBoxAllOpenCloseLocation.Text + " " + oJobAction.cBoxAllOpenCloseObjectType.Text);
                        // Type 5 is the value the constructor maps back to the All Open/Close
                        // panel.
                        cmd.Parameters.AddWithValue("@Type", 5);
                        cmd.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                        cmd.Parameters.AddWithValue("@Visibility", 1);
                        cmd.Parameters.AddWithValue("@ViewOrder", 1);
                        cmd.ExecuteNonQuery();
                        int iJobID = 0;
                        if (iJobID == 0)
                        {
                            cmd.CommandText = "SELECT MAX(Id) FROM Job";
                            object objDevId = cmd.ExecuteScalar();
                            if (objDevId != null)
                            {
                                iJobID = myFunc.getNumeric(objDevId.ToString());
                            }

                            if (iJobID < 1)
                            {
                                throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                            }
                        }
                        var jArr = JArray.Parse(jobsValue);
                        jArr.Add(iJobID);
                        cmd.CommandText = " UPDATE Jobs Set Value = @Value where Id=@Id";
                        cmd.Parameters.AddWithValue("@Value", jArr.ToString());
                        cmd.Parameters.AddWithValue("@Id", jobsId);
                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                        conn.Close();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;






                        cJobAllOpenClose cJobAOC = new cJobAllOpenClose();
                        cJobAOC.locationId = oJobAction.cBoxAllOpenCloseLocation.SelectedValue.ToString();
                        cJobAOC.objectType = oJobAction.cBoxAllOpenCloseObjectType.SelectedValue.ToString();
                        cJobAOC.jobActionType = oJobAction.cBoxAllOpenCloseAction.SelectedValue.ToString();
                        if (oJobAction.txtAllOpenCloseInterval.Text != "")
                        { cJobAOC.interval = oJobAction.txtAllOpenCloseInterval.Text; }
                        else
                        {
                            cJobAOC.interval = myDefs.jobDefaultInterval;
                        }
                        if (oJobAction.txtAllOpenCloseDelayTime.Text != "")
                        { cJobAOC.jobDelay = oJobAction.txtAllOpenCloseDelayTime.Text; }
                        else
                        {
                            cJobAOC.jobDelay = myDefs.jobDefaultJobDelay;
                        }
                        var jsonStr = JsonConvert.SerializeObject(cJobAOC, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        cmd.CommandText = " Update Job set Name=@Name ,Type=@Type,Parameters=@Parameters, Visibility=@Visibility,ViewOrder=@ViewOrder where Id=" + jobId;
                        // On edit, the two parts are joined with "-". For example, this gives
                        // "ALL_CLOSE-Kitchen-Blinds".
                        cmd.Parameters.AddWithValue("@Name", "ALL_CLOSE-" + oJobAction.cBoxAllOpenCloseLocation.Text + "-" + oJobAction.cBoxAllOpenCloseObjectType.Text);
                        cmd.Parameters.AddWithValue("@Type", 5);
                        cmd.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                        cmd.Parameters.AddWithValue("@Visibility", 1);
                        cmd.Parameters.AddWithValue("@ViewOrder", 1);
                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                        conn.Close();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else if (selectedJobType == JobType.RUN_SCENARIO)
                {
                    if (newJob)
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;


                        cJobScenario cJobS = new cJobScenario();
                        // The scenario is stored by its selected value. The display text is used
                        // only for the job name.
                        cJobS.scenarioId = oJobAction.cBoxScenarioScenario.SelectedValue.ToString();
                        if (oJobAction.txtScenarioInterval.Text != "")
                        { cJobS.interval = oJobAction.txtScenarioInterval.Text; }
                        else
                        {
                            cJobS.interval = myDefs.jobDefaultInterval;
                        }
                        if (oJobAction.txtScenarioDelayTime.Text != "")
                        { cJobS.jobDelay = oJobAction.txtScenarioDelayTime.Text; }
                        else
                        {
                            cJobS.jobDelay = myDefs.jobDefaultJobDelay;
                        }
                        var jsonStr = JsonConvert.SerializeObject(cJobS, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        cmd.CommandText = " INSERT INTO Job (Name,Type,Parameters, Visibility,ViewOrder) VALUES  (@Name,@Type,@Parameters, @Visibility,@ViewOrder)";
                        // The name joins a fixed prefix and the combo's display text. For example,
                        // a scenario shown as Evening gives "SCENARIO-Evening".
                        cmd.Parameters.AddWithValue("@Name", "SCENARIO-" + oJobAction.cBoxScenarioScenario.Text);
                        // Type 6 is the value the constructor maps back to the scenario panel.
                        cmd.Parameters.AddWithValue("@Type", 6);
                        cmd.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                        cmd.Parameters.AddWithValue("@Visibility", 1);
                        cmd.Parameters.AddWithValue("@ViewOrder", 1);
                        cmd.ExecuteNonQuery();
                        int iJobID = 0;
                        if (iJobID == 0)
                        {
                            cmd.CommandText = "SELECT MAX(Id) FROM Job";
                            object objDevId = cmd.ExecuteScalar();
                            if (objDevId != null)
                            {
                                iJobID = myFunc.getNumeric(objDevId.ToString());
                            }

                            if (iJobID < 1)
                            {
                                throw new Exception(myFunc._(LanguageString.DidnotFindDeviceId));
                            }
                        }
                        var jArr = JArray.Parse(jobsValue);
                        jArr.Add(iJobID);
                        cmd.CommandText = " UPDATE Jobs Set Value = @Value where Id=@Id";
                        cmd.Parameters.AddWithValue("@Value", jArr.ToString());
                        cmd.Parameters.AddWithValue("@Id", jobsId);
                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                        conn.Close();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        conn.Open();
                        transaction = conn.BeginTransaction();
                        cmd = conn.CreateCommand();
                        cmd.Transaction = transaction;

                        cJobScenario cJobS = new cJobScenario();

                        cJobS.scenarioId = oJobAction.cBoxScenarioScenario.SelectedValue.ToString();
                        if (oJobAction.txtScenarioInterval.Text != "")
                        { cJobS.interval = oJobAction.txtScenarioInterval.Text; }
                        else
                        {
                            cJobS.interval = myDefs.jobDefaultInterval;
                        }
                        if (oJobAction.txtScenarioDelayTime.Text != "")
                        { cJobS.jobDelay = oJobAction.txtScenarioDelayTime.Text; }
                        else
                        {
                            cJobS.jobDelay = myDefs.jobDefaultJobDelay;
                        }
                        var jsonStr = JsonConvert.SerializeObject(cJobS, formatting: Newtonsoft.Json.Formatting.None, settings: new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        cmd.CommandText = " Update Job set Name=@Name ,Type=@Type,Parameters=@Parameters, Visibility=@Visibility,ViewOrder=@ViewOrder where Id=" + jobId;
                        cmd.Parameters.AddWithValue("@Name", "SCENARIO-" + oJobAction.cBoxScenarioScenario.Text);
                        cmd.Parameters.AddWithValue("@Type", 6);
                        cmd.Parameters.AddWithValue("@Parameters", jsonStr.ToString());
                        cmd.Parameters.AddWithValue("@Visibility", 1);
                        cmd.Parameters.AddWithValue("@ViewOrder", 1);
                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                        conn.Close();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the device whose id is in the name box's Tag, not the job. On success the panel
        /// is cleared and the dialog stays open.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(myFunc._(LanguageString.DoYouWantToDeleteControl), LanguageString.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The device id goes from the Tag through getNumeric. The Job row and the Jobs
                // list entry are left untouched. When delete returns false, no message is shown
                // and the panel keeps its values.
                if (cDevice.delete(myDefs.dbResidence, myFunc.getNumeric(oJobAction.txtControlsName.Tag.ToString())))
                { oJobAction.cleanControlsItems(); MessageBox.Show(myFunc._(LanguageString.DeviceDeleted), LanguageString.Information, MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
        }

        /// <summary>
        /// Closes with the same OK result that every successful save sets, without writing
        /// anything.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnNewClear_Click(object sender, EventArgs e)
        {


            // The plain New item is the only handler that leaves newDevice true when Save runs,
            // which is what sends Save to the create-device path.
            SelectOption(JobType.DEVICE);


        }

        /// <summary>
        /// Lets the user pick an existing device and add a job for it. The list holds ObjectTypes
        /// 1, 2, 3 and 5, plus 22 when formType is 2, or 23 in every other context.
        /// </summary>
        private void btnNewFromDefinedDev_Click(object sender, EventArgs e)
        {

            // SelectOption(DEVICE) hides earlier detail controls and runs deviceLoad and
            // cleanControlsItems before the picker opens.
            SelectOption(PanelConfigurator.Enums.JobType.DEVICE);


            selectedJobType = JobType.DEVICE;

            oJobAction.gBoxDevice.Location = point;



            // These flags must be set after SelectOption(DEVICE), because that call sets newDevice
            // = true and getDefined = false. Setting them here switches Save to the defined-device
            // path, which adds a job for an existing device instead of creating a device.
            newDevice = false;
            getDefined = true;
            newJob = true;
            try
            {
                string findlst = "";
                // formType 2 lists devices with ObjectType 22, the value its new devices are saved
                // with. Every other context lists 23, so devices saved under formType 3, 4 or 5
                // (ObjectType 30, 29 or 24) are not offered.
                if (formType == 2)
                {
                    findlst = "select Id, Name from Devices where ObjectType=1 or ObjectType=2 or ObjectType=3 or ObjectType=5 or ObjectType=22";
                }
                else
                {
                    findlst = "select Id, Name from Devices where ObjectType=1 or ObjectType=2 or ObjectType=3 or ObjectType=5 or ObjectType=23";
                }
                DataTable dt = myDefs.dbResidence.dtfill(findlst);

                // SearchFind is given the query result, and choosen is null when no row was
                // picked.
                SearchFind sF = new SearchFind(dt);

                // When nothing is chosen, the panel is left empty and the flags still point Save
                // at the defined-device path.
                if (sF.choosen != null)
                {
                    oJobAction.cleanControlsItems();
                    // Cells[0] is the Id column because the query selects Id before Name.
                    oJobAction.fillDeviceDefined(myFunc.getNumeric(sF.choosen.Cells[0].Value.ToString()), formType);
                    oJobAction.gBoxDevice.Visible = true;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorDoublePoint) + er.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


        }


        private void btnCommandLine_Click(object sender, EventArgs e)
        {
            SelectOption(JobType.COMMAND_LINE);
        }

        private void btnLogic_Click(object sender, EventArgs e)
        {
            // Marks the job as new and hides the five group boxes. It changes neither
            // selectedJobType nor the detail controls, so Save still acts on whatever kind was
            // selected before.
            newJob = true;

            oJobAction.gBoxCommandLine.Visible = false;
            oJobAction.gBoxAllOpenClose.Visible = false;
            oJobAction.gBoxDevice.Visible = false;

            oJobAction.gBoxHvac.Visible = false;
            oJobAction.gBoxScenario.Visible = false;



        }
        /// <summary>
        /// Switches the dialog to one job kind and marks the job as new. Earlier detail controls
        /// tagged "opt" are hidden, not removed. Passing ser restores a stored job into the new
        /// detail control.
        /// </summary>
        public void SelectOption(PanelConfigurator.Enums.JobType j, string ser = null)
        {
            // newJob is set before the switch. The DEVICE case sets it again together with the
            // other two flags, and no other case touches newDevice or getDefined.
            newJob = true;
            selectedJobType = j;
            oJobAction.CloseOpts();
            foreach (Control c in Controls)
            {
                if (c is UserControl)
                {
                    if (c.Tag == "opt") c.Visible = false;
                }
            }
            switch (j)
            {
                // These kinds add no editor. They only hide whatever was shown before.
                case PanelConfigurator.Enums.JobType.None:
                    break;
                case PanelConfigurator.Enums.JobType.DEVICE:
                    {
                        oJobAction.deviceLoad(formType);

                        oJobAction.cleanControlsItems();

                        oJobAction.gBoxDevice.Visible = true;
                        oJobAction.gBoxDevice.Location = point;


                        // New device mode. Save will create a Devices row before adding the job.
                        newDevice = true;
                        getDefined = false;
                        newJob = true;
                    }
                    break;
                // This case shows the command-line group box. The Command Line menu item selects
                // COMMAND_LINE, which adds the detail control instead.
                case PanelConfigurator.Enums.JobType.COMMAND_LINE0:

                    oJobAction.gBoxCommandLine.Location = point;
                    oJobAction.gBoxCommandLine.Visible = true;
                    oJobAction.commandLineLoad();
                    break;
                case PanelConfigurator.Enums.JobType.ALARM:
                    break;
                case PanelConfigurator.Enums.JobType.LOGIC:
                    break;
                case PanelConfigurator.Enums.JobType.ALL_OPEN_CLOSE:

                    oJobAction.gBoxAllOpenClose.Location = point;
                    oJobAction.gBoxAllOpenClose.Visible = true;
                    oJobAction.allOpenCloseLoad();
                    break;
                case PanelConfigurator.Enums.JobType.RUN_SCENARIO:

                    oJobAction.gBoxScenario.Visible = true;
                    oJobAction.gBoxScenario.Location = point;
                    oJobAction.scenarioLoad();
                    break;
                case PanelConfigurator.Enums.JobType.AC_SET_TEMPERATURE:

                    oJobAction.gBoxHvac.Visible = true;
                    oJobAction.gBoxHvac.Location = point;
                    oJobAction.hvacLoad(formType);
                    break;
                case PanelConfigurator.Enums.JobType.CACHE_IO:
                    break;
                case PanelConfigurator.Enums.JobType.CACHE_ACT_TEMP:
                    break;
                case PanelConfigurator.Enums.JobType.EMAIL:
                    {
                        DetailForms.Job.JobEmail f = new();
                        // Each detail control fills the form and is brought to the front over
                        // oJobAction. The "opt" tag lets the next SelectOption call hide it.
                        Controls.Add(f);
                        f.Dock = DockStyle.Fill;
                        f.BringToFront();
                        f.Tag = "opt";
                        // A stored job is restored only when serialized parameters are passed,
                        // which the constructor does when editing.
                        if (ser != null) f.DeserializeJob(ser);
                        break;
                    }
                case PanelConfigurator.Enums.JobType.BRIGHTNESSPERCENT:
                    {
                        // Save finds this control only if it implements IJobProvider and reports
                        // BRIGHTNESSPERCENT as its JobType. The same condition applies to each
                        // detail case in this switch.
                        DetailForms.Job.JobBrightness f = new();
                        Controls.Add(f);
                        f.Dock = DockStyle.Fill;
                        f.BringToFront();
                        f.Tag = "opt";
                        if (ser != null) f.DeserializeJob(ser);
                        break;
                    }

                case PanelConfigurator.Enums.JobType.NOTIFICATION:
                    {
                        DetailForms.Job.JobNotification f = new();
                        Controls.Add(f);
                        f.Dock = DockStyle.Fill;
                        f.BringToFront();
                        f.Tag = "opt";
                        if (ser != null) f.DeserializeJob(ser);
                        break;
                    }

                case PanelConfigurator.Enums.JobType.AUDIOPERCENT:
                    {
                        DetailForms.Job.JobAudioPercent f = new();
                        Controls.Add(f);
                        f.Dock = DockStyle.Fill;
                        f.BringToFront();
                        f.Tag = "opt";
                        if (ser != null) f.DeserializeJob(ser);
                        break;
                    }

                case PanelConfigurator.Enums.JobType.LOCK_SCREEN:
                    {
                        DetailForms.Job.JobLock f = new();
                        Controls.Add(f);
                        f.Dock = DockStyle.Fill;
                        f.BringToFront();
                        f.Tag = "opt";
                        if (ser != null) f.DeserializeJob(ser);
                        break;
                    }

                case PanelConfigurator.Enums.JobType.DSC:
                    {
                        DetailForms.Job.JobDSC f = new();
                        Controls.Add(f);
                        f.Dock = DockStyle.Fill;
                        f.BringToFront();
                        f.Tag = "opt";
                        if (ser != null) f.DeserializeJob(ser);
                        break;
                    }

                case PanelConfigurator.Enums.JobType.VOICE_MAIL:
                    {
                        DetailForms.Job.JobVoiceMail f = new();
                        Controls.Add(f);
                        f.Dock = DockStyle.Fill;
                        f.BringToFront();
                        f.Tag = "opt";
                        if (ser != null) f.DeserializeJob(ser);
                        break;
                    }
                case PanelConfigurator.Enums.JobType.COMMAND_LINE:
                    {
                        DetailForms.Job.JobCommandLine f = new();
                        Controls.Add(f);
                        f.Dock = DockStyle.Fill;
                        f.BringToFront();
                        f.Tag = "opt";
                        if (ser != null) f.DeserializeJob(ser);
                        break;
                    }
                // Any other kind keeps only the hiding done above. selectedJobType has still
                // changed, so Save acts on the new value.
                default:
                    break;
            }
        }

        private void btnAllOpenClose_Click(object sender, EventArgs e)
        {
            SelectOption(JobType.ALL_OPEN_CLOSE);
        }

        private void btnScenario_Click(object sender, EventArgs e)
        {
            SelectOption(JobType.RUN_SCENARIO);
        }

        private void btnHvac_Click(object sender, EventArgs e)
        {
            // The HVAC menu item shows the group box through hvacLoad(formType). Save then takes
            // the AC_SET_TEMPERATURE insert branch, because SelectOption set newJob.
            SelectOption(JobType.AC_SET_TEMPERATURE);
        }
        /// <summary>
        /// Same device picker as btnNewFromDefinedDev_Click. It only shows the empty device panel
        /// on a pick.
        /// </summary>
        private void btnRestoreDevice_Click(object sender, EventArgs e)
        {
            // This handler does not call SelectOption, so a detail control shown earlier stays
            // visible above oJobAction.
            selectedJobType = JobType.DEVICE;
            oJobAction.gBoxCommandLine.Visible = false;
            oJobAction.gBoxAllOpenClose.Visible = false;
            oJobAction.gBoxDevice.Visible = false;

            oJobAction.gBoxHvac.Visible = false;
            oJobAction.gBoxDevice.Visible = false;
            oJobAction.gBoxScenario.Visible = false;

            newDevice = false;
            getDefined = true;
            newJob = true;
            try
            {
                string findlst = "";
                if (formType == 2)
                {
                    findlst = "select Id, Name from Devices where ObjectType=1 or ObjectType=2 or ObjectType=3 or ObjectType=5 or ObjectType=22";
                }
                else
                {
                    findlst = "select Id, Name from Devices where ObjectType=1 or ObjectType=2 or ObjectType=3 or ObjectType=5 or ObjectType=23";
                }
                DataTable dt = myDefs.dbResidence.dtfill(findlst);

                SearchFind sF = new SearchFind(dt);
                if (sF.choosen != null)
                {
                    oJobAction.cleanControlsItems();
                    oJobAction.gBoxDevice.Visible = true;
                    

                }
            }
            catch (Exception er)
            {
                MessageBox.Show(myFunc._(LanguageString.ErrorDoublePoint) + er.Message, LanguageString.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The menu item is hidden by default. The HVAC panel is loaded, then switched to the
        /// concierge layout for this formType.
        /// </summary>
        private void btnInvokeConserge_Click(object sender, EventArgs e)
        {
            newJob = true;
            SelectOption(JobType.AC_SET_TEMPERATURE);
            oJobAction.invokeConsiergeLoad(formType);
        }

        private void lockScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SelectOption(JobType.LOCK_SCREEN);

        }

        private void emailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectOption(JobType.EMAIL);
        }

        private void setBrightnessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectOption(JobType.BRIGHTNESSPERCENT);
        }


        private void notificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectOption(JobType.NOTIFICATION);
        }

        private void setVolumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectOption(JobType.AUDIOPERCENT);
        }





        /// <summary>
        /// The designer wires this to the form's Load event. All setup is done in the constructor.
        /// </summary>
        private void frmJobAction_Load(object sender, EventArgs e)
        {

        }

        private void DSCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A missing SystemHaveDSC setting counts as disabled. Only the exact value "1" enables
            // DSC jobs.
            bool dsc = (myDefs.dbResidence.GetSetting("SystemHaveDSC") ?? "") == "1";
            if (!dsc)
            { MessageBox.Show(LanguageString.DscIsNotEnabledEnableDSCFromSettingsFirst); }
            else
                SelectOption(JobType.DSC);
        }

        private void voiceMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectOption(JobType.VOICE_MAIL);

        }
        /// <summary>
        /// Esc closes the dialog without setting DialogResult. F2 saves, F5 clicks the New menu and
        /// F8 deletes. Those three keys are still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                // Returning true keeps the Esc key from being passed on to any other handler.
                Close();

                return true;
            }
            else
            {
                if (keyData == (System.Windows.Forms.Keys.F2))
                {
                    // F2 goes through btnSave.PerformClick, so a key press takes the same path as
                    // a click on Save.
                    btnSave.PerformClick();
                }
                if (keyData == (System.Windows.Forms.Keys.F5))
                {
                    toolStripDropDownButton1.PerformClick();
                }
                if (keyData == (System.Windows.Forms.Keys.F8))
                {
                    btnDelete.PerformClick();
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        private BindingNavigator bindingNavigator1;
        private ToolStripButton btnClose;
        private ToolStripSeparator toolStripSeparator61;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator62;
        private ToolStripButton btnDelete;
        /// <summary>
        /// The New drop-down that holds every kind handler. The constructor hides it when an
        /// existing job is edited.
        /// </summary>
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem btnNewClear;
        private ToolStripMenuItem btnCommandLine0;
        private ToolStripMenuItem btnAllOpenClose;
        private ToolStripMenuItem btnScenario;
        private ToolStripMenuItem btnHvac;
        private ToolStripMenuItem btnNewFromDefinedDev;
        /// <summary>
        /// Holds the legacy group boxes and inputs that the constructor's fill calls and
        /// btnSave_Click both read. It is public, so code outside this form can reach them too.
        /// </summary>
        public uc.Cam.oJobAction oJobAction;
        private ToolStripMenuItem btnInvokeConserge;
        private ToolStripMenuItem lockScreenToolStripMenuItem;
        private ToolStripMenuItem notificationToolStripMenuItem;
        private ToolStripMenuItem setBrightnessToolStripMenuItem;
        private ToolStripMenuItem setVolumeToolStripMenuItem;
        private ToolStripMenuItem emailToolStripMenuItem;
        private ToolStripMenuItem dSCToolStripMenuItem;
        private ToolStripMenuItem voiceMessageToolStripMenuItem;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components live in components. The detail controls that SelectOption
            // adds sit in Controls, and base.Dispose disposes child controls, including hidden
            // ones.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobAction));
            bindingNavigator1 = new BindingNavigator(components);
            btnClose = new ToolStripButton();
            toolStripDropDownButton1 = new ToolStripDropDownButton();
            btnNewClear = new ToolStripMenuItem();
            btnNewFromDefinedDev = new ToolStripMenuItem();
            btnCommandLine0 = new ToolStripMenuItem();
            btnAllOpenClose = new ToolStripMenuItem();
            btnScenario = new ToolStripMenuItem();
            btnHvac = new ToolStripMenuItem();
            btnInvokeConserge = new ToolStripMenuItem();
            lockScreenToolStripMenuItem = new ToolStripMenuItem();
            notificationToolStripMenuItem = new ToolStripMenuItem();
            setBrightnessToolStripMenuItem = new ToolStripMenuItem();
            setVolumeToolStripMenuItem = new ToolStripMenuItem();
            emailToolStripMenuItem = new ToolStripMenuItem();
            dSCToolStripMenuItem = new ToolStripMenuItem();
            voiceMessageToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator61 = new ToolStripSeparator();
            btnSave = new ToolStripButton();
            toolStripSeparator62 = new ToolStripSeparator();
            btnDelete = new ToolStripButton();
            oJobAction = new uc.Cam.oJobAction();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator1).BeginInit();
            bindingNavigator1.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavigator1
            // 
            bindingNavigator1.AddNewItem = null;
            bindingNavigator1.BackColor = Color.Transparent;
            bindingNavigator1.CountItem = null;
            bindingNavigator1.DeleteItem = null;
            bindingNavigator1.GripStyle = ToolStripGripStyle.Hidden;
            bindingNavigator1.Items.AddRange(new ToolStripItem[] { btnClose, toolStripDropDownButton1, toolStripSeparator61, btnSave, toolStripSeparator62, btnDelete });
            bindingNavigator1.Location = new Point(0, 0);
            bindingNavigator1.MoveFirstItem = null;
            bindingNavigator1.MoveLastItem = null;
            bindingNavigator1.MoveNextItem = null;
            bindingNavigator1.MovePreviousItem = null;
            bindingNavigator1.Name = "bindingNavigator1";
            bindingNavigator1.PositionItem = null;
            bindingNavigator1.Size = new Size(976, 31);
            bindingNavigator1.TabIndex = 145;
            bindingNavigator1.Text = "bindingNavigator23";
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.Transparent;
            btnClose.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 162);
            btnClose.Image = Resources._00000Back;
            btnClose.ImageScaling = ToolStripItemImageScaling.None;
            btnClose.ImageTransparentColor = Color.Magenta;
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(95, 28);
            btnClose.Tag = "Back [ESC]";
            btnClose.Text = "Back [ESC]";
            btnClose.ToolTipText = "Back [ESC]";
            btnClose.Click += btnClose_Click;
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { btnNewClear, btnNewFromDefinedDev, btnCommandLine0, btnAllOpenClose, btnScenario, btnHvac, btnInvokeConserge, lockScreenToolStripMenuItem, notificationToolStripMenuItem, setBrightnessToolStripMenuItem, setVolumeToolStripMenuItem, emailToolStripMenuItem, dSCToolStripMenuItem, voiceMessageToolStripMenuItem });
            toolStripDropDownButton1.Font = new Font("Microsoft Sans Serif", 9F);
            toolStripDropDownButton1.Image = Resources._00000Add;
            toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new Size(69, 28);
            toolStripDropDownButton1.Text = "New";
            // 
            // btnNewClear
            // 
            btnNewClear.Name = "btnNewClear";
            btnNewClear.Size = new Size(180, 22);
            btnNewClear.Text = "New";
            btnNewClear.Click += btnNewClear_Click;
            // 
            // btnNewFromDefinedDev
            // 
            btnNewFromDefinedDev.Name = "btnNewFromDefinedDev";
            btnNewFromDefinedDev.Size = new Size(180, 22);
            btnNewFromDefinedDev.Text = "Get Defined Device";
            btnNewFromDefinedDev.Click += btnNewFromDefinedDev_Click;
            // 
            // btnCommandLine0
            // 
            btnCommandLine0.Name = "btnCommandLine0";
            btnCommandLine0.Size = new Size(180, 22);
            btnCommandLine0.Text = "Command Line";
            btnCommandLine0.Click += btnCommandLine_Click;
            // 
            // btnAllOpenClose
            // 
            btnAllOpenClose.Name = "btnAllOpenClose";
            btnAllOpenClose.Size = new Size(180, 22);
            btnAllOpenClose.Text = "All Open/Close";
            btnAllOpenClose.Click += btnAllOpenClose_Click;
            // 
            // btnScenario
            // 
            btnScenario.Name = "btnScenario";
            btnScenario.Size = new Size(180, 22);
            btnScenario.Text = "Scenario";
            btnScenario.Click += btnScenario_Click;
            // 
            // btnHvac
            // 
            btnHvac.Name = "btnHvac";
            btnHvac.Size = new Size(180, 22);
            btnHvac.Tag = "HVAC";
            btnHvac.Text = "HVAC";
            btnHvac.Click += btnHvac_Click;
            // 
            // btnInvokeConserge
            // 
            btnInvokeConserge.Name = "btnInvokeConserge";
            btnInvokeConserge.Size = new Size(180, 22);
            btnInvokeConserge.Tag = "Invoke Consierge";
            btnInvokeConserge.Text = "Invoke Consierge";
            btnInvokeConserge.Visible = false;
            btnInvokeConserge.Click += btnInvokeConserge_Click;
            // 
            // lockScreenToolStripMenuItem
            // 
            lockScreenToolStripMenuItem.Name = "lockScreenToolStripMenuItem";
            lockScreenToolStripMenuItem.Size = new Size(180, 22);
            lockScreenToolStripMenuItem.Text = "Lock Screen";
            lockScreenToolStripMenuItem.Click += lockScreenToolStripMenuItem_Click;
            // 
            // notificationToolStripMenuItem
            // 
            notificationToolStripMenuItem.Name = "notificationToolStripMenuItem";
            notificationToolStripMenuItem.Size = new Size(180, 22);
            notificationToolStripMenuItem.Text = "Notification";
            notificationToolStripMenuItem.Click += notificationToolStripMenuItem_Click;
            // 
            // setBrightnessToolStripMenuItem
            // 
            setBrightnessToolStripMenuItem.Name = "setBrightnessToolStripMenuItem";
            setBrightnessToolStripMenuItem.Size = new Size(180, 22);
            setBrightnessToolStripMenuItem.Text = "Set Brightness";
            setBrightnessToolStripMenuItem.Click += setBrightnessToolStripMenuItem_Click;
            // 
            // setVolumeToolStripMenuItem
            // 
            setVolumeToolStripMenuItem.Name = "setVolumeToolStripMenuItem";
            setVolumeToolStripMenuItem.Size = new Size(180, 22);
            setVolumeToolStripMenuItem.Text = "Set Volume";
            setVolumeToolStripMenuItem.Click += setVolumeToolStripMenuItem_Click;
            // 
            // emailToolStripMenuItem
            // 
            emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            emailToolStripMenuItem.Size = new Size(180, 22);
            emailToolStripMenuItem.Text = "Email";
            emailToolStripMenuItem.Click += emailToolStripMenuItem_Click;
            // 
            // dSCToolStripMenuItem
            // 
            dSCToolStripMenuItem.Name = "dSCToolStripMenuItem";
            dSCToolStripMenuItem.Size = new Size(180, 22);
            dSCToolStripMenuItem.Text = "DSC";
            dSCToolStripMenuItem.Click += DSCToolStripMenuItem_Click;
            // 
            // voiceMessageToolStripMenuItem
            // 
            voiceMessageToolStripMenuItem.Name = "voiceMessageToolStripMenuItem";
            voiceMessageToolStripMenuItem.Size = new Size(180, 22);
            voiceMessageToolStripMenuItem.Text = "Voice Mail";
            voiceMessageToolStripMenuItem.Click += voiceMessageToolStripMenuItem_Click;
            // 
            // toolStripSeparator61
            // 
            toolStripSeparator61.Name = "toolStripSeparator61";
            toolStripSeparator61.Size = new Size(6, 31);
            // 
            // btnSave
            // 
            btnSave.Font = new Font("Microsoft Sans Serif", 9F);
            btnSave.Image = Resources._0000SAve;
            btnSave.ImageScaling = ToolStripItemImageScaling.None;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(85, 28);
            btnSave.Tag = "Save [F2]";
            btnSave.Text = "Save [F2]";
            btnSave.ToolTipText = "Save";
            btnSave.Click += btnSave_Click;
            // 
            // toolStripSeparator62
            // 
            toolStripSeparator62.Name = "toolStripSeparator62";
            toolStripSeparator62.Size = new Size(6, 31);
            // 
            // btnDelete
            // 
            btnDelete.Font = new Font("Microsoft Sans Serif", 9F);
            btnDelete.Image = Resources._00001delete;
            btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(94, 28);
            btnDelete.Tag = "Delete [F8]";
            btnDelete.Text = "Delete [F8]";
            btnDelete.ToolTipText = "Delete";
            btnDelete.Click += btnDelete_Click;
            // 
            // oJobAction
            // 
            oJobAction.BackColor = Color.WhiteSmoke;
            oJobAction.Dock = DockStyle.Fill;
            oJobAction.Location = new Point(0, 0);
            oJobAction.Name = "oJobAction";
            oJobAction.Padding = new Padding(2);
            oJobAction.Size = new Size(976, 682);
            oJobAction.TabIndex = 111;
            // 
            // frmJobAction
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(976, 682);
            Controls.Add(bindingNavigator1);
            Controls.Add(oJobAction);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmJobAction";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Job Define";
            Load += frmJobAction_Load;
            ((System.ComponentModel.ISupportInitialize)bindingNavigator1).EndInit();
            bindingNavigator1.ResumeLayout(false);
            bindingNavigator1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
