/*
 * Maps rows of the AirConditions table into objects, models a SIP configuration JSON file, and
 * reads and writes per-device key/value attributes in the DevicesAttributes table. cOldAirCond
 * copies one DataRow into typed fields, and its static helpers count matching rows in a DataTable
 * that is already loaded. cSipConfigFile keeps one SipConfigFile in memory; save rebuilds its
 * contacts from the Contact table before writing, and the static generateContact methods rewrite
 * only the "contacts" array of existing JSON files. cDeviceAttributes fills itself from the
 * database for one device, and its save methods replace a single key by deleting it and then
 * inserting it, inside a command or transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using PanelConfigurator;
using static System.Net.Mime.MediaTypeNames;

namespace PanelConfigurator
{
    /// <summary>
    /// Holds one AirConditions row. Numeric fields start at -1 and text fields at an empty string.
    /// Load uses the same values for DBNull, with three exceptions: Visibility becomes 0, and both
    /// group addresses become the literal text "null".
    /// </summary>
    public class cOldAirCond
    {
        private int mId = 0;
        public int id
        {
            get
            {
                return mId;
            }

            set
            {
                mId = value;
            }
        }
        private string mName = "";
        public string name
        {
            get
            {
                return mName;
            }

            set
            {
                mName = value;
            }
        }
        /// <summary>
        /// Load never assigns this field, so it keeps -1 unless it is set through langId.
        /// </summary>
        private int mLangId = -1;

        private int mViewOrder = -1;
        public int viewOrder
        {
            get
            {
                return mViewOrder;
            }

            set
            {
                mViewOrder = value;
            }
        }
        /// <summary>
        /// Starts at -1, but Load maps a DBNull column to 0, so a loaded object can hold -1 here
        /// only if the column itself contains -1.
        /// </summary>
        private int mVisibility = -1;
        public int visibility
        {
            get
            {
                return mVisibility;
            }

            set
            {
                mVisibility = value;
            }
        }
        public int langId
        {
            get
            {
                return mLangId;
            }

            set
            {
                mLangId = value;
            }
        }
        private int mDeviceTypes = -1;

        public int deviceTypes
        {
            get
            {
                return mDeviceTypes;
            }

            set
            {
                mDeviceTypes = value;
            }
        }
        private int mObjectTypes = -1;

        public int objectTypes
        {
            get
            {
                return mObjectTypes;
            }

            set
            {
                mObjectTypes = value;
            }
        }
        private int mLocationId = -1;
        public int locationId
        {
            get
            {
                return mLocationId;
            }

            set
            {
                mLocationId = value;
            }
        }
        private int mMobileId = -1;
        public int mobileId
        {
            get
            {
                return mMobileId;
            }

            set
            {
                mMobileId = value;
            }
        }
        private int mScenarioId = -1;
        public int scenarioId
        {
            get
            {
                return mScenarioId;
            }

            set
            {
                mScenarioId = value;
            }
        }
        private string mIcon = "";
        public string icon
        {
            get
            {
                return mIcon;
            }

            set
            {
                mIcon = value;
            }
        }
        /// <summary>
        /// A DBNull column is stored as the four-character text "null", not as an empty string, so
        /// an emptiness check will not detect a missing address.
        /// </summary>
        private string mSetGroupAddress = "";
        public string setGroupAddress
        {
            get
            {
                return mSetGroupAddress;
            }

            set
            {
                mSetGroupAddress = value;
            }
        }
        private string mSendValue = "";
        public string sendValue
        {
            get
            {
                return mSendValue;
            }

            set
            {
                mSendValue = value;
            }
        }
        private int mMinValue = -1;
        public int minValue
        {
            get
            {
                return mMinValue;
            }

            set
            {
                mMinValue = value;
            }
        }
        private int mMaxValue = -1;
        public int maxValue
        {
            get
            {
                return mMaxValue;
            }

            set
            {
                mMaxValue = value;
            }
        }
        private int mSendValueStep = -1;
        public int sendValueStep
        {
            get
            {
                return mSendValueStep;
            }

            set
            {
                mSendValueStep = value;
            }
        }
        private int mValueType = -1;
        public int valueType
        {
            get
            {
                return mValueType;
            }

            set
            {
                mValueType = value;
            }
        }
        /// <summary>
        /// Like setGroupAddress, this holds the text "null" after loading a DBNull column.
        /// </summary>
        private string mReadGroupAddress = "";
        public string readGroupAddress
        {
            get
            {
                return mReadGroupAddress;
            }

            set
            {
                mReadGroupAddress = value;
            }
        }
        private string mReadValue = "";
        public string readValue
        {
            get
            {
                return mReadValue;
            }

            set
            {
                mReadValue = value;
            }
        }
        private string mReadValueCheck = "";
        public string readValueCheck
        {
            get
            {
                return mReadValueCheck;
            }

            set
            {
                mReadValueCheck = value;
            }
        }
        private string mItemType = "";
        public string itemType
        {
            get
            {
                return mItemType;
            }

            set
            {
                mItemType = value;
            }
        }
        private string mAirType = "";
        public string airType
        {
            get
            {
                return mAirType;
            }

            set
            {
                mAirType = value;
            }
        }
        /// <summary>
        /// The per-language name fields are filled in a separate inner try inside Load, so rows
        /// from a table without these columns still load.
        /// </summary>
        private string mEnName = "";
        public string enName
        {
            get
            {
                return mEnName;
            }

            set
            {
                mEnName = value;
            }
        }

        private string mArName = "";
        public string arName
        {
            get
            {
                return mArName;
            }

            set
            {
                mArName = value;
            }
        }

        private string mRuName = "";
        public string ruName
        {
            get
            {
                return mRuName;
            }

            set
            {
                mRuName = value;
            }
        }

        private string mTkName = "";
        public string tkName
        {
            get
            {
                return mTkName;
            }

            set
            {
                mTkName = value;
            }
        }

        private string mAzName = "";
        public string azName
        {
            get
            {
                return mAzName;
            }

            set
            {
                mAzName = value;
            }
        }
        private string mEsName = "";
        public string esName
        {
            get
            {
                return mEsName;
            }

            set
            {
                mEsName = value;
            }
        }

        private string mDeName = "";
        public string deName
        {
            get
            {
                return mDeName;
            }

            set
            {
                mDeName = value;
            }
        }
        private string mFrName = "";
        public string frName
        {
            get
            {
                return mFrName;
            }

            set
            {
                mFrName = value;
            }
        }
        private string mKkName = "";
        public string kkName
        {
            get
            {
                return mKkName;
            }

            set
            {
                mKkName = value;
            }
        }

        private string mFaName = "";
        public string faName
        {
            get
            {
                return mFaName;
            }

            set
            {
                mFaName = value;
            }
        }

        /// <summary>
        /// Keeps every default value, for callers that set the properties themselves.
        /// </summary>
        public cOldAirCond() { }
        /// <summary>
        /// Loads the first AirConditions row with this ItemType. The bool result of load is
        /// dropped, so when nothing matches, the object just keeps its default values.
        /// </summary>
        public cOldAirCond(databaseManager db, string itemType)
        {
            load(db, itemType);
        }
        /// <summary>
        /// Filters an already loaded DataTable in memory by location, item type and air type, and
        /// loads only the first matching row. With no match, all fields stay at their defaults.
        /// </summary>
        public cOldAirCond(DataTable dataTable, int locId, string itemType, string airType)
        {
            DataRow[] drArray = dataTable.Select("LocationId=" + locId.ToString() + " AND ItemType='" + itemType + "' AND AirType='" + airType + "'");
            if (drArray.Length > 0)
            {
                Load(drArray[0]);
            }
        }
        /// <summary>
        /// Same as the previous constructor without the AirType condition. When several rows match,
        /// the first one in DataTable.Select order is used.
        /// </summary>
        public cOldAirCond(DataTable dataTable, int locId, string itemType)
        {
            DataRow[] drArray = dataTable.Select("LocationId=" + locId.ToString() + " AND ItemType='" + itemType + "'");
            if (drArray.Length > 0)
            {
                Load(drArray[0]);
            }
        }
        /// <summary>
        /// Looks up the row by Id in the given table; if no row matches, the object keeps its
        /// defaults.
        /// </summary>
        public cOldAirCond(DataTable dataTable, int id)
        {
            DataRow[] drArray = dataTable.Select("Id=" + id.ToString());
            if (drArray.Length > 0)
            {
                Load(drArray[0]);
            }
        }
        /// <summary>
        /// The id object is turned into text and passed through myFunc.getNumeric before the filter
        /// is built, so it must not be null, because ToString is called on it.
        /// </summary>
        public cOldAirCond(DataTable dataTable, object id)
        {
            DataRow[] drArray = dataTable.Select("Id=" + myFunc.getNumeric(id.ToString()).ToString());
            if (drArray.Length > 0)
            {
                Load(drArray[0]);
            }
        }
        /// <summary>
        /// Any failure inside Load is only visible through its return value, which this constructor
        /// discards.
        /// </summary>
        public cOldAirCond(DataRow dataRow)
        {
            Load(dataRow);

        }

        /// <summary>
        /// Copies each column, turning DBNull into -1, "" or the special values noted on the
        /// fields. Numeric columns go through myFunc.getNumeric on their text form. If a required
        /// column is missing, the DataRow indexer throws and the method returns false, but the
        /// fields assigned before that column keep their new values, so the object can end up half
        /// loaded.
        /// </summary>
        public bool Load(DataRow dataRow)
        {
            try
            {
                mId = dataRow["Id"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["Id"].ToString());
                mName = dataRow["Name"] == System.DBNull.Value ? "" : dataRow["Name"].ToString();
                mDeviceTypes = dataRow["DeviceTypes"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["DeviceTypes"].ToString());
                mObjectTypes = dataRow["ObjectTypes"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["ObjectTypes"].ToString());
                mLocationId = dataRow["LocationId"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["LocationId"].ToString());
                mMobileId = dataRow["MobileId"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["MobileId"].ToString());
                mScenarioId = dataRow["ScenarioId"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["ScenarioId"].ToString());
                mIcon = dataRow["Icon"] == System.DBNull.Value ? "" : dataRow["Icon"].ToString();
                mSetGroupAddress = dataRow["SetGroupAddress"] == System.DBNull.Value ? "null" : dataRow["SetGroupAddress"].ToString();
                mSendValue = dataRow["SendValue"] == System.DBNull.Value ? "" : dataRow["SendValue"].ToString();
                mMinValue = dataRow["MinValue"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["MinValue"].ToString());
                mMaxValue = dataRow["MaxValue"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["MaxValue"].ToString());
                mSendValueStep = dataRow["SendValueStep"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["SendValueStep"].ToString());
                mValueType = dataRow["ValueType"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["ValueType"].ToString());
                mReadGroupAddress = dataRow["ReadGroupAddress"] == System.DBNull.Value ? "null" : dataRow["ReadGroupAddress"].ToString();
                mReadValue = dataRow["ReadValue"] == System.DBNull.Value ? "" : dataRow["ReadValue"].ToString();
                mReadValueCheck = dataRow["ReadValueCheck"] == System.DBNull.Value ? "" : dataRow["ReadValueCheck"].ToString();
                mItemType = dataRow["ItemType"] == System.DBNull.Value ? "" : dataRow["ItemType"].ToString();
                mAirType = dataRow["AirType"] == System.DBNull.Value ? "" : dataRow["AirType"].ToString();
                mViewOrder = dataRow["ViewOrder"] == System.DBNull.Value ? -1 : myFunc.getNumeric(dataRow["ViewOrder"].ToString());
                // A DBNull Visibility becomes 0, not the -1 default of the field.
                mVisibility = dataRow["Visibility"] == System.DBNull.Value ? 0 : myFunc.getNumeric(dataRow["Visibility"].ToString());
                // The language columns are optional. If one is missing, the fields before it keep
                // their values, the later ones are left unchanged, and Load still returns true.
                try
                {
                    mEnName = dataRow["enName"] == System.DBNull.Value ? "" : dataRow["enName"].ToString();
                    mArName = dataRow["arName"] == System.DBNull.Value ? "" : dataRow["arName"].ToString();
                    mRuName = dataRow["ruName"] == System.DBNull.Value ? "" : dataRow["ruName"].ToString();
                    mTkName = dataRow["tkName"] == System.DBNull.Value ? "" : dataRow["tkName"].ToString();
                    mAzName = dataRow["azName"] == System.DBNull.Value ? "" : dataRow["azName"].ToString();
                    mEsName = dataRow["esName"] == System.DBNull.Value ? "" : dataRow["esName"].ToString();
                    mDeName = dataRow["deName"] == System.DBNull.Value ? "" : dataRow["deName"].ToString();
                    mFrName = dataRow["frName"] == System.DBNull.Value ? "" : dataRow["frName"].ToString();
                    mKkName = dataRow["kkName"] == System.DBNull.Value ? "" : dataRow["kkName"].ToString();
                    mFaName = dataRow["faName"] == System.DBNull.Value ? "" : dataRow["faName"].ToString();
                }
                catch
                {

                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns false when no row matches; otherwise it returns the result of Load for the first
        /// row. A null itemType is treated as empty, and each single quote is doubled so the value
        /// stays inside the SQL string literal. The query has no ORDER BY, so when several rows
        /// match, which one is first depends on the database.
        /// </summary>
        public bool load(databaseManager db, string itemType)
        {
            string q = "Select * from AirConditions Where ItemType='" + (itemType ?? "").Replace("'", "''") + "'";
            DataTable dt = db.dtfill(q);
            if (dt.Rows.Count > 0)
            {
                return Load(dt.Rows[0]);
            }
            else return false;
        }


        /// <summary>
        /// True when at least one row for this location, item type and air type has a non-null set
        /// or read group address in the DataTable. This tests the table's DBNull values, not the
        /// "null" text that Load stores.
        /// </summary>
        public static bool isThereAcItem(DataTable dataTAble, int locId, string itemType, string airType)
        {
            DataRow[] drArray = dataTAble.Select("LocationId=" + locId.ToString() + " AND ItemType='" + itemType + "' AND AirType='" + airType + "' AND (SetGroupAddress is NOT NULL OR ReadGroupAddress is NOT NULL)");
            return drArray.Length > 0;
        }

        /// <summary>
        /// Matches ItemType as a substring through LIKE '%…%' and returns the number of matching
        /// rows, not a bool. For example, itemType "Fan" counts rows whose ItemType is "Fan" and
        /// also rows whose ItemType is "FanSpeed".
        /// </summary>
        public static int isThereGeneralButtonsGroup(DataTable dataTable, int locId, string itemType, string airType)
        {
            DataRow[] drArray = dataTable.Select("LocationId=" + locId.ToString() + " AND ItemType like '%" + itemType + "%' AND AirType='" + airType + "' AND (SetGroupAddress is NOT NULL OR ReadGroupAddress is NOT NULL)");
            return drArray.Length;
        }
    }

    /// <summary>
    /// Keeps one SipConfigFile in memory. load replaces it with the contents of a file, and save
    /// rebuilds its contacts from the database before writing it back out.
    /// </summary>
    public class cSipConfigFile
    {
        SipConfigFile mSipConfig;
        public SipConfigFile SipConfig { get => mSipConfig; set => mSipConfig = value; }

        /// <summary>
        /// Starts with empty lists, so save can run even if load was never called.
        /// </summary>
        public cSipConfigFile()
        {
            mSipConfig = new SipConfigFile();
        }

        /// <summary>
        /// Returns false and keeps the current configuration when the file does not exist.
        /// Otherwise it replaces mSipConfig with the deserialized object; a JSON parse error is
        /// thrown to the caller.
        /// </summary>
        public bool load(string configfilePath)
        {
            
            if (System.IO.File.Exists(configfilePath))
            {
                using (StreamReader reader = new StreamReader(configfilePath))
                {
                    string json = reader.ReadToEnd();
                    mSipConfig = JsonConvert.DeserializeObject<SipConfigFile>(json);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Refreshes contacts from the database first, so the file always reflects the current
        /// Contact table. Properties whose value is null are left out of the indented output, and
        /// any existing file is overwritten.
        /// </summary>
        public void save(string configfilePath, databaseManager db)
        {
            // Creates the target folder and any missing parent folders; nothing changes if they
            // already exist.
            new System.IO.FileInfo(configfilePath).Directory.Create();

            refreshFromDB(db);

            string output = JsonConvert.SerializeObject(mSipConfig,
            Formatting.Indented,
            new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            System.IO.File.WriteAllText(configfilePath, output);
        }

        /// <summary>
        /// Clears the contacts and adds one SipContact per Contact row, in ViewOrder order. Each
        /// row is loaded again through cContact.load by its Id, so every contact costs one extra
        /// query. Only id, number and RTSP URL are copied.
        /// </summary>
        private void refreshFromDB(databaseManager db)
        {
             
            string q = "select * from Contact order by ViewOrder";
            DataTable dt = db.dtfill(q);
            int count = 0;
            count = 0;
            if (mSipConfig.contacts != null)
            {
                mSipConfig.contacts.Clear();
            }
            foreach (DataRow dr in dt.Rows)
            {
                cContact contact = new cContact();
                contact.load(db,myFunc.getNumeric(dr["Id"].ToString()));

                SipContact _sipContact = new SipContact();
                _sipContact.id = contact.id;
                _sipContact.sip_number = contact.number;
                _sipContact.camera_rtsp_url = contact.rtspURL;

                mSipConfig.contacts.Add(_sipContact);
                count++;
            }
            
        }

        /// <summary>
        /// Returns the whole file text, or an empty string when the file does not exist.
        /// JObject.Parse throws on that empty string, so callers that parse the result need the
        /// file to be present.
        /// </summary>
        public static string returnJson(String sipSettingFilePath)
        {
            string JSONconfigFile = "";
            
            if (File.Exists(sipSettingFilePath))
            {
                using (StreamReader reader = new StreamReader(sipSettingFilePath))
                {
                    JSONconfigFile = reader.ReadToEnd();
                }
            }
            return JSONconfigFile;
        }
        /// <summary>
        /// Overwrites the file completely. Its folder must already exist.
        /// </summary>
        public static void saveJson(String sipSettingFilePath, string json)
        {
            File.WriteAllText(sipSettingFilePath, json);
        }
     
        /// <summary>
        /// Rebuilds the "contacts" array of the base JSON file from the Contact table and copies
        /// that array into each client folder's config_csip.json, leaving every other key
        /// untouched. The base file must exist and contain a "contacts" array. The client copies
        /// are written before the base file.
        /// </summary>
        public static void generateContact(String sipSettingFilePath, databaseManager db)
        {
            string q = "select * from Contact order by ViewOrder";
            DataTable dt = db.dtfill(q);

            string configJsonString = returnJson(sipSettingFilePath);
            JObject jsonConfig = JObject.Parse(configJsonString);
            // contactsItemList is the array inside jsonConfig itself, so clearing it and adding to
            // it edits the parsed document in place.
            JArray contactsItemList = (JArray)jsonConfig["contacts"];
            contactsItemList.Clear();

            foreach (DataRow dr in dt.Rows)
            {

                // Convert.ToInt32 throws if an Id is not numeric. A DBNull Number or RTSPURL
                // becomes an empty string.
                JObject contactItem = new JObject
                {
                    ["id"] = Convert.ToInt32(dr["Id"].ToString()),
                    ["sip_number"] = dr["Number"].ToString(),
                    ["camera_rtsp_url"] = dr["RTSPURL"].ToString()
                };

                contactsItemList.Add(contactItem);
            }
            jsonConfig["contacts"].Replace(contactsItemList);
            string output = JsonConvert.SerializeObject(jsonConfig, Formatting.Indented);

            try
            {
                var path = sipSettingFilePath;

                // Goes two folder levels above the base file's folder. For example, a base file at
                // root\smarthome\config\config_csip.json gives dirInfo = root, and the client
                // folders are then listed from there.
                var dirInfo = System.IO.Directory.GetParent(Path.Combine(Path.GetDirectoryName(path), "")).Parent;
                var directories = dirInfo.GetDirectories("Clients\\");

                foreach (var directory in directories)
                {
                    // The folder named Local is skipped, so it never receives a per-client copy.
                    if (directory.Name == "Local")
                        continue;

                    var clientConfigFolder = directory.FullName;
                    var configFile = System.IO.Path.Combine(clientConfigFolder, "smarthome\\config", "config_csip.json");

                    // An existing client file keeps all of its own settings, and only its contacts
                    // array is replaced. An empty client file raises an exception, which the catch
                    // below handles.
                    if (File.Exists(configFile) & !String.IsNullOrEmpty(configFile))
                    {
                        string configJson = returnJson(configFile);

                        if (string.IsNullOrEmpty(configJson))
                        {
                            throw new Exception("Contact json file is empty.");
                        }

                        JObject contactJsonConfig = JObject.Parse(configJson);
                        contactJsonConfig["contacts"].Replace(contactsItemList);

                        string strJson = JsonConvert.SerializeObject(contactJsonConfig, Formatting.Indented);
                        saveJson(configFile, strJson);
                    }
                    else
                    {
                        // When a client file is missing, it is created from the base file on disk.
                        // The base file has not been rewritten yet, so the new copy gets the base
                        // file's earlier non-contact settings plus the new contacts.
                        var defaultConfigFile = sipSettingFilePath;
                        if (string.IsNullOrEmpty(defaultConfigFile))
                        {
                            throw new Exception("Base contact file is empty.");
                        }

                        string configDefaultJson = returnJson(defaultConfigFile);

                        JObject contactDefaultJsonConfig = JObject.Parse(configDefaultJson);
                        contactDefaultJsonConfig["contacts"].Replace(contactsItemList);

                        string strDefaultJson = JsonConvert.SerializeObject(contactDefaultJsonConfig, Formatting.Indented);
                        new System.IO.FileInfo(configFile).Directory.Create();
                        saveJson(configFile, strDefaultJson);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error writing client panel csip config file\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



            // The base file is written last, whether or not the client copies succeeded.
            saveJson(sipSettingFilePath, output);
        }
   
        /// <summary>
        /// Same rebuild of the base file's contacts, but it reads the Contact table through the
        /// caller's command, so the read runs on that command's connection and transaction. It does
        /// not touch client folders. The command's CommandText is left changed.
        /// </summary>
        public static void generateContact(String sipSettingFilePath, SQLiteCommand command)
        {
            string q = "select * from Contact order by ViewOrder";
            command.CommandText = q;    
            DataTable dt;

            using (SQLiteDataReader dr = command.ExecuteReader())
            {
                dt = new DataTable();
                dt.Load(dr);
            }

            string configJsonString = returnJson(sipSettingFilePath);
            JObject jsonConfig = JObject.Parse(configJsonString);
            JArray contactsItemList = (JArray)jsonConfig["contacts"];
            contactsItemList.Clear();

            foreach (DataRow dr in dt.Rows)
            {

                JObject contactItem = new JObject
                {
                    ["id"] = Convert.ToInt32(dr["Id"].ToString()),
                    ["sip_number"] = dr["Number"].ToString(),
                    ["camera_rtsp_url"] = dr["RTSPURL"].ToString()
                };

                contactsItemList.Add(contactItem);
            }
            jsonConfig["contacts"].Replace(contactsItemList);
            string output = JsonConvert.SerializeObject(jsonConfig, Formatting.Indented);


            saveJson(sipSettingFilePath, output);
        }

    }
    /// <summary>
    /// Property names are spelled exactly as the JSON keys, because Newtonsoft maps properties by
    /// name; renaming a property changes the file format.
    /// </summary>
    public class SipDoor
    {
        public SipDoor() { }
        public int id { get; set; }
        public string door_name { get; set; }
        public int contact_id { get; set; }
        public int type { get; set; }
        public string value { get; set; }
        public int view_order { get; set; }
        public string is_visible_front { get; set; }
        public string device_id { get; set; }
        public string device_action_type { get; set; }
        public string device_action_value { get; set; }
    }

    public class SipSettings
    {
        public string ringtone { get; set; }

        public SipSettings() { }
    }
    public class SipAccount
    {
        public int id { get; set; }
        public string display_name { get; set; }
        public string user_name { get; set; }
        public string password { get; set; }
        public string sip_server { get; set; }

        public SipAccount() { }
    }

    /// <summary>
    /// Written into the "contacts" array by both refreshFromDB and generateContact, with the same
    /// three keys.
    /// </summary>
    public class SipContact
    {
        public int id { get; set; }
        public string sip_number { get; set; }
        public string camera_rtsp_url { get; set; }
        public SipContact() { }
    }
    /// <summary>
    /// Mirrors the top-level JSON object with four keys: doors, settings, accounts and contacts.
    /// The constructor creates all four, so a new instance serializes with empty lists instead of
    /// nulls.
    /// </summary>
    public class SipConfigFile
    {
        public SipConfigFile()
        {
            doors = new List<SipDoor>();
            settings = new SipSettings();
            accounts = new List<SipAccount>();
            contacts = new List<SipContact>();
        }
        public List<SipDoor> doors { get; set; }
        public SipSettings settings { get; set; }
        public List<SipAccount> accounts { get; set; }
        public List<SipContact> contacts { get; set; }



    }
    /// <summary>
    /// One key/value row of DevicesAttributes for a device. isAddress is stored as an integer flag.
    /// </summary>
    public class cDeviceAttribute
    {
        private int mDeviceId;

        public int deviceId
        {
            get
            {
                return mDeviceId;
            }

            set
            {
                mDeviceId = value;
            }
        }

        private string mKey;
        public string key
        {
            get
            {
                return mKey;
            }

            set
            {
                mKey = value;
            }
        }

        private string mValue;
        public string value
        {
            get
            {
                return mValue;
            }

            set
            {
                mValue = value;
            }
        }

        private int mIsAddress;
        public int isAddress
        {
            get
            {
                return mIsAddress;
            }

            set
            {
                mIsAddress = value;
            }
        }

        /// <summary>
        /// deviceId 0 fails the deviceId &lt; 1 check in save, so this blank object cannot be saved
        /// until a real device id is set.
        /// </summary>
        public cDeviceAttribute()
        {
            mDeviceId = 0;
            mIsAddress = 0;
            mKey = "";
            mValue = "";
        }

        public cDeviceAttribute(int deviceId, string key, string value, int isAddress)
        {
            mDeviceId = deviceId;
            mKey = key;
            mValue = value;
            mIsAddress = isAddress;
        }
    }
    /// <summary>
    /// Attributes of a single device, loaded by fill or fillCmd and looked up by key through the
    /// indexer.
    /// </summary>
    public class cDeviceAttributes : System.Collections.CollectionBase
    {
        /// <summary>
        /// Keeps the table from the last fill call, and it is disposed when fill runs again.
        /// </summary>
        DataTable mDataTable = null;

        public cDeviceAttributes()
        {
        }
        /// <summary>
        /// Deletes one key of one device. Returns true only if at least one row was removed. The
        /// parameters are added to the command's own collection.
        /// </summary>
        public static bool delete(SQLiteCommand cmd, int DeviceId, string Key)
        {
            cmd.CommandText = "DELETE FROM DevicesAttributes WHERE DeviceId=@deviceId AND Key=@key";
            cmd.Parameters.AddWithValue("@key", Key);
            cmd.Parameters.AddWithValue("@deviceId", DeviceId);
            return (cmd.ExecuteNonQuery() > 0);
        }
        /// <summary>
        /// Deletes every attribute of the device and returns true if any row was removed.
        /// </summary>
        public static bool deleteAll(SQLiteCommand command, int DeviceId)
        {
            command.CommandText = "DELETE FROM DevicesAttributes WHERE DeviceId=" + DeviceId.ToString();
            return (command.ExecuteNonQuery() > 0);
        }

        /// <summary>
        /// Clears the list and reloads it for one device. A DBNull Value is written back into the
        /// row as "" so that the string cast below works. Key is cast directly, so a DBNull key
        /// would throw.
        /// </summary>
        public void fill(databaseManager _databaseManager, int DeviceId)
        {
            InnerList.Clear();

            if (mDataTable != null)
            {
                mDataTable.Dispose();
            }

            mDataTable = _databaseManager.dtfill("SELECT [Key], [Value], isAddress  FROM DevicesAttributes WHERE DeviceId=" + DeviceId.ToString());

            foreach (DataRow dr in mDataTable.Rows)
            {
                dr["Value"] = dr["Value"] == System.DBNull.Value ? "" : dr["Value"].ToString();

                cDeviceAttribute _cDeviceAttribute = new cDeviceAttribute(DeviceId, (string)dr["Key"], (string)dr["Value"],
                    myFunc.getNumeric(dr["isAddress"].ToString()));
                this.InnerList.Add(_cDeviceAttribute);
            }
        }
        /// <summary>
        /// Same loading as fill, but through the caller's command, so it can run inside an open
        /// transaction. Every exception is swallowed, which can leave the list empty or only partly
        /// filled without any signal.
        /// </summary>
        public void fillCmd(SQLiteCommand command, int DeviceId)
        {
            try
            {
                InnerList.Clear();
                DataTable tempTable = new DataTable();
                string query = "SELECT [Key], [Value], isAddress  FROM DevicesAttributes WHERE DeviceId = " + DeviceId.ToString();
                command.CommandText = query;
                tempTable.Load(command.ExecuteReader());

                foreach (DataRow dr in tempTable.Rows)
                {
                    dr["Value"] = dr["Value"] == System.DBNull.Value ? "" : dr["Value"].ToString();

                    cDeviceAttribute _cDeviceAttribute = new cDeviceAttribute(DeviceId, (string)dr["Key"], (string)dr["Value"],
                        myFunc.getNumeric(dr["isAddress"].ToString()));
                    this.InnerList.Add(_cDeviceAttribute);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens its own connection from db's connection string and saves one attribute in a new
        /// transaction. Returns true only after a commit. Only SQLiteException is caught, reported
        /// and rolled back. Other exceptions, such as the deviceId &lt; 1 check in save(command,
        /// …), go to the caller after the finally block has disposed the command and connection.
        /// </summary>
        public bool save(databaseManager db, cDeviceAttribute att)
        {
            bool retVal = false;

            SQLiteConnection conn = new SQLiteConnection(db.getConnection().ConnectionString);
            SQLiteTransaction transaction = null;
            SQLiteCommand command = null;

            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();
                command = conn.CreateCommand();
                command.Transaction = transaction;

                save(command, att);

                transaction.Commit();
                retVal = true;
            }
            catch (SQLiteException ex)
            {
                ITMessageBox.MsgHata.Goster(myFunc._("There is a mistake While deleting. Error Message :") + ex.Message);

                // Rollback
                if (transaction != null)
                {
                    try
                    {
                        transaction.Rollback();
                    }
                    catch (SQLiteException ex2)
                    {
                        ITMessageBox.MsgHata.Goster(myFunc._("Transaction rollback failed.. Error Message:") + ex2.Message);
                    }
                    finally
                    {
                        // The transaction is disposed whether or not the rollback succeeds.
                        transaction.Dispose(); // dispose it anyway
                    }
                }
            }
            finally
            {
                if (command != null)
                {
                    command.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            return retVal;
        }
        /// <summary>
        /// Replaces the attribute by deleting its (DeviceId, Key) row and then inserting it again.
        /// The caller must provide a command whose connection is open; run it in a transaction so
        /// the delete and the insert stay together. Throws if deviceId is below 1 or if the insert
        /// affects no rows.
        /// </summary>
        public void save(SQLiteCommand command, cDeviceAttribute _cDeviceAttribute)
        {
            int effectedRow = 0;
            if (_cDeviceAttribute.deviceId < 1)
            {
                throw new Exception("DeviceId 1'den küçük olamaz");
            }

            delete(command, _cDeviceAttribute.deviceId, _cDeviceAttribute.key);

            command.CommandText = "INSERT INTO DevicesAttributes (DeviceId, Key, Value, isAddress) VALUES (@DeviceId, @Key, @Value, @isAddress); ";

            command.Parameters.AddWithValue("@DeviceId", _cDeviceAttribute.deviceId);
            command.Parameters.AddWithValue("@Key", _cDeviceAttribute.key);
            // The literal text "null" is sent as a null parameter, so the database stores NULL
            // instead of the text.
            command.Parameters.AddWithValue("@Value", _cDeviceAttribute.value == "null" ? null : _cDeviceAttribute.value);
            command.Parameters.AddWithValue("@isAddress", _cDeviceAttribute.isAddress);

            bool retVal = command.ExecuteNonQuery() > 0;

            if (!retVal)
            {
                throw new Exception("İşlem Başarısız !!!\n");
            }

            // Saving ReadAddress1 also replaces ReadValue1 with the same value and isAddress 0.
            // For example, ReadAddress1 = "1/2/3" also writes ReadValue1 = "1/2/3". This copy does
            // not apply the "null" mapping above.
            if (_cDeviceAttribute.key == "ReadAddress1")
            {
                command.CommandText = "Delete from DevicesAttributes where Key='ReadValue1' and DeviceId =" + _cDeviceAttribute.deviceId;
                command.ExecuteNonQuery();
                command.CommandText = " INSERT INTO DevicesAttributes (DeviceId,Key,Value,isAddress) VALUES (@DeviceId, @Key, @Value, @isAddress)";
                command.Parameters.AddWithValue("@DeviceId", _cDeviceAttribute.deviceId);
                command.Parameters.AddWithValue("@Key", "ReadValue1");
                command.Parameters.AddWithValue("@Value", _cDeviceAttribute.value);
                command.Parameters.AddWithValue("@isAddress", 0);

                effectedRow = command.ExecuteNonQuery();
            }
            // Same mirroring for ReadAddress2 into ReadValue2.
            if (_cDeviceAttribute.key == "ReadAddress2")
            {
                command.CommandText = "Delete from DevicesAttributes where Key='ReadValue2' and DeviceId =" + _cDeviceAttribute.deviceId;
                command.ExecuteNonQuery();
                command.CommandText = " INSERT INTO DevicesAttributes (DeviceId,Key,Value,isAddress) VALUES (@DeviceId, @Key, @Value, @isAddress)";

                command.Parameters.AddWithValue("@DeviceId", _cDeviceAttribute.deviceId);
                command.Parameters.AddWithValue("@Key", "ReadValue2");
                command.Parameters.AddWithValue("@Value", _cDeviceAttribute.value);
                command.Parameters.AddWithValue("@isAddress", 0);

                effectedRow = command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Searches the list in order and returns the first attribute with this key. An unknown key
        /// gives a new blank attribute instead of null, so callers can read .value directly, but
        /// changes made to that blank object are not added to the collection.
        /// </summary>
        public cDeviceAttribute this[string key]
        {
            get
            {
                foreach (cDeviceAttribute dattr in this.List)
                {
                    if (dattr.key == key)
                    {
                        return dattr;
                    }
                }
                return new cDeviceAttribute();
            }
        }
    }
}
