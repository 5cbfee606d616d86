/*
 * Stores translated text in the Languages table, where rows are grouped by an ItemId that other
 * records keep as their LangId. save adds one row per call, and delete removes every row in one
 * group.
 */
using System;

using System.Data.SQLite;

namespace PanelConfigurator
{
    public class cLanguage
    {

        public int id { get { return mId; } set { mId = value; } }
        public int langId { get { return mLangId; } set { mLangId = value; } }
        public string language { get { return mLanguage; } set { mLanguage = value; } }
        public string country { get { return mCountry; } set { mCountry = value; } }
        public string value { get { return mValue; } set { mValue = value; } }

        private int mId;
        private int mLangId;
        private string mLanguage;
        private string mCountry;
        private string mValue;

        public cLanguage()
        {
            mId = 0;
            mLangId = 0;
            mLanguage = "";
            mCountry = "";
            mValue = "";
        }

        public static void save(SQLiteCommand command, int itemLangId, string lang, string val)
        {

            // There is no existence check, so each call issues a new INSERT.
            command.CommandText = "INSERT INTO Languages (ItemId,Language, Value) VALUES(@ItemId,@Language,@Value)";
            command.Parameters.AddWithValue("@ItemId", itemLangId);
            command.Parameters.AddWithValue("@Language", lang);
            command.Parameters.AddWithValue("@Value", val);
            command.ExecuteNonQuery();
        }

        public static void delete(SQLiteCommand cmd, object langId)
        {
            int id = 0;
            // Any exception is caught and dropped, so callers such as cCam.delete carry on with
            // their own delete even if this one fails.
            try
            {
                // A null langId skips the delete; this is what ExecuteScalar returns when no owner
                // row exists.
                if (langId != null)
                {
                    id = myFunc.getNumeric(langId.ToString());
                    cmd.CommandText = "DELETE FROM Languages WHERE ItemId=@langId";
                    cmd.Parameters.Add("@langId", System.Data.DbType.Int32).Value = langId;
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
            }
        }
    }
}
