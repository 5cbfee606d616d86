/*
 * Stores a warning definition in the SQLite Warnings table and packs its alarm settings into a
 * JSON Params column whose shape depends on the warning type. save updates the row if its Id
 * exists and inserts it otherwise; for a new row it reads back the largest Id as the key. isThere
 * counts the rows of one type, and delete removes a row after deleting its language entry. save
 * and delete expect the command's connection to be open already. isThere opens and closes the
 * connection itself, so it must be called while the connection is closed.
 */
using Newtonsoft.Json;
using System;
using System.Data.SQLite;

namespace PanelConfigurator
{
    public class cWarnings
    {
        private int mId;
        private string mName;
        private int mIconResourcesId;
        private int mViewOrder;
        private int mWarningType;
        private int mLangId;
        private string mParams;
        private int mVisibility;
        /// <summary>
        /// Source for the Params JSON; save dereferences it for warning types 1 to 5, so it must be
        /// set for those types.
        /// </summary>
        private WarningAlarm mWarningAlarm;
        public int id { get => mId; set => mId = value; }
        public string name { get => mName; set => mName = value; }
        public int iconResourcesId { get => mIconResourcesId; set => mIconResourcesId = value; }
        public int warningType { get => mWarningType; set => mWarningType = value; }
        public int viewOrder { get => mViewOrder; set => mViewOrder = value; }
        public string paramms { get => mParams; set => mParams = value; }
        public WarningAlarm warningAlarm { get => mWarningAlarm; set => mWarningAlarm = value; }
        public int langId { get => mLangId; set => mLangId = value; }
        public int visibility { get => mVisibility; set => mVisibility = value; }




        public cWarnings()
        {
            mId = 0;
            mName = "";
            mIconResourcesId = 0;
            warningType = 0;
            paramms = "";
            mViewOrder = 0;
            mLangId = 0;
            mVisibility = 0;
        }

        public int save(SQLiteCommand command)
        {
            // A new warning has mId 0, so this lookup usually finds no row and the INSERT branch
            // runs, letting the database assign the Id.
            command.CommandText = "SELECT Id FROM Warnings WHERE Id =" + mId.ToString();
            if (command.ExecuteScalar() != null)
            {
                command.CommandText = " UPDATE Warnings Set Name = @Name, IconResourcesId=@IconResourcesId, WarningType=@WarningType, Params=@Params, ViewOrder=@ViewOrder, LangId=@LangId, Visibility=@Visibility where Id=@Id";
                command.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                command.CommandText = " INSERT INTO Warnings (Name, IconResourcesId, WarningType, Params, ViewOrder, LangId, Visibility) VALUES (@Name, @IconResourcesId, @WarningType, @Params, @ViewOrder, @LangId, @Visibility)";
            }
            // Both statements use these same parameter names, so one set serves either branch;
            // only UPDATE also needs @Id.
            command.Parameters.AddWithValue("@Name", mName);
            command.Parameters.AddWithValue("@IconResourcesId", mIconResourcesId);
            command.Parameters.AddWithValue("@ViewOrder", mViewOrder);
            command.Parameters.AddWithValue("@WarningType", mWarningType);
            command.Parameters.AddWithValue("@LangId", mLangId);
            command.Parameters.AddWithValue("@Visibility", mVisibility);

            string JsonStr="";
            
            // Type 1 keeps deviceId in the JSON, types 2 to 5 leave it out, and any other type
            // stores an empty Params string.
            switch (mWarningType)
            {
                case 1:
                    
                    WarningAlarm jWA = new WarningAlarm();
                    jWA.deviceId = mWarningAlarm.deviceId;
                    jWA.dialog = mWarningAlarm.dialog;
                    jWA.warningAudio = mWarningAlarm.warningAudio;
                    jWA.warningAudioCount = mWarningAlarm.warningAudioCount;

                    JsonStr = JsonConvert.SerializeObject(jWA);

                    break;

                case 2:
                case 3:
                case 4:
                case 5:
                    WarningGeneral jWG = new WarningGeneral();
                    jWG.dialog = mWarningAlarm.dialog;
                    jWG.warningAudio = mWarningAlarm.warningAudio;
                    jWG.warningAudioCount = mWarningAlarm.warningAudioCount;

                    JsonStr = JsonConvert.SerializeObject(jWG);

                    break;
            }
            command.Parameters.AddWithValue("@Params", JsonStr);
            int Id = command.ExecuteNonQuery();
            // For an insert, the new key is taken as the highest Id in the table; for example, if
            // rows 1 to 7 exist after the insert, mId becomes 7. An Id below 1 is treated as a
            // failed insert.
            if (mId == 0)
            {
                command.CommandText = "SELECT MAX(Id) FROM Warnings";
                object result = command.ExecuteScalar();
                if (result != null)
                {
                    mId = myFunc.getNumeric(result.ToString());
                }
                if (mId < 1)
                {
                    throw new Exception(myFunc._("Did not find Id"));
                }
            }
            return mId;
        }
        /// <summary>
        /// Returns how many warnings have the given type, or 0 when the count query returns
        /// nothing.
        /// </summary>
        public int isThere(SQLiteCommand command, int type)
        {
            command.CommandText = "SELECT count(*) FROM Warnings WHERE WarningType=" + type.ToString();
            command.Connection.Open();
            object result = command.ExecuteScalar();
            command.Connection.Close();
            if (result != null)
            {
                return myFunc.getNumeric(result.ToString());
            }
            return 0;
        }

        public static void delete(SQLiteCommand command, int id)
        {

            // The language id must be read before the row is deleted; if no row matches, the null
            // scalar is passed to cLanguage.delete as is.
            command.CommandText = "SELECT LangId FROM Warnings Where Id=" + id.ToString(); 
            object result = command.ExecuteScalar();
     
            cLanguage.delete(command, result);

             
            command.CommandText = "DELETE FROM Warnings WHERE Id=" + id.ToString();
            command.ExecuteNonQuery();
        }
    }
}
