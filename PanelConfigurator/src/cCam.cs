/*
 * Persists one camera as a row of the ResourcesCamera table through a SQLiteCommand that the
 * caller supplies. save looks the camera's id up to choose between UPDATE and INSERT, then binds
 * the same field values for either statement. delete removes the camera's Languages rows through
 * cLanguage.delete before it deletes the camera row itself.
 */
using System.Data.SQLite;

namespace PanelConfigurator
{
    public class cCam
    {

        public int id { get { return mId; } set { mId = value; } }

        public string name { get { return mName; } set { mName = value; } }
        public string ip { get { return mIp; } set { mIp = value; } }
        public string externalIP { get { return mExternalIp; } set { mExternalIp = value; } }
        public int viewOrder { get { return mViewOrder; } set { mViewOrder = value; } }
        public int visibility { get { return mVisibility; } set { mVisibility = value; } }
        public int langId { get { return mLangId; } set { mLangId = value; } }
        public int authLevel { get { return mAuthLevel; } set { mAuthLevel = value; } }
        public int icon { get { return mIcon; } set { mIcon = value; } }

        private int mId;
        private string mName;
        private string mIp;
        private string mExternalIp;
        private int mLangId;
        private int mViewOrder;
        private int mVisibility;
        private int mAuthLevel;
        private int mIcon;

        public cCam()
        {
            mId = 0;
            mName = "";
            mIp = "";
            mExternalIp = "";
            mLangId = 0;
            mViewOrder = 0;
            mVisibility = 0;
            mAuthLevel = 0;
        }

        /// <summary>
        /// Returns the id held in memory, which an insert does not change, so a new camera saved
        /// with id 0 still returns 0; authLevel is not written by either statement.
        /// </summary>
        public int save(SQLiteCommand cmd)
        {
            cmd.CommandText = "SELECT Id FROM ResourcesCamera WHERE Id =" + mId;
            // ExecuteScalar returns null only when no row has this Id, which picks the INSERT
            // branch; any id without a row, including the default 0, is inserted.
            if (cmd.ExecuteScalar() != null)
            {
                cmd.CommandText = " UPDATE ResourcesCamera Set Name = @Name, IP = @IP, External_IP=@External_IP, ViewOrder = @ViewOrder,  Visibility=@Visibility, LangId=@LangId,IconResourcesId=@Icon where Id=@Id";
                cmd.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                // The INSERT leaves Id to the database, so @Id is bound only in the UPDATE branch.
                cmd.CommandText = " INSERT INTO ResourcesCamera (Name,IP,ViewOrder,LangId, Visibility, External_IP,IconResourcesId)  VALUES (@Name,@IP,@ViewOrder,@LangId, @Visibility, @External_IP,@Icon)";
            }           
            // Both statements use all seven of these parameters, so they are added after the
            // branch.
            cmd.Parameters.AddWithValue("@LangId", mLangId);
            cmd.Parameters.AddWithValue("@Name", mName);
            cmd.Parameters.AddWithValue("@IP", mIp);
            cmd.Parameters.AddWithValue("@External_IP", mExternalIp);
            cmd.Parameters.AddWithValue("@ViewOrder", mViewOrder);
            cmd.Parameters.AddWithValue("@Visibility", mVisibility);
            cmd.Parameters.AddWithValue("@Icon", mIcon);
            cmd.ExecuteNonQuery();

            return id;
        }

        public static void delete(SQLiteCommand cmd, int CamId)
        {
            // The LangId is read before the camera row is deleted, because that row is where this
            // method finds it; if no camera has this id, langId is null and cLanguage.delete does
            // nothing.
            cmd.CommandText= "SELECT LangId FROM ResourcesCamera Where Id="+CamId;
            object langId=cmd.ExecuteScalar();
            cLanguage.delete(cmd, langId);
            cmd.CommandText = "DELETE FROM ResourcesCamera WHERE Id=" + CamId;
            cmd.ExecuteNonQuery();
        }
    }
}
