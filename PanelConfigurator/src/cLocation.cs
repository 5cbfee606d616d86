/*
 * Persists a location row in the Locations table through a SQLiteCommand that the caller supplies.
 * save looks the id up to choose UPDATE or INSERT, and after an insert it reads the new id back so
 * that later calls, such as setParentId, can refer to the row. setParentId changes only the parent
 * link of an existing row.
 */
using System;
using System.Linq;
using System.Data.SQLite;

namespace PanelConfigurator
{
    public class cLocation
    {

        public int id { get { return mId; } set { mId = value; } }
        public int iconResourcesId { get { return mIcoRnesourcesId; } set { mIcoRnesourcesId = value; } }
        public string name { get { return mName; } set { mName = value; } }
        public int viewOrder { get { return mViewOrder; } set { mViewOrder = value; } }
        public int langId { get { return mLangId; } set { mLangId = value; } }
        public int authLevel { get { return mAuthLevel; } set { mAuthLevel = value; } }
        public int propertyType { get { return mPropertyType; } set { mPropertyType = value; } }
        public int parentId { get { return mParentID; } set { mParentID = value; } }

        private int mId;
        private string mName;
        private int mIcoRnesourcesId;
        private int mViewOrder;
        private int mLangId;
        private int mPropertyType;
        private int mAuthLevel;
        private int mParentID;

        public cLocation()
        {
            mId = 0;
            mName = "";
            mPropertyType = 0;
            mViewOrder = 0;
            mLangId = 0;
            mAuthLevel = 0;
            mPropertyType = 0;
            mParentID = 0;
        }

        public int save(SQLiteCommand command)
        {
            command.CommandText = "SELECT Id FROM Locations WHERE Id =" + mId;
            // A null result means no row has this Id, so the default id 0 leads to an INSERT.
            if (command.ExecuteScalar() != null)
            {
                command.CommandText = " UPDATE Locations Set Name = @Name, PropertyType = @PropertyType, ViewOrder = @ViewOrder, ParentId=@ParentId where Id=@Id";
                command.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                command.CommandText = " INSERT INTO Locations (Name,PropertyType,ViewOrder,LangId, ParentId) VALUES (@Name,@PropertyType,@ViewOrder,@LangId, @ParentId)";
                // LangId is written only when the row is created; an update keeps the stored
                // value.
                command.Parameters.AddWithValue("@LangId", mLangId);
            }
            // iconResourcesId and authLevel are not part of either statement, so save never stores
            // them.
            command.Parameters.AddWithValue("@ViewOrder", mViewOrder);
            command.Parameters.AddWithValue("@PropertyType", mPropertyType);
            command.Parameters.AddWithValue("@Name", mName);
            command.Parameters.AddWithValue("@ParentId", mParentID);

            int val = command.ExecuteNonQuery();
            // With mId at 0, MAX(Id) is taken as the inserted row's id; for example, if the
            // largest Id is now 8, mId becomes 8 and is returned.
            if (mId == 0)
            { //for existing rows Id is alredy set.

                //get last id from DB

                command.CommandText = "SELECT MAX(Id) FROM Locations";
                object val1;
                val1 = command.ExecuteScalar();
                if (val1 != null)
                {
                    mId = myFunc.getNumeric(val1.ToString());
                }
                // If no usable id came back (null, or a number below 1), save throws instead of
                // returning 0.
                if (mId < 1)
                {
                    throw new Exception(myFunc._("Did not find Id"));
                }
            }
            return mId;

        }

        /// <summary>
        /// Binds parentId as an Int32 parameter from an object argument, so the caller passes the
        /// value without converting it first.
        /// </summary>
        public static void setParentId(SQLiteCommand command, int id, object parentId)
        {
            command.CommandText = " UPDATE Locations SET ParentId=@parentId WHERE Id =@id";
            command.Parameters.Add("@parentId", System.Data.DbType.Int32).Value = parentId;
            command.Parameters.Add("@id", System.Data.DbType.Int32).Value = id;
            command.ExecuteNonQuery();
        }
    }
}
