/*
 * Holds one Timer row and writes it through a SQLite command the caller supplies. save chooses
 * UPDATE when a row with mId exists and INSERT otherwise. For a fresh timer, the largest Id in the
 * table is read back as its new Id. Start and stop dates are held as plain objects and passed to
 * the command unchanged. Some fields, such as icon, authLevel and daysToRun, are only kept in
 * memory by this class and are not bound by save.
 */
using System;
using System.Data.SQLite;
using static myDefs;

namespace PanelConfigurator
{
    public class cTimer
    {
        private int mId;
        private string mName;
        private int mIcon;
        private int mLangId;
        private int mViewOrder;
        private int mAuthLevel;
        private int mVisibility;
        /// <summary>
        /// Typed as object and passed unchanged to the StartDate parameter; it is null until set,
        /// as is mStopDate.
        /// </summary>
        private object mStartDate;
        private object mStopDate;
        private string mDaysToRun;
        private int mActive;
        private int mPropertyType;

        public int id
        {
            get { return mId; }
            set { mId = value; }
        }
        public int propertyType
        {
            get { return mPropertyType; }
            set { mPropertyType = value; }
        }
        public int visibility
        {
            get { return mVisibility; }
            set { mVisibility = value; }
        }
        public int active
        {
            get { return mActive; }
            set { mActive = value; }
        }
        public object startDate
        {
            get { return mStartDate; }
            set { mStartDate = value; }
        }
        public object stopDate
        {
            get { return mStopDate; }
            set { mStopDate = value; }
        }
        public int icon
        {
            get { return mIcon; }
            set { mIcon = value; }
        }
        public string name
        {
            get
            { return mName; }
            set { mName = value; }
        }
        public string daysToRun
        {
            get
            { return mDaysToRun; }
            set { mDaysToRun = value; }
        }
        public int viewOrder
        {
            get { return mViewOrder; }
            set { mViewOrder = value; }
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


        public cTimer()
        {
            mId = 0;
            mName = "";
            mIcon = 0;
            mViewOrder = 0;
            mLangId = 0;
            mAuthLevel = 0;
            mVisibility = 0;
            mStartDate = null;
            mStopDate = null;
            mDaysToRun = "";
            mActive = 0;
            mPropertyType = 0;
        }


        /// <summary>
        /// Returns mId. An exception is thrown when a fresh timer's Id cannot be read back as a
        /// positive number.
        /// </summary>
        public int save(SQLiteCommand command)
        {
            //-------------------------------------------    
            // save edilecek modülü database'den arıyoruz
            //-------------------------------------------
            command.CommandText = "SELECT Id FROM Timer WHERE Id =" + mId.ToString();

            // LangId is bound only for the INSERT, so the column is set when the row is created
            // and later saves leave it alone.
            if (command.ExecuteScalar() != null)
            {
                command.CommandText = " UPDATE Timer Set Name = @Name, PropertyType = @PropertyType, Visibility=@Visibility, ViewOrder = @ViewOrder, Active=@Active, StartDate=@StartDate, StopDate=@StopDate  where Id=@Id";
                command.Parameters.AddWithValue("@Id", mId);
            }
            else
            {
                command.CommandText = " INSERT INTO Timer (Name,PropertyType,ViewOrder,LangId, Visibility, Active, StartDate, StopDate) VALUES (@Name,@PropertyType,@ViewOrder,@LangId, @Visibility, @Active, @StartDate, @StopDate)";
                command.Parameters.AddWithValue("@LangId", mLangId);
            }
            // These parameters serve both statements and are bound after the text is chosen.
            command.Parameters.AddWithValue("@Visibility", mVisibility);
            command.Parameters.AddWithValue("@Name", mName);
            command.Parameters.AddWithValue("@PropertyType", mPropertyType);
            command.Parameters.AddWithValue("@ViewOrder", mViewOrder);
            command.Parameters.AddWithValue("@Active", mActive);
            command.Parameters.AddWithValue("@StartDate", mStartDate);
            command.Parameters.AddWithValue("@StopDate", mStopDate);
            Int32 rowsAffected = command.ExecuteNonQuery();
            //-------------------------------------------
            // Modül databazede yok ise en sondaki nice id ile save ediyoruz
            //-------------------------------------------
            if (mId == 0)
            {
                command.CommandText = "SELECT MAX(Id) FROM Timer";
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
            return mId;
        }
    }
}
