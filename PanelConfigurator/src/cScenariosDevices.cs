/*
 * Persists one device step of a scenario in the ScenarioDevices table: which device it uses, what
 * action and value it applies, whether it is active, and when and on which days it runs. save
 * looks the id up, runs an UPDATE or an INSERT, and reads the id of a new row back, all on a
 * SQLiteCommand the caller supplies. delete removes the step through myDefs.dbResidence, first
 * deleting the loaded device when that device is a virtual object.
 */
using System;
using System.Linq;
using System.Data.SQLite;

namespace PanelConfigurator
{
    public class cScenariosDevices
    {
        public int id { get { return mId; } set { mId = value; } }
        public string value { get { return mValue; } set { mValue = value; } }
        public string daysToRun { get { return mDaysToRun; } set { mDaysToRun = value; } }
        public string actionTime { get { return mActionTime; } set { mActionTime = value; } }
        public int devicesId { get { return mDevicesId; } set { mDevicesId = value; } }

        public int active { get { return mActive; } set { mActive = value; } }

        public int visibility { get { return mVisibility; } set { mVisibility = value; } }
        public int iconResourcesId { get { return mIconResourcesId; } set { mIconResourcesId = value; } }
        public string name { get { return mName; } set { mName = value; } }
        public int viewOrder { get { return mViewOrder; } set { mViewOrder = value; } }
        public int langId { get { return mLangId; } set { mLangId = value; } }
        public int authLevel { get { return mAuthLevel; } set { mAuthLevel = value; } }
        /// <summary>
        /// function is stored in the DeviceActionType column, and value in DeviceSetValue.
        /// </summary>
        public int function { get { return mFunction; } set { mFunction = value; } }
        public int parentID { get { return mParentID; } set { mParentID = value; } }

        private int mId;
        private string mName;
        private int mIconResourcesId;
        private int mViewOrder;
        private int mLangId;
        private int mAuthLevel;
        private int mVisibility;
        private int mParentID;
        private int mDevicesId;
        private int mFunction;
        private string mValue;
        private int mActive;
        private string mDaysToRun;
        private string mActionTime;

        public cScenariosDevices()
        {
            mId = 0;
            mParentID = 0;
            mDevicesId = 0;
            mFunction = 0;
            mValue = "";
            mActionTime = "";
            mDaysToRun = "";
            mActive = 0;

            mName = "";
            mIconResourcesId = 0;
            mViewOrder = 0;
            mLangId = 0;
            mAuthLevel = 0;
            mVisibility = 0;


        }

        /// <summary>
        /// name, icon, view order, language, auth level and visibility are kept in memory only;
        /// neither statement writes them.
        /// </summary>
        public int save(SQLiteCommand comamnd)
        {
            comamnd.CommandText = "SELECT Id FROM ScenarioDevices WHERE Id =" + mId;
            // A missing row, including the default id 0, sends the record down the INSERT branch.
            if (comamnd.ExecuteScalar() != null)
            {
                // An update can change the action, value, schedule and active flag, but not which
                // device or parent scenario the step belongs to.
                comamnd.CommandText = " UPDATE ScenarioDevices Set DeviceActionType=@DeviceActionType, " +
                    "DeviceSetValue=@DeviceSetValue, " +
                    "Active=@Active, " +
                    "ActionTime=@ActionTime, " +
                    "DaysToRun=@DaysToRun" +
                    " where Id=@Id";
                comamnd.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                // Type is written as the constant 1 for every row this method inserts.
                comamnd.CommandText = " INSERT INTO ScenarioDevices (DeviceActionType, DeviceSetValue, DeviceId, ParentId, Type, Active,ActionTime, DaysToRun) " +
                    "VALUES " +
                    " (@DeviceActionType,@DeviceSetValue, @DeviceId, @ParentId, 1, @Active, @ActionTime, @DaysToRun)";
                // ParentId and DeviceId are bound only here, because only the INSERT statement
                // uses them.
                comamnd.Parameters.AddWithValue("@ParentId", mParentID);
                comamnd.Parameters.AddWithValue("@DeviceId", mDevicesId);
            }
            comamnd.Parameters.AddWithValue("@DeviceActionType", mFunction);
            comamnd.Parameters.AddWithValue("@DeviceSetValue", mValue);
            comamnd.Parameters.AddWithValue("@Active", mActive);
            comamnd.Parameters.AddWithValue("@ActionTime", mActionTime);
            comamnd.Parameters.AddWithValue("@DaysToRun", mDaysToRun);

            int val = comamnd.ExecuteNonQuery();
            // With mId at 0, the new row's id is taken from MAX(Id); for example, if the largest
            // Id becomes 40 after the insert, save returns 40.
            if (mId == 0)
            { //for existing rows Id is alredy set.

                //get last id from DB
                comamnd.CommandText = "SELECT MAX(Id) FROM ScenarioDevices";
                object val1;
                val1 = comamnd.ExecuteScalar();
                if (val1 != null)
                {
                    mId = myFunc.getNumeric(val1.ToString());
                }
                // Throws when no id of at least 1 was found, so a new step is not returned as 0.
                if (mId < 1)
                {
                    throw new Exception(myFunc._("Did not find Id"));
                }
            }
            return mId;
        }

        public static void delete(SQLiteCommand command, int id)
        {
            // The device is loaded from myDefs.dbResidence rather than through the given command,
            // using the same id that is later passed to DeleteScenarioDevice.
            cDevice dev = new cDevice();
            dev.load(myDefs.dbResidence, id);
            // Only a virtual device is deleted along with the step; other devices are left in
            // place.
            if (dev.isVirtualObject)
            {
                cDevice.delete(command, id);
            }
            myDefs.dbResidence.DeleteScenarioDevice(command, id);
            
        }
    }
}
