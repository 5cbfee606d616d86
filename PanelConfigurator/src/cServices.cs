using System.Data.SQLite;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// Services tablosunun kolonlarındaki datayı tutan Data Model Classı.
    /// </summary>
    public class cServices
    {
        int mId;
        string mName;
        int mServiceCod;
        string mLocalAddress;
        string mRemoteAddress;
        string mExtraField;
        int mLangId;
        int mViewOrder;
        int mVisibility;
        int mAuthLevel;

        /// <summary>
        /// Services tablosunda id değerini alır ve set eder.
        /// </summary>
        public int id { get => mId; set => mId = value; }
        /// <summary>
        /// Services tablosunda name değerini alır ve set eder.
        /// </summary>
        public string name { get => mName; set => mName = value; }
        /// <summary>
        /// Services tablosunda serviceCode değerini alır ve set eder.
        /// </summary>
        public int serviceCode { get => mServiceCod; set => mServiceCod = value; }
        /// <summary>
        /// Services tablosunda extraField değerini alır ve set eder.
        /// </summary>
        public string extraField { get => mExtraField; set => mExtraField = value; }
        /// <summary>
        /// Services tablosunda localAddress değerini alır ve set eder.
        /// </summary>
        public string localAddress { get => mLocalAddress; set => mLocalAddress = value; }
        /// <summary>
        /// Services tablosunda remoteAdress değerini alır ve set eder.
        /// </summary>
        public string remoteAddress { get => mRemoteAddress; set => mRemoteAddress = value; }
        /// <summary>
        /// Services tablosunda ViewOrder değerini alır ve set eder.
        /// </summary>
        public int ViewOrder { get => mViewOrder; set => mViewOrder = value; }
        /// <summary>
        /// Services tablosunda visibility değerini alır ve set eder.
        /// </summary>
        public int visibility { get => mVisibility; set => mVisibility = value; }
        /// <summary>
        /// Services tablosunda langId değerini alır ve set eder.
        /// </summary>
        public int langId { get => mLangId; set => mLangId = value; }
        /// <summary>
        /// Services tablosunda authLevel değerini alır ve set eder.
        /// </summary>
        public int authLevel { get => mAuthLevel; set => mAuthLevel = value; }

        public cServices()
        {
            this.mId = 0;
            this.mName = "";
            this.mServiceCod = 0;
            this.mLocalAddress = "";
            this.mRemoteAddress = "";
            // New entries default to the TR language.
            this.mLangId = (int)myDefs.myLanguages.TR;
            this.mViewOrder = 0;
            this.mVisibility = 0;
            this.mAuthLevel = 0;
        }

        /// <summary>
        /// Services tablosundaki ilgili satıra kayıt işlemi yapılmaktadır.
        /// </summary>
        /// <param name="command">SQLiteCommand bilgisi</param>
        /// <returns>Kaydın id değerini döndürür.</returns>
        public int save(SQLiteCommand command)
        {
            // The same command object is reused: "@Id" is added once here and stays bound for the
            // UPDATE below, which also needs it.
            command.CommandText = "SELECT Id FROM Services WHERE Id = @Id";
            command.Parameters.AddWithValue("@Id", this.mId);
            // A row with this id decides between UPDATE and INSERT; with the default id of 0 this
            // normally falls through to INSERT.
            bool inserted = false;
            if (command.ExecuteScalar() != null)
            {
                // The UPDATE leaves Type and AuthLevel as they are; authLevel set on this object
                // is never written.
                command.CommandText = " UPDATE Services Set Name = @Name, RemoteAddress = @RemoteAddress, LocalAddress = @LocalAddress, LangId=@LangId, ServiceCode=@ServiceCode, Visibility=@Visibility, ViewOrder=@ViewOrder, ExtraField=@ExtraField where Id=@Id";
            }
            else
            {
                // Type is built into the SQL text from an enum value instead of a parameter; the
                // INSERT does not use "@Id", so the database assigns the new id.
                command.CommandText = " INSERT INTO Services (Name,ServiceCode,ViewOrder,RemoteAddress,LocalAddress,LangId, Visibility, ExtraField, Type)  VALUES (@Name,@ServiceCode,@ViewOrder,@RemoteAddress,@LocalAddress,@LangId, @Visibility, @ExtraField," + (int)myDefs.BasicQueryCommandType.ServiceInsert_Type + ")";
                inserted = true;
            }
            // These parameters are added after the text is chosen, so they serve either statement;
            // calling save twice on one command adds the names again.
            command.Parameters.AddWithValue("@Name", this.mName);
            command.Parameters.AddWithValue("@ServiceCode", this.mServiceCod);
            command.Parameters.AddWithValue("@LocalAddress", this.mLocalAddress);
            command.Parameters.AddWithValue("@RemoteAddress", this.mRemoteAddress);
            command.Parameters.AddWithValue("@Visibility", this.mVisibility);
            command.Parameters.AddWithValue("@ViewOrder", this.mViewOrder);
            command.Parameters.AddWithValue("@LangId", this.mLangId);
            // mExtraField has no value set in the constructor, so it may be null here unless a
            // caller sets it.
            command.Parameters.AddWithValue("@ExtraField", this.mExtraField);
            command.ExecuteNonQuery();
            // After an INSERT the in-memory id is updated from the database-assigned key.
            if (inserted)
                this.mId = (int)command.Connection.LastInsertRowId;
            return this.id;
        }

        /// <summary>
        /// Service isminden SipConfigFile'daki ServiceCode bilgisini getirir.
        /// </summary>
        /// <param name="name">Service isimleri (taksi,masaj...)</param>
        /// <returns>ServiceCode(int)</returns>
        public static int getServiceCodeFromServiceName(string name)
        {
            // Matching is exact and case-sensitive on these lower-case names without spaces; "Spa"
            // or "oda servisi" fall to the default.
            switch (name)
            {
                case "spa":
                    return (int)myDefs.DeviceType.SPA;
                case "taksi":
		 			return (int)myDefs.DeviceType.TAXI;
                case "vale":
		 			return (int)myDefs.DeviceType.VALE;
                case "temizlik":
		 			return (int)myDefs.DeviceType.CLEANING;
                case "tadilat":
		 			return (int)myDefs.DeviceType.RENOVATION;
                case "shuttle":
		 			return (int)myDefs.DeviceType.SHUTTLE; 
                case "aracyikama":
		 			return (int)myDefs.DeviceType.VEHICLE_WASH;
                case "havuz":
		 			return (int)myDefs.DeviceType.POOL;
                case "masaj":
		 			return (int)myDefs.DeviceType.MASSAGE; 
                case "alisveris":
		 			return (int)myDefs.DeviceType.SHOPPING; 
                case "rezervasyon":
		 			return (int)myDefs.DeviceType.RESERVATION;
                case "belboy":
		 			return (int)myDefs.DeviceType.BELLBOY;
                case "odaservisi":
		 			return (int)myDefs.DeviceType.ROOM_SERVIVE;
                case "kurutemizleme":
		 			return (int)myDefs.DeviceType.DRY_CLEANING; 
                case "medikal":
		 			return (int)myDefs.DeviceType.MEDICAL;
                default:
                    // -1 marks an unknown name; callers must check for it before using it as a
                    // code.
                    return -1;
            }
        }
    }
}
