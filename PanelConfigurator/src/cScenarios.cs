/*
 * Persists a scenario row in the Scenarios table through a SQLiteCommand that the caller supplies.
 * save looks up the id and then runs an UPDATE or an INSERT. For a new record it reads the
 * generated id back with MAX(Id) and returns it, so callers can link other rows to it.
 */
using System;
using System.Linq;

using System.Data.SQLite;

namespace PanelConfigurator
{
    public class cScenarios
    {
        public int id { get { return mId; } set { mId = value; } }

        public int visibility { get { return mVisibility; } set { mVisibility = value; } }
        public int iconResourcesId { get { return mIconResourcesId; } set { mIconResourcesId = value; } }
        public string name { get { return mName; } set { mName = value; } }
        public int viewOrder { get { return mViewOrder; } set { mViewOrder = value; } }
        public int langId { get { return mLangId; } set { mLangId = value; } }
        public int authLevel { get { return mAuthLevel; } set { mAuthLevel = value; } }
        public int propertyType { get { return mPropertyType; } set { mPropertyType = value; } }

        private int mId;
        private string mName;
        private int mIconResourcesId;
        private int mViewOrder;
        private int mLangId;
        private int mPropertyType;
        private int mAuthLevel;
        private int mVisibility;

        public cScenarios()
        {
            mId = 0;
            mName = "";
            mIconResourcesId = 0;
            mViewOrder = 0;
            mLangId = 0;
            mAuthLevel = 0;
            mPropertyType = 0;
            mVisibility = 0;
        }

        public int save(SQLiteCommand command)
        {
            command.CommandText = "SELECT Id FROM Scenarios WHERE Id =" + mId;
            // No matching row, as with the default id 0, selects the INSERT branch.
            if (command.ExecuteScalar() != null)
            {
                command.CommandText = " UPDATE Scenarios Set Name = @Name, PropertyType = @PropertyType, ViewOrder = @ViewOrder, IconResourcesId=@IconResourcesId where Id=@Id";
                command.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                command.CommandText = " INSERT INTO Scenarios (Name,PropertyType,ViewOrder,LangId, Visibility, IconResourcesId) VALUES (@Name,@PropertyType,@ViewOrder,@LangId, @Visibility, @IconResourcesId)";
                // LangId and Visibility are set only when the scenario is created; later saves
                // leave them as stored.
                command.Parameters.AddWithValue("@LangId", mLangId);
                command.Parameters.AddWithValue("@Visibility", mVisibility);
            }
            // These four parameters serve both statements; authLevel is never written.
            command.Parameters.AddWithValue("@Name", mName);
            command.Parameters.AddWithValue("@PropertyType", mPropertyType);
            command.Parameters.AddWithValue("@ViewOrder", mViewOrder);
            command.Parameters.AddWithValue("@IconResourcesId", mIconResourcesId);

            int val = command.ExecuteNonQuery();
            // Only a zero mId triggers the read-back: for a new scenario, if the largest Id after
            // the insert is 12, mId becomes 12.
            if (mId == 0)
            { //for existing rows Id is alredy set.

                //get last id from DB

                command.CommandText = "SELECT MAX(Id) FROM Scenarios";
                object val1;
                val1 = command.ExecuteScalar();
                if (val1 != null)
                {
                    mId = myFunc.getNumeric(val1.ToString());
                }
                // A null or non-positive result makes save throw rather than return an id below 1
                // for a new row.
                if (mId < 1)
                {
                    throw new Exception(myFunc._("Did not find Id"));
                }
            }
            // Returns the existing id after an update, or the read-back id after an insert.
            return mId;
        }
    }
}
