/*
 * Maps one row of the SQLite Devices table to an object and back. The load methods read the row
 * with the given id and then fill the device's attributes through the same database access. save
 * updates or inserts the row and reads back a new id. The static helpers change single columns, or
 * delete a device together with its direct children, their attributes and their language entries.
 * The command-based methods reuse the caller's SQLiteCommand, overwriting its CommandText and
 * adding parameters, so the caller supplies the connection and any transaction.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace PanelConfigurator
{
    public class cDevice
    {
        /// <summary>
        /// The constructor sets these to 0, an empty name and false. load sets NULL columns to -1
        /// instead, so a fresh object and a loaded NULL differ (0 versus -1).
        /// </summary>
        private int mId;
        private String mName;
        private int mObjectType;
        private int mIconResourcesId;
        private int mDeviceType;
        private int mLocationId;
        private int mViewOrder;
        private int mVisibility;
        private bool mIsLogic;
        private int mLangId;
        private int mSecondType;
        private int mAuthLevel;
        private int mPropertyType;
        private int mParentID;
        /// <summary>
        /// Neither loaded nor saved by the methods here; it stays false unless set through
        /// isDimmer.
        /// </summary>
        private bool mIsDimmer;
        #region
        /// <summary>
        /// Created once in the constructor and exposed read-only; the load methods fill it after
        /// the row's columns are read.
        /// </summary>
        private cDeviceAttributes mAttributes;
        #endregion
        public int id
        {
            get { return mId; }
            set { mId = value; }
        }
        public int iconResourcesId
        {
            get { return mIconResourcesId; }
            set { mIconResourcesId = value; }
        }
        public String name
        {
            get { return mName; }
            set { mName = value; }
        }
        public int objectType
        {
            get { return mObjectType; }
            set { mObjectType = value; }
        }
        public int deviceType
        {
            get { return mDeviceType; }
            set { mDeviceType = value; }
        }
        public int locationId
        {
            get { return mLocationId; }
            set { mLocationId = value; }
        }
        public int viewOrder
        {
            get { return mViewOrder; }
            set { mViewOrder = value; }
        }
        public int visibility
        {
            get { return mVisibility; }
            set { mVisibility = value; }
        }
        public bool isLogic
        {
            get { return mIsLogic; }
            set { mIsLogic = value; }
        }
        public int langId
        {
            get { return mLangId; }
            set { mLangId = value; }
        }
        public int secondType
        {
            get { return mSecondType; }
            set { mSecondType = value; }
        }
        public int authLevel
        {
            get { return mAuthLevel; }
            set { mAuthLevel = value; }
        }
        public int propertyType
        {
            get { return mPropertyType; }
            set { mPropertyType = value; }
        }
        public int parentId
        {
            get { return mParentID; }
            set { mParentID = value; }
        }
        public bool isDimmer
        {
            get { return mIsDimmer; }
            set { mIsDimmer = value; }
        }

        #region
        public cDeviceAttributes Attributes
        {
            get { return mAttributes; }
        }
        #endregion

        public cDevice()
        {
            mId = 0;
            mName = "";
            mObjectType = 0;
            mIconResourcesId = 0;
            mDeviceType = 0;
            mLocationId = 0;
            mViewOrder = 0;
            mVisibility = 0;
            mIsLogic = false;
            mLangId = 0;
            mSecondType = 0;
            mAuthLevel = 0;
            mPropertyType = 0;
            mParentID = 0;
            mIsDimmer = false;
            mAttributes = new cDeviceAttributes();
        }
        /// <summary>
        /// Reads the row through databaseManager.dtfill. When no row has that id it returns false
        /// and leaves every field unchanged. Each NULL column becomes -1 (Name becomes an empty
        /// string and isLogic false), and numbers pass through myFunc.getNumeric on their text.
        /// isDimmer is not read. Attributes are filled last, keyed by the requested id.
        /// </summary>
        public bool load(databaseManager _databaseManager, int id)
        {
            String sql = "select * from Devices where Id=" + id.ToString();
            DataTable dt = _databaseManager.dtfill(sql);
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                mId = myFunc.getNumeric(row["Id"].ToString());
                mName = row["Name"] == DBNull.Value ? "" : row["Name"].ToString();
                mObjectType = row["ObjectType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ObjectType"].ToString());
                mIconResourcesId = row["IconResourcesId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["IconResourcesId"].ToString());
                mDeviceType = row["DeviceType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["DeviceType"].ToString());
                mLocationId = row["LocationId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["LocationId"].ToString());
                mViewOrder = row["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ViewOrder"].ToString());
                mVisibility = row["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Visibility"].ToString());
                // isLogic needs both a non-NULL column and a true result from myFunc.getBool.
                mIsLogic = row["isLogic"] != DBNull.Value && myFunc.getBool(row["isLogic"].ToString());
                mLangId = row["LangId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["LangId"].ToString());
                mSecondType = row["SecondType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["SecondType"].ToString());
                mAuthLevel = row["AuthLevel"] == DBNull.Value ? -1 : myFunc.getNumeric(row["AuthLevel"].ToString());
                mPropertyType = row["PropertyType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["PropertyType"].ToString());
                mParentID = row["ParentID"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ParentID"].ToString());

                mAttributes.fill(_databaseManager, id);

                return true;
            }
            return false;
        }
        /// <summary>
        /// Uses the same mapping as load but runs on the caller's command. Its CommandText is
        /// replaced by the select and then reused by fillCmd, so the command's earlier text is
        /// lost.
        /// </summary>
        public bool loadCmd(SQLiteCommand command, int id)
        {
            String sql = "select * from Devices where Id=" + id.ToString();
            command.CommandText = sql;
            DataTable dt = new DataTable();
            // The reader is read to the end into the DataTable before fillCmd issues its own query
            // on the same command.
            dt.Load(command.ExecuteReader());

            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                mId = myFunc.getNumeric(row["Id"].ToString());
                mName = row["Name"] == DBNull.Value ? "" : row["Name"].ToString();
                mObjectType = row["ObjectType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ObjectType"].ToString());
                mIconResourcesId = row["IconResourcesId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["IconResourcesId"].ToString());
                mDeviceType = row["DeviceType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["DeviceType"].ToString());
                mLocationId = row["LocationId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["LocationId"].ToString());
                mViewOrder = row["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ViewOrder"].ToString());
                mVisibility = row["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Visibility"].ToString());
                mIsLogic = row["isLogic"] != DBNull.Value && myFunc.getBool(row["isLogic"].ToString());
                mLangId = row["LangId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["LangId"].ToString());
                mSecondType = row["SecondType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["SecondType"].ToString());
                mAuthLevel = row["AuthLevel"] == DBNull.Value ? -1 : myFunc.getNumeric(row["AuthLevel"].ToString());
                mPropertyType = row["PropertyType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["PropertyType"].ToString());
                mParentID = row["ParentID"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ParentID"].ToString());

                mAttributes.fillCmd(command, id);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Performs the same steps as loadCmd on the caller's command, including the attribute fill
        /// through fillCmd.
        /// </summary>
        public bool loadCmdMig(SQLiteCommand command, int id)
        {
            String sql = "select * from Devices where Id=" + id.ToString();
            command.CommandText = sql;
            DataTable dt = new DataTable();
            dt.Load(command.ExecuteReader());

            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                mId = myFunc.getNumeric(row["Id"].ToString());
                mName = row["Name"] == DBNull.Value ? "" : row["Name"].ToString();
                mObjectType = row["ObjectType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ObjectType"].ToString());
                mIconResourcesId = row["IconResourcesId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["IconResourcesId"].ToString());
                mDeviceType = row["DeviceType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["DeviceType"].ToString());
                mLocationId = row["LocationId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["LocationId"].ToString());
                mViewOrder = row["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ViewOrder"].ToString());
                mVisibility = row["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(row["Visibility"].ToString());
                mIsLogic = row["isLogic"] != DBNull.Value && myFunc.getBool(row["isLogic"].ToString());
                mLangId = row["LangId"] == DBNull.Value ? -1 : myFunc.getNumeric(row["LangId"].ToString());
                mSecondType = row["SecondType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["SecondType"].ToString());
                mAuthLevel = row["AuthLevel"] == DBNull.Value ? -1 : myFunc.getNumeric(row["AuthLevel"].ToString());
                mPropertyType = row["PropertyType"] == DBNull.Value ? -1 : myFunc.getNumeric(row["PropertyType"].ToString());
                mParentID = row["ParentID"] == DBNull.Value ? -1 : myFunc.getNumeric(row["ParentID"].ToString());

                mAttributes.fillCmd(command, id);

                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes this device with the caller's command and returns the row's id. It chooses UPDATE
        /// when a row with mId exists and INSERT otherwise.
        /// </summary>
        public int save(SQLiteCommand command)
        {
            command.CommandText = "SELECT Id FROM Devices WHERE Id =" + mId;


            // ExecuteScalar gives null when no row has Id = mId, which selects the insert branch.
            if (command.ExecuteScalar() != null)
            {
                // An update leaves the stored LocationId and SecondType as they are; only an
                // insert writes them. Neither statement writes isLogic, AuthLevel or isDimmer.
                command.CommandText = " UPDATE Devices Set Name = @Name, PropertyType = @PropertyType, ViewOrder = @ViewOrder, IconResourcesId=@IconResourcesId, DeviceType = @DeviceType, ObjectType = @ObjectType , LangId=@LangId, ParentId=@ParentId, Visibility=@Visibility where Id=@Id";
                command.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                // The insert lists no Id column, so the stored row's Id comes from the database,
                // not from mId.
                command.CommandText = " INSERT INTO Devices (Name,ViewOrder,LangId, DeviceType, ObjectType, LocationId, SecondType, PropertyType, ParentId, IconResourcesId, Visibility) VALUES  (@Name,@ViewOrder,@LangId, @DeviceType, @ObjectType, @LocationId, @SecondType, @PropertyType, @ParentId, @IconResourcesId, @Visibility)";
                command.Parameters.AddWithValue("@LocationId", mLocationId);
                command.Parameters.AddWithValue("@SecondType", mSecondType);
            }
            // These nine parameters are shared by both statements and are bound after the branch.
            command.Parameters.AddWithValue("@ViewOrder", mViewOrder);
            command.Parameters.AddWithValue("@PropertyType", mPropertyType);
            command.Parameters.AddWithValue("@LangId", mLangId);
            command.Parameters.AddWithValue("@Name", mName);
            command.Parameters.AddWithValue("@DeviceType", mDeviceType);
            command.Parameters.AddWithValue("@ObjectType", mObjectType);
            command.Parameters.AddWithValue("@ParentId", mParentID);
            command.Parameters.AddWithValue("@IconResourcesId", mIconResourcesId);
            command.Parameters.AddWithValue("@Visibility", mVisibility);
            command.ExecuteNonQuery();

            // After a new device (mId 0) is inserted, its id is taken as the largest Id in the
            // table: if existing ids run up to 41 and the new row reads back as 42, mId becomes
            // 42.
            if (mId == 0)
            {
                command.CommandText = "SELECT MAX(Id) FROM Devices";
                object value = command.ExecuteScalar();
                if (value != null)
                {
                    mId = myFunc.getNumeric(value.ToString());
                }
                // A NULL or non-positive result throws, so when mId started at 0 the returned id
                // is at least 1.
                if (mId < 1)
                {
                    throw new Exception(myFunc._("Did not find Device Id"));
                }
            }
            return mId;
        }

        /// <summary>
        /// Always inserts a new row from the current fields with no existence check, using the same
        /// column list as the insert in save. The new row's id is read back only when mId is 0;
        /// otherwise mId is returned as it stands.
        /// </summary>
        public int saveCopyClimate(SQLiteCommand cmd)
        {
            cmd.CommandText = " INSERT INTO Devices (Name,ViewOrder,LangId, DeviceType, ObjectType, LocationId, SecondType, PropertyType, ParentId, IconResourcesId, Visibility) VALUES  (@Name,@ViewOrder,@LangId, @DeviceType, @ObjectType, @LocationId, @SecondType, @PropertyType, @ParentId, @IconResourcesId, @Visibility)";
            cmd.Parameters.AddWithValue("@LocationId", mLocationId);
            cmd.Parameters.AddWithValue("@SecondType", mSecondType);
            cmd.Parameters.AddWithValue("@ViewOrder", mViewOrder);
            cmd.Parameters.AddWithValue("@PropertyType", mPropertyType);
            cmd.Parameters.AddWithValue("@LangId", mLangId);
            cmd.Parameters.AddWithValue("@Name", mName);
            cmd.Parameters.AddWithValue("@DeviceType", mDeviceType);
            cmd.Parameters.AddWithValue("@ObjectType", mObjectType);
            cmd.Parameters.AddWithValue("@ParentId", mParentID);
            cmd.Parameters.AddWithValue("@IconResourcesId", mIconResourcesId);
            cmd.Parameters.AddWithValue("@Visibility", mVisibility);
            cmd.ExecuteNonQuery();

            if (mId == 0)
            {
                cmd.CommandText = "SELECT MAX(Id) FROM Devices";
                object value = cmd.ExecuteScalar();
                if (value != null)
                {
                    mId = myFunc.getNumeric(value.ToString());
                }
                if (mId < 1)
                {
                    throw new Exception(myFunc._("Did not find Device Id"));
                }
            }
            return mId;
        }

        /// <summary>
        /// Changes only the ParentId column of one device, binding both values as parameters on the
        /// caller's command.
        /// </summary>
        public static void setParentId(SQLiteCommand command, int deviceId, int parentId)
        {
            command.CommandText = "UPDATE Devices SET ParentId=@parentId WHERE Id =@deviceId";
            command.Parameters.AddWithValue("@parentId", parentId);
            command.Parameters.AddWithValue("@deviceId", deviceId);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// The device type is bound as its ToString() text, so a null deviceType throws
        /// NullReferenceException before any SQL runs.
        /// </summary>
        public static void setDeviceType(SQLiteCommand command, int deviceId, Object deviceType)
        {
            command.CommandText = "UPDATE Devices SET DeviceType=@deviceType WHERE Id=@deviceId";
            command.Parameters.AddWithValue("@deviceType", deviceType.ToString());
            command.Parameters.AddWithValue("@deviceId", deviceId);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes one device inside its own transaction on a new connection opened from
        /// databaseManager's connection string, and returns true only after the commit. A
        /// SQLiteException is shown through ITMessageBox.MsgHata.Goster and rolled back, which
        /// gives false. Other exceptions pass to the caller once the command and connection are
        /// disposed.
        /// </summary>
        public static bool delete(databaseManager _databaseManager, int deviceId)
        {
            bool ret = false;
            SQLiteConnection connection = new SQLiteConnection(_databaseManager.getConnection().ConnectionString);
            SQLiteTransaction dbTransaction = null;
            SQLiteCommand command = null;

            try
            {
                connection.Open();
                dbTransaction = connection.BeginTransaction();
                command = connection.CreateCommand();
                command.Transaction = dbTransaction;
                delete(command, deviceId);

                dbTransaction.Commit();
                ret = true;

            }
            catch (SQLiteException ex)
            {
                ITMessageBox.MsgHata.Goster(myFunc._("There is a mistake While deleting. Error Message :") + ex.Message);
                // The rollback can fail too; its error is shown the same way and the transaction
                // is still disposed.
                if (dbTransaction != null)
                {
                    try
                    {
                        dbTransaction.Rollback();
                    }
                    catch (SQLiteException ex2)
                    {
                        ITMessageBox.MsgHata.Goster(myFunc._("Transaction rollback failed.. Error Message:") + ex2.Message);
                    }
                    finally
                    {
                        dbTransaction.Dispose();
                    }
                }
            }
            finally
            {
                if (command != null)
                {
                    command.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            return ret;
        }
        /// <summary>
        /// Deletes the device and its direct children. For each child, the attributes and language
        /// entry go first; then all child rows are deleted, followed by the device's own
        /// attributes, language entry and row. Only one level of children is visited, so
        /// grandchildren are not looked up here.
        /// </summary>
        public static void delete(SQLiteCommand command, int deviceId)
        {
            DataTable dt = new DataTable();
            // The child ids are read through a separate adapter on the command's connection, which
            // leaves the command free for the deletes in the loop.
            SQLiteDataAdapter dtAdapter = new SQLiteDataAdapter("SELECT id FROM Devices WHERE ParentId=" + deviceId, command.Connection);
            dtAdapter.Fill(dt);
            dtAdapter.Dispose();
            foreach (DataRow row in dt.Rows)
            {
                cDeviceAttributes.deleteAll(command, myFunc.getNumeric(row["Id"].ToString()));
                // LangId has to be read before the child's row is deleted, because it is only
                // found in that row.
                command.CommandText = "SELECT LangId FROM Devices Where Id=" + myFunc.getNumeric(row["Id"].ToString());
                object value = command.ExecuteScalar();
                cLanguage.delete(command, value);
            }

            
            command.CommandText = "DELETE FROM Devices WHERE ParentId=" + deviceId;
            command.ExecuteNonQuery();

            cDeviceAttributes.deleteAll(command, deviceId);
            {
                // The device's own LangId is likewise read before its row is deleted below.
                command.CommandText = "SELECT LangId FROM Devices Where Id=" + deviceId;
                object value = command.ExecuteScalar();
                cLanguage.delete(command, value);
            }
            command.CommandText = "DELETE FROM Devices WHERE Id=" + deviceId;
            command.ExecuteNonQuery();
            
        }
        /// <summary>
        /// True only when the object type is above 18: 19 gives true, while 18 and the -1 that load
        /// stores for a NULL column give false.
        /// </summary>
        public bool isVirtualObject
        {
            get
            {
                if (mObjectType > 18)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
