using System;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;

using System.Runtime.CompilerServices;


namespace Pelvevel
{
    /// <summary>
    /// Lets the settings grid show and edit the address as text.
    /// </summary>
    [TypeConverter(typeof(KnxAddressTypeConverter))]
    public class KNXGroupAddress : IComparable, IAddress, INotifyPropertyChanged
    {
        /// <summary>
        /// Accepts two forms. The 3-level form is Main/Mid/Sub with Main 0–31, Mid 0–7 and Sub
        /// 0–255. The 2-level form is Main/Subx with Subx 0–2047. Both forms allow leading zeros
        /// such as "05". Pattern whitespace is ignored, and \A and \z make the whole string match.
        /// </summary>
        static readonly Regex KnxAddressRegex = new Regex(
            @"\A(
((?<Main>3[0-1]|[0-2][0-9]|[0-9])\/
  (?<Mid>[0-7])\/
  (?<Sub>25[0-5]|2[0-4][0-9]|1[0-9][0-9]|[0-9][0-9]|[0-9])
)
|
(
(?<Main>3[0-1]|[0-2][0-9]|[0-9])\/
(?<Subx>204[0-7]|20[0-3][0-9]|[0-1][0-9][0-9][0-9]|[\d]{1,3})
)
)\z", RegexOptions.IgnorePatternWhitespace);

        /// <summary>
        /// All types of KNX address can be reduced down to 16 bit freelevel, which makes it easy
        /// to make them into a table and index and compare them
        /// </summary>
        public KNXGroupAddress()
        {
            // Value 0 is shown as "0/0/0".
            this.FreeLevelAddress = 0;
        }
        public KNXGroupAddress(UInt16 _FreeLevelAddress)
        {
            this.FreeLevelAddress = _FreeLevelAddress;
        }
        /// <summary>
        /// Get the 16 bit encapsulated version of a 3-Level KNX Address
        /// </summary>
        /// <param name="main"><b>M</b>ain Group (5 bits)</param>
        /// <param name="mid"><b>M</b>iddle SubGroup (3 bits)</param>
        /// <param name="sub"><b>S</b>ub Group (8 bits)</param>
        public KNXGroupAddress(byte main, byte mid, byte sub)
            : this((UInt16)((main << 11) | (mid << 8) | sub))
        {

        }

        /// <summary>
        /// Get the KNX group Address in the 16 bit encapsulated version of a 2-Level KNX Address
        /// </summary>
        /// <param name="main"><b>M</b>ain Group (5 bits)</param>
        /// <param name="Sub11BitAddr">Sub Group (11 bits)</param>
        public KNXGroupAddress(byte main, UInt16 Sub11BitAddr)
            : this((UInt16)((main << 11) | (Sub11BitAddr & (0x7ff))))
        {

        }
        /// <summary>
        /// Get the 16 bit encapsulated version of a 3-Level or 2-Level KNX Address string
        /// </summary>
        /// <param name="knxAddr"></param>
        public KNXGroupAddress(string knxAddr)
            : this(KNXGroupAddress.Parse(knxAddr).FreeLevelAddress)
        {

        }

        /// <summary>
        /// Take the 16 bit encapsulated version of a 3-Level KNX Address and hand 
        /// back a string of A/B form
        /// </summary>
        public string Level2Address
        {
            get { return ToString(AddressLevel.Level2); }
        }
        public string Level3Address
        {
            get
            {
                return ToString(AddressLevel.Level3);
            }
        }

