/*
 * Holds one row of the Contact table in memory. load fills the fields from the row with a given
 * Id, save writes them back through a SQLite command the caller supplies, and the static delete
 * removes the row together with its language entry. save first looks for the Id to choose between
 * UPDATE and INSERT. It then binds the fields as named parameters and, after inserting a fresh
 * object, reads the largest Id back into mId. Empty columns load as "" for text and -1 for
 * numbers, while a new object starts with Number "0" and zeros elsewhere.
 */
using System;
using System.Data;
using System.Data.SQLite;
using static myDefs;

namespace PanelConfigurator
{
    public class cContact
    {
        private int mId;
        private string mNumber;
        private string mName;
        private string mImageURL;
        private string mRtspURL;
        private int mPropertyType;
        private int mLangId;
        private int mViewOrder;
        private int mVisibility;
        private int mAuthLevel;
        private int mIconResourcesId;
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
        public string number
        {
            get { return mNumber; }
            set { mNumber = value; }
        }
        public int propertyType
        {
            get { return mPropertyType; }
            set { mPropertyType = value; }
        }
        public string name
        {
            get { return mName; }
            set { mName = value; }
        }
        public string imageURL
        {
            get { return mImageURL; }
            set { mImageURL = value; }
        }
        public string rtspURL
        {
            get { return mRtspURL; }
            set { mRtspURL = value; }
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
        public int langId
        {
            get { return mLangId; }
            set { mLangId = value; }
        }

        public int authLevel
        {
            get { return mAuthLevel; }
            set { mAuthLevel = value; }
        }

        public cContact()
        {
            mId = 0;
            mNumber = "0";
            mName = "";
            mImageURL = "";
            mRtspURL = "";
            mLangId = 0;
            mViewOrder = 0;
            mVisibility = 0;
            mAuthLevel = 0;
            mPropertyType = 0;
            mIconResourcesId = 0;
        }

        /// <summary>
        /// Runs a select for the Id through db.dtfill and copies only the first row. It returns
        /// false and leaves every field as it was when no row matches.
        /// </summary>
        public bool load(databaseManager db, int id)
        {
            string SqlSelect = "select * from Contact where Id=" + id.ToString();
            DataTable datatable = db.dtfill(SqlSelect);
            if (datatable.Rows.Count > 0)
            {
                DataRow plRow = datatable.Rows[0];
                // Each numeric column is converted through its text form with myFunc.getNumeric. A
                // DBNull text column becomes "" and a DBNull number column becomes -1, so -1 after
                // a load means the column was empty, not that the constructor default 0 was kept.
                mId = myFunc.getNumeric(plRow["Id"].ToString());
                mName = plRow["Name"] == DBNull.Value ? "" : plRow["Name"].ToString();
                mNumber = plRow["Number"] == DBNull.Value ? "" : plRow["Number"].ToString();
                mIconResourcesId = plRow["IconResourcesId"] == DBNull.Value ? -1 : myFunc.getNumeric(plRow["IconResourcesId"].ToString());

                // The IMGURL and RTSPURL columns feed mImageURL and mRtspURL.
                mImageURL = plRow["IMGURL"] == DBNull.Value ? "" : plRow["IMGURL"].ToString();
                mRtspURL = plRow["RTSPURL"] == DBNull.Value ? "" : plRow["RTSPURL"].ToString();
                mViewOrder = plRow["ViewOrder"] == DBNull.Value ? -1 : myFunc.getNumeric(plRow["ViewOrder"].ToString());
                mVisibility = plRow["Visibility"] == DBNull.Value ? -1 : myFunc.getNumeric(plRow["Visibility"].ToString());

                mLangId = plRow["LangId"] == DBNull.Value ? -1 : myFunc.getNumeric(plRow["LangId"].ToString());
                mAuthLevel = plRow["AuthLevel"] == DBNull.Value ? -1 : myFunc.getNumeric(plRow["AuthLevel"].ToString());
                mPropertyType = plRow["PropertyType"] == DBNull.Value ? -1 : myFunc.getNumeric(plRow["PropertyType"].ToString());
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Works on the caller's command, replacing its text at each step and adding named
        /// parameters to its collection. It returns the contact Id, which for a new contact is the
        /// one read back after the insert.
        /// </summary>
        public int save(SQLiteCommand command)
        {
            //-------------------------------------------
            // save edilecek kontağı database'den arıyoruz
            //-------------------------------------------
            command.CommandText = "SELECT Id FROM Contact WHERE Id =" + mId.ToString();

            // A non-null scalar means a row with this Id exists, so it is updated in place.
            // Otherwise a new row is inserted and the database assigns its key. Id 0, the
            // constructor default, normally finds no row and so takes the insert path.
            if (command.ExecuteScalar() != null)
            {
                command.CommandText = " UPDATE Contact Set Number = @Number, Name = @Name, PropertyType = @PropertyType, ViewOrder = @ViewOrder,  Visibility=@Visibility, RTSPURL=@RTSPURL, IMGURL=@IMGURL, LangId=@LangId ,IconResourcesId=@IconResourcesId where Id=@Id";
                command.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                command.CommandText = " INSERT INTO Contact (Number, Name,PropertyType,ViewOrder,LangId, Visibility, RTSPURL, IMGURL,IconResourcesId)  VALUES (@Number, @Name,@PropertyType,@ViewOrder,@LangId, @Visibility, @RTSPURL, @IMGURL,@IconResourcesId)";
            }
            //-------------------------------------------
            // save işlemini yapıyoruz
            //-------------------------------------------
            command.Parameters.AddWithValue("@LangId", mLangId);
            command.Parameters.AddWithValue("@Number", mNumber);
            command.Parameters.AddWithValue("@Name", mName);
            command.Parameters.AddWithValue("@PropertyType", mPropertyType);
            command.Parameters.AddWithValue("@IMGURL", mImageURL);
            command.Parameters.AddWithValue("@RTSPURL", mRtspURL);
            command.Parameters.AddWithValue("@ViewOrder", mViewOrder);
            command.Parameters.AddWithValue("@Visibility", mVisibility);
            command.Parameters.AddWithValue("@IconResourcesId", mIconResourcesId);

            Int32 rowsAffected = command.ExecuteNonQuery();
            //-------------------------------------------
            // Kontak databazede yok ise en sondaki nice id ile save ediyoruz

            if (mId == 0)
            {
                command.CommandText = "SELECT MAX(Id) FROM Contact";
                object value = command.ExecuteScalar();
                if (value != null)
                {
                    mId = myFunc.getNumeric(value.ToString());
                }
                if (mId < 1)
                {
                    throw new Exception(myFunc._("Did not find Id"));
                }

            }
            return id;
        }

        /// <summary>
        /// Reads the contact's LangId first, because it can no longer be looked up once the Contact
        /// row is deleted. That raw scalar goes to cLanguage.delete before the row itself is
        /// removed. If no row has this Id, the scalar passed on is null.
        /// </summary>
        public static void delete(SQLiteCommand command, int Id)
        {
            command.CommandText = "SELECT LangId FROM Contact Where Id=" + Id.ToString();
            object valueLangId = command.ExecuteScalar();
            cLanguage.delete(command, valueLangId);

            command.CommandText = "DELETE FROM Contact WHERE Id=" + Id.ToString();
            command.ExecuteNonQuery();
        }
    }
}
