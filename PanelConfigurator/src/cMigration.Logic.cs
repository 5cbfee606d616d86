/*
 * Moves scenario devices, timers, timer devices and logic rules from the old database (read
 * through dbOld.dtfill) into the new one, writing every record through the shared SQLiteCommand
 * passed to each method. Each step turns old rows into cDevice records, device attributes,
 * language entries and link records. Old-to-new id mapping travels in DataTables: migTimers and
 * migLogic add columns such as newId to the rows they return, and later steps look up parents by
 * old Id in tables like dtSce, dtTimers and dtEIODev and read their newId. So a parent table must
 * be migrated before any step that receives it. Any failure is rethrown with a section prefix,
 * which stops the whole step.
 */
using System;
using System.Threading;
using System.Data.SQLite; 
using System.Data;
using MindFusion.Diagramming;
using Newtonsoft.Json.Linq;

namespace PanelConfigurator
{
    public partial class cMigration
    {
        /// <summary>
        /// Has two phases. First, each old ScenarioDevices row becomes a device with objectType 22,
        /// its translated names, a SetAddress1 attribute and a cScenariosDevices link to the
        /// migrated scenario. Second, for every row of the Scenarios table read through command, it
        /// builds one Jobs row plus one Job row per linked device. dtSce, dtLocs and dtEIODev must
        /// each carry a newId column keyed by old Id.
        /// </summary>
        private void migScenariosDevices(SQLiteCommand command, DataTable dtSce, DataTable dtLocs, DataTable dtEIODev)
        {
            try
            {
                eventWrite(myFunc._("Scenarios Devices Migration Start..."), true, 0, panelIP);

                // Source rows come from dbOld. Every write below goes through command, so language
                // ids and device ids are numbered in the target database.
                DataTable dtSceDevs = dbOld.dtfill("Select * from ScenarioDevices order by Id");
                foreach (DataRow dr in dtSceDevs.Rows)
                {
                    // A null column falls back to -1 for numbers and "" for text. These defaults
                    // decide which branches run later: a -1 LocationId gives no location, and a -1
                    // ObjectTypes keeps icon 146.
                    int Id = dr["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Id"].ToString());
                    string name = dr["Name"] == DBNull.Value ? "" : dr["Name"].ToString();
                    int ObjectTypes = dr["ObjectTypes"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["ObjectTypes"].ToString());
                    int DeviceTypes = dr["DeviceTypes"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["DeviceTypes"].ToString());

                    int locId = dr["LocationId"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["LocationId"].ToString());
                    int sceId = dr["ScenarioId"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["ScenarioId"].ToString());
                    int OutputTypes = dr["OutputTypes"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["OutputTypes"].ToString());

                    // Valuetype falls back to 0 instead of -1, so a missing value sends the row
                    // into the status-based branch at 199 rather than the explicit valType branch.
                    int valType = dr["Valuetype"] == DBNull.Value ? 0 : myFunc.getNumeric(dr["Valuetype"].ToString());
                    String Input1 = dr["Input1"] == DBNull.Value ? "" : dr["Input1"].ToString();
                    String Input2 = dr["Input2"] == DBNull.Value ? "" : dr["Input2"].ToString();
                    String Status1 = dr["Status1"] == DBNull.Value ? "" : dr["Status1"].ToString();
                    String Status2 = dr["Status2"] == DBNull.Value ? "" : dr["Status2"].ToString();
                    String enName = "";
                    String arName = "";
                    String ruName = "";
                    String tkName = "";
                    String azName = "";
                    String esName = "";
                    String deName = "";
                    String frName = "";
                    String kkName = "";
                    String faName = "";
                    // The DataRow indexer throws for a column the old table lacks. Catching it
                    // keeps whatever names were read before the missing column; the rest stay "".
                    // All eleven language rows are still saved below.
                    try
                    {
                        enName = dr["enName"] == DBNull.Value ? "" : dr["enName"].ToString();
                        arName = dr["arName"] == DBNull.Value ? "" : dr["arName"].ToString();
                        ruName = dr["ruName"] == DBNull.Value ? "" : dr["ruName"].ToString();
                        tkName = dr["tkName"] == DBNull.Value ? "" : dr["tkName"].ToString();
                        azName = dr["azName"] == DBNull.Value ? "" : dr["azName"].ToString();
                        esName = dr["esName"] == DBNull.Value ? "" : dr["esName"].ToString();
                        deName = dr["deName"] == DBNull.Value ? "" : dr["deName"].ToString();
                        frName = dr["frName"] == DBNull.Value ? "" : dr["frName"].ToString();
                        kkName = dr["kkName"] == DBNull.Value ? "" : dr["kkName"].ToString();
                        faName = dr["faName"] == DBNull.Value ? "" : dr["faName"].ToString();
                    }
                    catch (Exception e) { }


                    // The next language item id is MAX(ItemId)+1. For example, a maximum of 41
                    // gives langid 42. It is queried again for every row, so rows get distinct ids
                    // only because the cLanguage.save calls store their entries under langid
                    // before the next query.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    Object retval = command.ExecuteScalar();
                    int langid = -1;
                    if (retval != null)
                    {
                        langid = myFunc.getNumeric(retval.ToString()) + 1;
                    }
                    // A langid below 1 aborts the whole method through the outer catch, not just
                    // this row.
                    if (langid < 1)
                    {
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    }
                    // The plain Name column is stored as the "tr" text. Each other code takes its
                    // own column, even when that column is empty.
                    cLanguage.save(command, langid, "tr", name);
                    cLanguage.save(command, langid, "en", enName);
                    cLanguage.save(command, langid, "ar", arName);
                    cLanguage.save(command, langid, "ru", ruName);
                    cLanguage.save(command, langid, "tk", tkName);
                    cLanguage.save(command, langid, "az", azName);
                    cLanguage.save(command, langid, "es", esName);
                    cLanguage.save(command, langid, "de", deName);
                    cLanguage.save(command, langid, "fr", frName);
                    cLanguage.save(command, langid, "kk", kkName);
                    cLanguage.save(command, langid, "fa", faName);

                    // DataTable.Select builds a filter such as "Id=5". A row whose scenario is not
                    // in dtSce is skipped here, after its language entries have already been
                    // written.
                    DataRow[] drLoc = dtLocs.Select("Id=" + locId.ToString());
                    DataRow[] drSce = dtSce.Select("Id=" + sceId.ToString());
                    if (drSce.Length == 0) continue;

                    // newlocId stays 0 when LocationId is missing or not positive, or when dtLocs
                    // has no row for it.
                    int newlocId = 0;
                    if (locId > 0)
                    {

                        if (drLoc.Length > 0)
                        {
                            newlocId = myFunc.getNumeric(drLoc[0]["newId"].ToString());
                        }
                    }

                    // Icon resource by old object type: 2 and 3 give 154, 4 gives 117, and 1 or
                    // any other value keeps 146. The job phase at 341 tests for 154 on the device
                    // it loads.
                    int ric = 146;
                    if (ObjectTypes == 1)
                    {
                        ric = 146;
                    }
                    else if (ObjectTypes == 2)
                    {
                        ric = 154;
                    }
                    else if (ObjectTypes == 3)
                    {
                        ric = 154;
                    }
                    else if (ObjectTypes == 4)
                    {
                        ric = 117;
                    }

                    cDevice dev = new cDevice();
                    dev.id = 0;
                    dev.name = name;
                    dev.objectType = 22;
                    dev.iconResourcesId = ric;
                    // DeviceTypes above 10 are EIO device ids. They are capped to deviceType 10,
                    // and the raw value is used as the lookup key at 136. For example, DeviceTypes
                    // 23 gives deviceType 10 with the parent taken from the newId of dtEIODev row
                    // 23.
                    dev.deviceType = DeviceTypes > 10 ? 10 : DeviceTypes;
                    dev.locationId = newlocId;
                    dev.parentId = myFunc.getNumeric(drSce[0]["newId"].ToString());
                    dev.viewOrder = 0;
                    dev.visibility = 1;
                    dev.isLogic = false;
                    dev.langId = langid;
                    dev.secondType = 1;
                    dev.authLevel = 0;
                    dev.propertyType = 0;
                    // This replaces the scenario id set at 124, so only the EIO branch below can
                    // leave a nonzero parentId on the device.
                    dev.parentId = 0;

                    if (dev.deviceType == 10)
                    {
                        DataRow[] drdev = dtEIODev.Select("Id=" + DeviceTypes.ToString());
                        dev.parentId = 0;
                        if (drdev.Length > 0)
                        {
                            dev.parentId = myFunc.getNumeric(drdev[0]["newId"].ToString());
                        }
                    }
                    // save returns the new device id. It keys all attributes and the scenario link
                    // written below.
                    int devId = dev.save(command);



                    // ppType becomes the link's function. When valType is set it is copied as is.
                    // SetAddress1 takes Input2 for valType 4, 8 and 9, and Input1 for 1, 2, 3, 10
                    // and 11. Any other non-zero valType saves no SetAddress1.
                    int ppType = 0;
                    if (dev.deviceType == 10)
                    {
                        // Both EIO addresses are normalised before any branch chooses one of them,
                        // so whichever input is saved is already in fixed form.
                        Input1 = myFunc.EIOAdressCheckFix(Input1);
                        Input2 = myFunc.EIOAdressCheckFix(Input2);
                    }
                    if (valType != 0)
                    {
                        ppType = valType;
                        if (valType == 1)
                        {
                            databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                        }
                        else if (valType == 2)
                        {
                            databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                        }
                        else if (valType == 3)
                        {
                            databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                        }
                        else if (valType == 4)
                        {
                            // For valType 4, object types 2 and 3 keep Status1, while all other
                            // types switch to Status2. Status1 is what becomes the link's value at
                            // 249.
                            if (ObjectTypes == 2 || ObjectTypes == 3)
                            {
                            }
                            else
                            {
                                Status1 = Status2;
                            }
                            databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input2, 1);
                        }
                        else if (valType == 8)
                        {
                            databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input2, 1);
                            Status1 = Status2;
                        }
                        else if (valType == 9)
                        {
                            databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input2, 1);
                            Status1 = Status2;
                        }
                        else if (valType == 10)
                        {
                            databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                        }
                        else if (valType == 11)
                        {
                            databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                        }

                    }
                    else
                    {
                        // With no valType, the function comes from the object type and statuses.
                        // Types 2, 3 and 5 give 1 for Status1 "01" and 2 for anything else. Type
                        // 4, and any type not listed, writes no SetAddress1 and keeps ppType 0.
                        if (ObjectTypes == 1)
                        {
                            if (Status2 != null && Status2 != "")
                            {
                                ppType = 8; //value type 8 olayý
                                databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input2, 1);
                            }
                            else
                            {
                                if (Status1 == "01") ppType = 1; //value type 1 olayý Si1
                                else if (Status1 == "00") ppType = 2;  //value type 2 olayý %si1
                                // For type 1, a Status1 that is neither "01" nor "00" leaves
                                // ppType at 0, but Input1 is still saved.
                                databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                            }
                        }
                        else if (ObjectTypes == 2 || ObjectTypes == 3)
                        {
                            if (Status1 == "01")
                            {
                                ppType = 1;
                                databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);

                            }
                            else
                            {
                                ppType = 2;
                                databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                            }

                        }
                        else if (ObjectTypes == 5)
                        {
                            if (Status1 == "01")
                            {
                                ppType = 1;
                                databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                            }
                            else
                            {
                                ppType = 2;
                                databaseManager.DeviceAttributeSave(command, devId, "SetAddress1", Input1, 1);
                            }
                        }

                    }

                    // The link record ties the new device to the migrated scenario's newId. It
                    // carries the possibly swapped Status1 as its value.
                    cScenariosDevices sced = new cScenariosDevices();
                    sced.parentID = myFunc.getNumeric(drSce[0]["newId"].ToString());
                    sced.devicesId = devId;
                    sced.value = Status1;
                    sced.active = 1;
                    sced.function = ppType;
                    sced.save(command);

                    // EIOOutputType is written only for EIO devices, while the "01"/"00" active
                    // and passive values are written for every device.
                    if (dev.deviceType == 10)
                    {
                        databaseManager.DeviceAttributeSave(command, devId, "EIOOutputType", OutputTypes.ToString(), 0);
                    }
                    databaseManager.DeviceAttributeSave(command, devId, "ActiveValue1", "01", 0);
                    databaseManager.DeviceAttributeSave(command, devId, "PassiveValue1", "00", 0);

                }
                eventWrite(myFunc._("Scenarios Devices Migration done..."), true, 2, panelIP);

                //other table
                String quer = "SELECT * From Scenarios";
                // Unlike the first phase, this reads through command, so it sees the Scenarios
                // table of the database being written.
                command.CommandText = quer;

                DataTable dtSc = new DataTable();
                SQLiteDataAdapter da2 = new SQLiteDataAdapter(command);
                da2.Fill(dtSc);
                foreach (DataRow row in dtSc.Rows)
                {
                    String ScenarioName = row["Name"].ToString();
                    int Scenarioid = myFunc.getNumeric(row["Id"].ToString());
                    int propType = 0;
                    int jobid2 = 0;
                    String existValue = "";
                    // Each scenario gets a Jobs row whose Value starts as an empty JSON array
                    // "[]". The old scenario id is reused as its ViewOrder.
                    command.CommandText = " INSERT INTO Jobs (Name,Value,Visibility, ViewOrder) VALUES (@Name,@Value,@Visibility, @ViewOrder)";
                    command.Parameters.AddWithValue("@Name", ScenarioName);
                    command.Parameters.AddWithValue("@Value", "[]");
                    command.Parameters.AddWithValue("@Visibility", 1);
                    command.Parameters.AddWithValue("@ViewOrder", Scenarioid);
                    command.ExecuteNonQuery();
                    // The highest Jobs id is taken as the row just inserted. propType keeps that
                    // id for the Value updates below and for Scenarios.PropertyType at 386.
                    command.CommandText = "SELECT MAX(Id) FROM Jobs";
                    Object retval = command.ExecuteScalar();
                    if (retval != null)
                    {
                        propType = myFunc.getNumeric(retval.ToString());
                    }

                    // Selects the scenario's device links from the target database. These include
                    // the rows written in the first phase for this scenario.
                    quer = "SELECT * From ScenarioDevices where ParentId='" + Scenarioid.ToString() + "'";
                    command.CommandText = quer;

                    DataTable dt = new DataTable();
                    SQLiteDataAdapter da = new SQLiteDataAdapter(command);
                    da.Fill(dt);
                    foreach (DataRow row2 in dt.Rows)
                    {
                        cDevice dev = new cDevice();

                        String DevId = row2["DeviceId"].ToString();
                        String DevActionType = row2["DeviceActionType"].ToString();
                        String DevSetValue = row2["DeviceSetValue"].ToString();

                        // Convert.ToInt32 throws on a non-numeric DeviceId, which ends the method
                        // through the outer catch. The loaded device supplies the job name and the
                        // icon tested at 341.
                        dev.loadCmdMig(command, Convert.ToInt32(DevId));
                        string devName = dev.name;


                        PanelConfigurator.Objects.cJobDevice dt2 = new PanelConfigurator.Objects.cJobDevice();
                        dt2.deviceId = DevId;
                        dt2.jobDelay = myDefs.jobDefaultJobDelay;
                        dt2.jobActionType = DevActionType;
                        // For action types 1, 2, 14, 15 and 16 the set value is not copied. If
                        // deviceValue stays null, the serializer at 354 leaves it out of the JSON.
                        if (Convert.ToInt32(DevActionType) != 1 &&
                            Convert.ToInt32(DevActionType) != 2 &&
                            Convert.ToInt32(DevActionType) != 14 &&
                            Convert.ToInt32(DevActionType) != 15 &&
                            !(Convert.ToInt32(DevActionType) == 16))
                        {
                            dt2.deviceValue = DevSetValue;
                        }



                        // Old action codes 8, 9, 14 and 15 are renumbered to the matching
                        // JobAcType values. The compare is on the exact string, so a code such as
                        // "08" is left unchanged.
                        if (dt2.jobActionType == "8")
                        {
                            dt2.jobActionType = ((int)myEnums.JobAcType.actperc_up).ToString();
                        }
                        else if (dt2.jobActionType == "9")
                        {
                            dt2.jobActionType = ((int)myEnums.JobAcType.actperc_down).ToString();
                        }
                        else if (dt2.jobActionType == "14")
                        {
                            dt2.jobActionType = ((int)myEnums.JobAcType.actperc_up_t).ToString();
                        }
                        else if (dt2.jobActionType == "15")
                        {
                            dt2.jobActionType = ((int)myEnums.JobAcType.actperc_down_t).ToString();
                        }

                        // For devices with icon 154 this overrides any mapping above. Action 4
                        // with set value "00" becomes actperc_up_t, and action 4 with any other
                        // value becomes actperc_down_t. Every other action also becomes
                        // actperc_up_t.
                        if (dev.iconResourcesId == 154)
                        {
                            if (dt2.jobActionType == "4")
                            {
                                if (DevSetValue == "00") dt2.jobActionType = ((int)myEnums.JobAcType.actperc_up_t).ToString();
                                else dt2.jobActionType = ((int)myEnums.JobAcType.actperc_down_t).ToString();
                            }
                            else
                            {
                                dt2.jobActionType = ((int)myEnums.JobAcType.actperc_up_t).ToString();
                            }
                        }

                        // Null properties are dropped, so the stored Parameters JSON holds only
                        // the fields that were set.
                        string jobvalues = Newtonsoft.Json.JsonConvert.SerializeObject(dt2, Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonSerializerSettings { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore });





                        // Name, Parameters and the deveent job type go in as parameters, while
                        // Visibility is fixed at 1 in the SQL text.
                        quer = "INSERT INTO Job (Name,Type,Parameters, Visibility,ViewOrder) VALUES (@Name,@Typex,@Parameters, 1,@ViewOrder)";
                        command.CommandText = quer;
                        command.Parameters.AddWithValue("@Name", devName);
                        command.Parameters.AddWithValue("@Typex", (int)myEnums.JobType.deveent);
                        command.Parameters.AddWithValue("@Parameters", jobvalues);
                        command.Parameters.AddWithValue("@ViewOrder", 1);

                        command.ExecuteNonQuery();
                        // The new Job id is appended to the scenario's Jobs.Value array. For
                        // example, "[]" becomes [17], then [17, 18] after the next device.
                        // JArray.ToString() writes indented JSON, which JArray.Parse reads back on
                        // the next pass.
                        command.CommandText = "SELECT MAX(Id) FROM Job";
                        retval = command.ExecuteScalar();
                        if (retval != null)
                        {

                            jobid2 = myFunc.getNumeric(retval.ToString());
                            command.CommandText = "SELECT Value FROM Jobs where Id=" + propType.ToString();
                            Object retval2 = command.ExecuteScalar();
                            existValue = retval2.ToString();
                            JArray values = JArray.Parse(existValue);
                            values.Add(jobid2);
                            command.CommandText = " UPDATE Jobs Set Value = @Value where Id=@Id";
                            command.Parameters.AddWithValue("@Value", values.ToString());
                            command.Parameters.AddWithValue("@Id", propType);
                            command.ExecuteNonQuery();

                        }
                    }
                    // PropertyType links the scenario to its Jobs row. It stays 0 if the MAX query
                    // at 284 returned null.
                    command.CommandText = "UPDATE Scenarios Set PropertyType = @Value where Id=@Id";
                    command.Parameters.AddWithValue("@Value", propType);
                    command.Parameters.AddWithValue("@Id", Scenarioid);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // Every failure in either phase surfaces as one exception. Only e.Message is
                // carried into it.
                throw new Exception("Migration Scenarios Devices Error = " + e.Message);
            }

        }

        /// <summary>
        /// Copies each old Timer row into a cTimer with a new language id. It returns the old rows
        /// with an added newId column holding each saved timer's id, which migTimersDevices uses to
        /// find its parents. On failure the exception is rethrown, so the return is reached only
        /// after every row is saved.
        /// </summary>
        private DataTable migTimers(SQLiteCommand command)
        {
            DataTable dt = new DataTable();
            try
            {
                eventWrite(myFunc._("Timers Migration Start..."), true, 0, panelIP);

                dt = dbOld.dtfill("Select * from Timer order by Id");
                // The column is added without a type, so it stores text. Readers convert it back
                // with getNumeric.
                dt.Columns.Add("newId");
                foreach (DataRow dr in dt.Rows)
                {
                    int Id = dr["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Id"].ToString());
                    string name = dr["Name"] == DBNull.Value ? "" : dr["Name"].ToString();
                    // Start and stop dates are passed on as raw column objects, with "" standing
                    // in for a null value.
                    object start = dr["StartDate"] == DBNull.Value ? "" : dr["StartDate"];
                    object stop = dr["StopDate"] == DBNull.Value ? "" : dr["StopDate"];

                    String daysToRun = dr["DaysToRun"] == DBNull.Value ? "" : dr["DaysToRun"].ToString();
                    // A null Active, ViewOrder or Visibility passes -1 straight into the timer.
                    int active = dr["Active"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Active"].ToString());
                    int ViewOrder = dr["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["ViewOrder"].ToString());
                    int Visibility = dr["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Visibility"].ToString());

                    // Uses the same MAX(ItemId)+1 numbering as the scenario devices, so language
                    // ids keep rising across all migration steps that share this command.
                    command.CommandText = "SELECT MAX(ItemId) FROM Languages";
                    Object retval = command.ExecuteScalar();
                    int langid = -1;
                    if (retval != null)
                    {
                        langid = myFunc.getNumeric(retval.ToString()) + 1;
                    }
                    if (langid < 1)
                    {
                        throw new Exception(myFunc._("Did not find Language Item Id"));
                    }



                    // Only the "tr" text is stored for a timer.
                    cLanguage.save(command, langid, "tr", name);

                    cTimer t = new cTimer();
                    t.id = 0;
                    t.name = name;
                    t.startDate = start;
                    t.stopDate = stop;
                    t.viewOrder = ViewOrder;
                    t.visibility = Visibility;
                    t.langId = langid;
                    t.authLevel = 0;
                    t.propertyType = 0;
                    t.active = active;
                    // The id returned by save is written back into the source row, which makes the
                    // returned table an old-to-new id map.
                    dr["newId"] = t.save(command);
                }

                eventWrite(myFunc._("Timers Migration done..."), true, 2, panelIP);
            }
            catch (Exception e)
            {
                throw new Exception("Migration Timers Error = " + e.Message);
            }

            return dt;
        }
        /// <summary>
        /// Turns each old TimerDevices row into a device with icon 98 and no language entry. It
        /// links that device to its migrated timer through a cScenariosDevices record that carries
        /// the action time and days to run, then writes both set addresses and the active and
        /// passive values. dtTimers must be the table returned by migTimers.
        /// </summary>
        private void migTimersDevices(SQLiteCommand commmand, DataTable dtTimers, DataTable dtEIODev)
        {
            try
            {
                eventWrite(myFunc._("Timers Devices Migration Start..."), true, 0, panelIP);
                DataTable dtTimerDevs = dbOld.dtfill("Select * from TimerDevices order by Id");
                foreach (DataRow dr in dtTimerDevs.Rows)
                {
                    int Id = dr["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Id"].ToString());
                    int timerId = dr["TimerId"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["TimerId"].ToString());
                    string name = dr["Name"] == DBNull.Value ? "" : dr["Name"].ToString();
                    int ObjectTypes = dr["ObjectTypes"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["ObjectTypes"].ToString());
                    int OutputTypes = dr["OutputTypes"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["OutputTypes"].ToString());
                    String Input1 = dr["InputValue1"] == DBNull.Value ? "" : dr["InputValue1"].ToString();
                    String Input2 = dr["InputValue2"] == DBNull.Value ? "" : dr["InputValue2"].ToString();
                    String actionTime = dr["ActionTime"] == DBNull.Value ? "" : dr["ActionTime"].ToString();
                    String actionStt = dr["ActionStatus"] == DBNull.Value ? "" : dr["ActionStatus"].ToString();
                    String daysToRun = dr["DaysToRun"] == DBNull.Value ? "" : dr["DaysToRun"].ToString();
                    int active = dr["Active"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Active"].ToString());
                    int devicetType = 1;

                    String InputName1 = dr["InputName1"] == DBNull.Value ? "" : dr["InputName1"].ToString();
                    String InputName2 = dr["InputName2"] == DBNull.Value ? "" : dr["InputName2"].ToString();

                    DataRow[] drTimers = dtTimers.Select("Id=" + timerId.ToString());
                    // Timer devices whose timer is not in dtTimers are skipped before anything is
                    // written.
                    if (drTimers.Length == 0) continue;

                    // Old object type 1 or 4 gives property type 1, 2 gives 5, 3 gives 3, and
                    // anything else gives 0. The value goes to propertyType, while objectType
                    // keeps the old ObjectTypes unchanged.
                    int ricrt = 0;
                    if (ObjectTypes == 1)
                    {
                        ricrt = 1;
                    }
                    else if (ObjectTypes == 2)
                    {
                        ricrt = 5;
                    }
                    else if (ObjectTypes == 3)
                    {
                        ricrt = 3;
                    }
                    else if (ObjectTypes == 4)
                    {
                        ricrt = 1;
                    }

                    cDevice dev = new cDevice();
                    dev.id = 0;
                    dev.name = name;
                    dev.objectType = ObjectTypes;
                    dev.iconResourcesId = 98;
                    dev.deviceType = devicetType > 10 ? 10 : devicetType;
                    dev.locationId = 0;
                    dev.parentId = 0;
                    dev.viewOrder = 0;
                    dev.visibility = 1;
                    dev.isLogic = false;
                    dev.langId = 0;
                    dev.secondType = 1;
                    dev.authLevel = 0;
                    dev.propertyType = ricrt;
                    dev.parentId = 0;

                    if (dev.deviceType == 10)
                    {
                        DataRow[] drdev = dtEIODev.Select("Id=" + devicetType.ToString());
                        dev.parentId = 0;
                        if (drdev.Length > 0)
                        {
                            dev.parentId = myFunc.getNumeric(drdev[0]["newId"].ToString());
                        }
                    }


                    int devId = dev.save(commmand);

                    // The timer link reuses the scenario link class. Its parentID is the timer's
                    // new id and its value is fixed at "0".
                    cScenariosDevices tdev = new cScenariosDevices();
                    tdev.parentID = myFunc.getNumeric(drTimers[0]["newId"].ToString());
                    tdev.devicesId = devId;
                    tdev.value = "0";
                    tdev.active = 1;
                    tdev.actionTime = actionTime;
                    tdev.daysToRun = daysToRun;
                    tdev.save(commmand);

                    if (dev.deviceType == 10)
                    {
                        databaseManager.DeviceAttributeSave(commmand, devId, "EIOOutputType", OutputTypes.ToString(), 0);
                        Input1 = myFunc.EIOAdressCheckFix(Input1);
                        Input2 = myFunc.EIOAdressCheckFix(Input2);
                    }
                    // Both set addresses are saved even when empty, together with the fixed
                    // "01"/"00" active and passive values.
                    databaseManager.DeviceAttributeSave(commmand, devId, "SetAddress1", Input1, 1);
                    databaseManager.DeviceAttributeSave(commmand, devId, "SetAddress2", Input2, 1);
                    databaseManager.DeviceAttributeSave(commmand, devId, "ActiveValue1", "01", 0);
                    databaseManager.DeviceAttributeSave(commmand, devId, "PassiveValue1", "00", 0);

                }

                eventWrite(myFunc._("Timers Devices Migration done..."), true, 2, panelIP);
            }
            catch (Exception e)
            {
                throw new Exception("Migration Timers Devices Error = " + e.Message);
            }

        }

        /// <summary>
        /// For each old Logic row, creates or reuses a hidden read device (objectType 24,
        /// visibility 2) for each input. It stores their read-address and active/passive
        /// attributes, saves one cLogicRules per input, and saves a cLogicCombination joining them
        /// with the mapped operator. The returned rows gain devId1, lrId1, devId2, lrId2 and
        /// combId, holding the new ids for each old Logic row.
        /// </summary>
        private DataTable migLogic(SQLiteCommand command, DataTable dtEIODev)
        {
            DataTable dt = new DataTable();
            try
            {
                eventWrite(myFunc._("Logic Migration Start..."), true, 0, panelIP);

                // Only logic rows with a device in types 1, 2, 4 or 5, or an EIO device id above
                // 10, are taken. DISTINCT keeps each Logic row once even when several
                // LogicDevices rows match.
                String quer = " Select DISTINCT Logic.* from Logic "
                    + " LEFT JOIN LogicDevices ON Logic.Id = LogicId "
                    + " Where LogicDevices.DeviceId in (1,2,4,5) OR DeviceId > 10 "
                    + " order by Logic.Id";
                dt = dbOld.dtfill(quer);
                dt.Columns.Add("devId1");
                dt.Columns.Add("lrId1");
                dt.Columns.Add("devId2");
                dt.Columns.Add("lrId2");
                dt.Columns.Add("combId");

                foreach (DataRow dr in dt.Rows)
                {
                    int Id = dr["Id"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Id"].ToString());
                    int DeviceId1 = dr["DeviceId1"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["DeviceId1"].ToString());
                    // Input names are upper-cased with the myDefs.England culture, so later
                    // address compares and the "INP" replacement see one casing.
                    String InputName1 = dr["InputName1"] == DBNull.Value ? "" : dr["InputName1"].ToString().ToUpper(myDefs.England);
                    String Input1 = dr["InputValue1"] == DBNull.Value ? "" : dr["InputValue1"].ToString();
                    String CompValue1 = dr["ReadValue1"] == DBNull.Value ? "" : dr["ReadValue1"].ToString();
                    int Condition1 = dr["Condition1"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Condition1"].ToString());
                    // As with scenario devices, an id above 10 is an EIO device. For example,
                    // DeviceId1 14 gives deviceType1 10 with the parent looked up as dtEIODev row
                    // 14.
                    int deviceType1 = DeviceId1;
                    if (DeviceId1 > 10) deviceType1 = 10;

                    String Operator = dr["Operator"] == DBNull.Value ? "" : dr["Operator"].ToString();

                    int DeviceId2 = dr["DeviceId2"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["DeviceId2"].ToString());
                    int deviceType2 = DeviceId2;
                    if (DeviceId2 > 10) deviceType2 = 10;

                    String InputName2 = dr["InputName2"] == DBNull.Value ? "" : dr["InputName2"].ToString().ToUpper(myDefs.England);
                    String Input2 = dr["InputValue2"] == DBNull.Value ? "" : dr["InputValue2"].ToString();
                    String CompValue2 = dr["ReadValue2"] == DBNull.Value ? "" : dr["ReadValue2"].ToString();
                    int Condition2 = dr["Condition2"] == DBNull.Value ? -1 : myFunc.getNumeric(dr["Condition2"].ToString());


                    cDevice dev = new cDevice();
                    dev.id = 0;
                    dev.name = "LogicDev_1_" + Id.ToString();
                    dev.objectType = 24;
                    dev.deviceType = deviceType1;
                    dev.visibility = 2;
                    dev.secondType = 2;
                    int dparentId = 0;
                    if (dev.deviceType == 10)
                    {
                        DataRow[] drdev = dtEIODev.Select("Id=" + DeviceId1.ToString());
                        dparentId = 0;
                        if (drdev.Length > 0)
                        {
                            dparentId = myFunc.getNumeric(drdev[0]["newId"].ToString());
                            InputName1 = myFunc.EIOAdressCheckFix(InputName1);
                        }
                    }
                    else if (dev.deviceType == 2)
                    {
                        // Type 2 addresses are shortened from "INP" to "IN". For example, "INP3"
                        // becomes "IN3", so it matches the form stored on existing devices.
                        InputName1 = InputName1.ToUpper(myDefs.England).Replace("INP", "IN");
                    }

                    // Looks for a device that already reads this address with the same type and
                    // parent. A result of 0 means none was found.
                    int exist = myFunc.chcekLogicRuleDeviceReadAddressIsExist(InputName1, deviceType1, dparentId.ToString(), command);

                    cDevice cdev = new cDevice();
                    cdev.loadCmdMig(command, exist);


                    int devId1 = 0;
                    // An existing device is reused only if it is itself a logic device (objectType
                    // 24). Otherwise a new one is saved, so one address can end up with two
                    // devices.
                    if (exist == 0)
                    {
                        devId1 = dev.save(command);
                    }
                    else
                    {
                        if (cdev.objectType == 24)
                        {
                            devId1 = exist;
                        }
                        else
                        {
                            devId1 = dev.save(command);
                        }

                    }

                    dr["devId1"] = devId1;



                    String activeValue = "01";
                    String passiveValue = "00";

                    // The EIO parent is set here through setParentId, so a reused device gets it
                    // too. deviceType1 then holds the parent id for rule1.parentId at 695. The
                    // address fix is applied even when the EIO row was not found at 619.
                    if (dev.deviceType == 10)
                    {
                        DataRow[] drdev = dtEIODev.Select("Id=" + DeviceId1.ToString());
                        int pId = 0;
                        if (drdev.Length > 0)
                        {
                            pId = myFunc.getNumeric(drdev[0]["newId"].ToString());
                        }
                        cDevice.setParentId(command, devId1, pId);
                        deviceType1 = pId;
                        InputName1 = myFunc.EIOAdressCheckFix(InputName1);
                    }
                    else if (dev.deviceType == 2)
                    {
                        // Type 2 devices use "1"/"0" as their active and passive values. Others
                        // keep "01"/"00".
                        activeValue = "1";
                        passiveValue = "0";
                        InputName1 = InputName1.ToUpper(myDefs.England).Replace("INP", "IN");
                    }

                    // The three attributes are written for the resolved device id, whether it was
                    // newly saved or reused.
                    dev.Attributes.save(command, new cDeviceAttribute { deviceId = devId1, key = "ReadAddress1", value = InputName1, isAddress = 1 });
                    dev.Attributes.save(command, new cDeviceAttribute { deviceId = devId1, key = "ActiveValue1", value = activeValue, isAddress = 0 });
                    dev.Attributes.save(command, new cDeviceAttribute { deviceId = devId1, key = "PassiveValue1", value = passiveValue, isAddress = 0 });


                    cLogicRules rule1 = new cLogicRules();
                    rule1.name = "LogicRule_1_" + Id.ToString();
                    rule1.deviceId = devId1;
                    rule1.deviceType = dev.deviceType;
                    rule1.readAddress1 = InputName1;
                    rule1.compareValue = Input1;
                    if (dev.deviceType == 10)
                    {
                        rule1.parentId = deviceType1;
                    }
                    // getLogicCondMigr maps a null condition (-1) to Equals like any unknown code.
                    rule1.logicCondition = getLogicCondMigr(Condition1);
                    dr["lrId1"] = rule1.save(command);

                    // The second input is handled only when the first input name and the operator
                    // are both non-empty. Without that, devId2 and lrId2 stay empty in the row.
                    if (InputName1.Length > 0 && Operator.Length > 0)
                    {
                        dev = new cDevice();
                        dev.id = 0;
                        dev.name = "LogicDev_2_" + Id.ToString();
                        dev.objectType = 24;
                        dev.deviceType = deviceType2;
                        dev.visibility = 2;
                        dev.secondType = 2;

                        dparentId = 0;
                        if (dev.deviceType == 10)
                        {
                            DataRow[] drdev = dtEIODev.Select("Id=" + DeviceId2.ToString());
                            dparentId = 0;
                            if (drdev.Length > 0)
                            {
                                dparentId = myFunc.getNumeric(drdev[0]["newId"].ToString());
                                InputName2 = myFunc.EIOAdressCheckFix(InputName2);
                            }
                        }
                        else if (dev.deviceType == 2)
                        {
                            InputName2 = InputName2.ToUpper(myDefs.England).Replace("INP", "IN");
                        }

                        exist = myFunc.chcekLogicRuleDeviceReadAddressIsExist(InputName2, deviceType2, dparentId.ToString(), command);

                        int devId2 = 0;
                        // Unlike the first input, an existing device here is reused whatever its
                        // objectType.
                        if (exist == 0)
                        {
                            devId2 = dev.save(command);

                        }
                        else
                        {
                            devId2 = exist;
                        }

                        dr["devId2"] = devId2;

                        if (dev.deviceType == 10)
                        {
                            DataRow[] drdev = dtEIODev.Select("Id=" + DeviceId2.ToString());
                            // A missing EIO row gives parent 0, which is written to the device
                            // and, through deviceType2, to the second rule.
                            int pId = drdev.Length > 0 ? myFunc.getNumeric(drdev[0]["newId"].ToString()) : 0;
                            cDevice.setParentId(command, devId2, pId);
                            deviceType2 = pId;
                            InputName2 = myFunc.EIOAdressCheckFix(InputName2);
                        }
                        dev.Attributes.save(command, new cDeviceAttribute { deviceId = devId2, key = "ReadAddress1", value = InputName2, isAddress = 1 });
                        // Active and passive values follow the same type 2 rule as the first
                        // input.
                        dev.Attributes.save(command, new cDeviceAttribute { deviceId = devId2, key = "ActiveValue1", value = dev.deviceType == 2 ? "1" : "01", isAddress = 0 });
                        dev.Attributes.save(command, new cDeviceAttribute { deviceId = devId2, key = "PassiveValue1", value = dev.deviceType == 2 ? "0" : "00", isAddress = 0 });

                        rule1 = new cLogicRules();
                        rule1.name = "LogicRule_2_" + Id.ToString();
                        rule1.deviceId = devId2;
                        rule1.deviceType = dev.deviceType;
                        rule1.readAddress1 = InputName2;
                        rule1.compareValue = Input2;
                        if (dev.deviceType == 10)
                        {
                            rule1.parentId = deviceType2;
                        }
                        rule1.logicCondition = getLogicCondMigr(Condition2);
                        dr["lrId2"] = rule1.save(command);

                    }

                    // Every logic row gets a combination. When no second rule exists, lrId2 is
                    // still empty, and its text form goes through getNumeric for rule2.
                    cLogicCombination comb = new cLogicCombination();
                    comb.name = "LogicComb_" + Id.ToString();
                    comb.rule1 = myFunc.getNumeric(dr["lrId1"].ToString());
                    comb.rule2 = myFunc.getNumeric(dr["lrId2"].ToString());
                    comb.description = "LogicComb_" + Id.ToString();
                    comb.operatr = getLogicOperatorMigr(Operator);
                    dr["combId"] = comb.save(command);

                }
                eventWrite(myFunc._("Logic Migration done..."), true, 2, panelIP);
            }
            catch (Exception e)
            {
                throw new Exception("Migration Logic Error = " + e.Message);
            }
            return dt;

        }

        /// <summary>
        /// The match is exact and case-sensitive: "and" gives And, "or" gives Or, and anything
        /// else, such as "AND" or "", gives Nothing.
        /// </summary>
        private int getLogicOperatorMigr(String op)
        {
            switch (op)
            {
                case "and":
                    return (int)myEnums.LogicProp.And;
                case "or":
                    return (int)myEnums.LogicProp.Or;
                default:
                    return (int)myEnums.LogicProp.Nothing;
            }
        }

        /// <summary>
        /// Old condition codes 0 to 4 map in order to Equals, GreaterThan, GreaterThanOrEqualTo,
        /// LessThan and LessThanOrEqualTo. Any other code, including -1 from a null column, falls
        /// back to Equals.
        /// </summary>
        private int getLogicCondMigr(int cond)
        {
            switch (cond)
            {
                case 0:
                    return (int)myEnums.LogicProp.Equals;
                case 1:
                    return (int)myEnums.LogicProp.GreaterThan;
                case 2:
                    return (int)myEnums.LogicProp.GreaterThanOrEqualTo;
                case 3:
                    return (int)myEnums.LogicProp.LessThan;
                case 4:
                    return (int)myEnums.LogicProp.LessThanOrEqualTo;
                default:
                    return (int)myEnums.LogicProp.Equals ;
            }
        }
    }
}