        /// <summary>
        /// High byte and low byte as two numbers, so 2563 gives "10/3".
        /// </summary>
        public string PelvevelCustom2ByteAddressFormat
        {
            get { return ToString(KNXGroupAddress.AddressLevel.PelvevelCustom); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        UInt16 _FreeLevelAddress;
        public enum AddressLevel
        {
            FreeLevel = 0x1,
            Level2 = 0x2,
            Level3 = 0x3,
            PelvevelCustom = 0x100,
        }

        [RefreshProperties(RefreshProperties.All)]
        public UInt16 FreeLevelAddress
        {
            get { return _FreeLevelAddress; }
            set { _FreeLevelAddress = value; NotifyPropertyChanged(); }
        }
        [RefreshProperties(RefreshProperties.All)]
        public byte MainGroup
        {
            // The main group is the top 5 bits.
            get { return (byte)(FreeLevelAddress >> 11); }
            set
            {
                if (value >= 32) throw new ArgumentOutOfRangeException("MainGroup");
                {
                    // Keeps the low 11 bits and replaces only the main group.
                    this.FreeLevelAddress = (UInt16)((FreeLevelAddress & 0x7ff) | (value << 11));
                    NotifyPropertyChanged("MainGroup");
                }
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        public UInt16 AddressLevel2SubGroup
        {
            get { return (UInt16)(0x7ff & FreeLevelAddress); }
            set
            {
                if (value >= 2048) throw new ArgumentOutOfRangeException("AddressLevel2SubGroup");
                // The two masks do not overlap, so the + here gives the same result as a bitwise
                // OR.
                this.FreeLevelAddress = (UInt16)((this.FreeLevelAddress & 0xF800) + (0x7ff & value));
                NotifyPropertyChanged("AddressLevel2SubGroup");
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        public UInt16 AddressLevel3SubGroup
        {
            // The 3-level sub group is the low 8 bits.
            get { return (UInt16)(0xff & FreeLevelAddress); }
            set
            {
                if (value >= 0x100) throw new ArgumentOutOfRangeException("AddressLevel3SubGroup");
                FreeLevelAddress = (UInt16)((FreeLevelAddress & 0xff00) | (value & 0xff));
                NotifyPropertyChanged("AddressLevel3SubGroup");
            }
        }
        /// <summary>
        /// This is the middle group for 3-Level group addresses
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        public UInt16 AddressLevel3MiddleGroup
        {
            // The middle group is bits 8–10.
            get { return (UInt16)(((0x0700) & FreeLevelAddress) >> 8); }
            set
            {
                if (value >= 8) throw new ArgumentOutOfRangeException("AddressLevel3MiddleGroup");
                this.FreeLevelAddress = (UInt16)((FreeLevelAddress & 0xf8ff) | ((value & 0x7) << 8));
                NotifyPropertyChanged("AddressLevel3MiddleGroup");
            }
        }

        /// <summary>
        /// Parses the two bytes to get the Pelvevel Custom Address
        /// </summary>
        /// <param name="GrpAdrH">High Byte i.e. Main Group</param>
        /// <param name="GrpAdrL">Low Byte i.e. SubGroup</param>
        public static KNXGroupAddress ParsePelvevelCustomAddress(byte GrpAdrH, byte GrpAdrL)
        {
            // The two bytes are joined straight into 16 bits, so (10, 3) gives 2563, the same
            // value as the 3-level address 1/2/3.
            return new KNXGroupAddress((UInt16)((GrpAdrH << 8) | GrpAdrL));
        }

        public static KNXGroupAddress ParsePelvevelCustomAddress(string str)
        {
            string[] strarray = str.Split('/');
            // Needs exactly one slash. Byte.Parse below throws on text that is not a number or is
            // above 255.
            if (strarray.Length != 2) throw new Exception("Invalid Pelvevel custom address");
            byte GrpAdrH = Byte.Parse(strarray[0]);
            byte GrpAdrL = Byte.Parse(strarray[1]);
            return new KNXGroupAddress((UInt16)((GrpAdrH << 8) | GrpAdrL));
        }

        #region string conversion methods


        public static KNXGroupAddress Parse(string str)
        {
            KNXGroupAddress result = null;
            if (!TryParse(str, out result)) throw new FormatException("Invalid KNX Address");
            return result;
        }

        /// <summary>
        /// Returns true iff 
        /// the KNX Group Address string is a valid 3-Level form KNX address
        /// OR
        /// the string is a valid 2-Level form KNX address
        /// </summary>
        /// <param name="str">The KNX Group Address string which may be in an 3 sub group level or 2 sub group level form</param>
        /// <param name="knx">The KNX Group Address</param>
        /// <returns>
        /// true iff the KNX Group Address string is a valid 3-Level form KNX address
        /// OR
        /// the string is a valid 2-Level form KNX address    </returns>
        public static bool TryParse(string str, out KNXGroupAddress knx)
        {
            var rv = false;
            knx = null;
            // A null string throws here rather than returning false; only Verify checks for null.
            Match match = KnxAddressRegex.Match(str);
            if (match.Success)
            {
                string strMain = match.Groups["Main"]?.Value;
                Byte main = 0;
                if (!Byte.TryParse(strMain, out main)) return false;
                string strMid = match.Groups["Mid"]?.Value;
                // Mid is empty when the 2-level alternative matched, and that is how the two forms
                // are told apart. Main has the same name in both alternatives.
                if (!string.IsNullOrEmpty(strMid))
                {
                    Byte mid = 0;
                    if (!Byte.TryParse(strMid, out mid)) return false;
                    string strSub = match.Groups["Sub"]?.Value;
                    Byte sub = 0;
                    if (!Byte.TryParse(strSub, out sub)) return false;

                    // 0/0/0 is refused in the 3-level form. The 2-level branch below has no such
                    // check, so "0/0" parses to address 0.
                    if (main == 0 && mid == 0 && sub == 0)
                    {
                        rv = false;
                    }
                    else
                    {
                        knx = new KNXGroupAddress(main, mid, sub);
                        rv = true;
                    }
                }
                else
                {
                    string strSubx = match.Groups["Subx"]?.Value;
                    UInt16 subx = 0;
                    if (!UInt16.TryParse(strSubx, out subx)) return false;
                    knx = new KNXGroupAddress(main, subx);
                    rv = true;


                }

            }
            return rv;
        }
        /// <summary>
        /// Checks of the KnxAddress string is correct in format
        /// </summary>
        /// <param name="KnxAddressString"></param>
        public static bool Verify(string KnxAddressString)
        {
            if (KnxAddressString == null) return false;
            return KnxAddressRegex.IsMatch(KnxAddressString);
        }

        /// <summary>
        /// Getting the formatted version of the KNX Address 
        /// </summary>
        /// <param name="AddrLevel">The AddressLevel.(FreeLevel|Level2|Level3)</param>
        /// <returns>The formatted version of the KNX Address</returns>
        public string ToString(AddressLevel AddrLevel = AddressLevel.Level3)
        {
            switch (AddrLevel)
            {
                case AddressLevel.Level2:
                    // For 2563: Level2 gives "1/515", Level3 gives "1/2/3", FreeLevel gives "2563"
                    // and PelvevelCustom gives "10/3".
                    return String.Format("{0}/{1}", MainGroup, AddressLevel2SubGroup);
                case AddressLevel.Level3:
                    return String.Format("{0}/{1}/{2}", MainGroup, AddressLevel3MiddleGroup, AddressLevel3SubGroup);
                case AddressLevel.FreeLevel:
                    return FreeLevelAddress.ToString();
                case AddressLevel.PelvevelCustom:
                    byte high = (byte)((FreeLevelAddress & 0xff00) >> 8);
                    return String.Format("{0}/{1}", high, AddressLevel3SubGroup);
                default:
                    // An enum value outside the named ones falls back to the type name.
                    return base.ToString();
            }

        }

        /// <summary>
        /// Now the GroupAddress instance shows up correctly in the PropertyGrid :-)
        /// </summary>
        public override string ToString()
        {
            // Same text as ToString(AddressLevel.Level3).
            return String.Format("{0}/{1}/{2}", MainGroup, AddressLevel3MiddleGroup, AddressLevel3SubGroup);
        }
        #endregion

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Comparing the 16-bit value orders by main group, then middle group, then sub group.
            // Null compares as address 0, and a different type throws InvalidCastException.
            KNXGroupAddress knxobj = (KNXGroupAddress)obj;
            if (knxobj == null) return (this.FreeLevelAddress.CompareTo((UInt16)0));
            return this.FreeLevelAddress.CompareTo(knxobj.FreeLevelAddress);
        }
        #endregion
    }

}
