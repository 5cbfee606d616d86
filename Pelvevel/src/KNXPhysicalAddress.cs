using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Pelvevel
{
    /// <summary>
    /// Device address in area.line.device form, packed into 16 bits.
    /// </summary>
    public class KNXPhysicalAddress : IComparable, IAddress, INotifyPropertyChanged
    {
        /// <summary>
        /// Area and Line take 0–15 and Bus takes 0–255, separated by dots. The whole string must
        /// match.
        /// </summary>
        static readonly Regex KnxAddressRegex = new Regex(
            @"\A(
((?<Area>1[0-5]|[0-9])\.
  (?<Line>1[0-5]|[0-9])\.
  (?<Bus>25[0-5]|1[0-9][0-9]|2[0-4][0-9]|[0-9][0-9]|[0-9]?)
)
)\z", RegexOptions.IgnorePatternWhitespace);

        /// <summary>
        /// Value 0 is shown as "0.0.0".
        /// </summary>
        public KNXPhysicalAddress()
        {
            this.FreeLevelAddress = 0;
        }
        public KNXPhysicalAddress(UInt16 _FreeLevelAddress)
        {
            this.FreeLevelAddress = _FreeLevelAddress;
        }
        /// <summary>
        /// Get the 16 bit encapsulated version of a 3-Level KNX Address
        /// </summary>
        public KNXPhysicalAddress(byte area, byte line, byte bus)
        {
            // Layout is 4 bits area, 4 bits line and 8 bits device, so 1.1.5 becomes 4096 + 256 +
            // 5 = 4357 (0x1105). Area and line are masked, so 17 wraps to 1.
            this.FreeLevelAddress = (ushort)(((area & 0xf) << 12) | ((line & 0xf) << 8) | (bus));
        }

        /// <summary>
        /// Returns the attributes of the KNX(IP) Device at the physical address instance.
        /// </summary>
        public KNXPhysicalAddressAttributes GetPhysicalAddressAttributes()
        {
            // Checks run in order and the first match wins. 0.0.0 is NotAllowed, 1.0.0 is
            // BackboneCoupler, 0.0.5 is LineCoupler, 1.0.5 is AreaMainLineDevice, 1.1.0 is
            // Coupler and 1.1.5 is a regular device.
            KNXPhysicalAddressAttributes rv = KNXPhysicalAddressAttributes.RegularDeviceOrLineRepeater;
            if (Area == 0 && Line == 0 && BusDevice == 0)
            {
                rv = KNXPhysicalAddressAttributes.NotAllowed;
            }
            else if (Line == 0 && BusDevice == 0)
            {
                rv = KNXPhysicalAddressAttributes.BackboneCoupler;
            }
            else if (Line == 0 && Area == Line)
            {
                rv = KNXPhysicalAddressAttributes.LineCoupler;
            }
            else if (Line == 0 && Area != Line)
            {
                rv = KNXPhysicalAddressAttributes.AreaMainLineDevice;
            }
            else if (BusDevice == 0)
            {
                rv = KNXPhysicalAddressAttributes.Coupler;
            }
            else if (BusDevice != 0)
            {
                rv = KNXPhysicalAddressAttributes.RegularDeviceOrLineRepeater;
            }
            return rv;
        }
        /// <summary>
        /// Get the KNX physical Address in the 16 bit encapsulated version of a 3-Level KNX Address
        /// A.L.DD
        /// </summary>
        /// <param name="knxPhysicalAddr">The KNX physical address in string format (X.X.XXX) when 
        /// X is a number from 0 - 15 and XXX is a number from 0 - 255</param>
        public KNXPhysicalAddress(string knxPhysicalAddr)
            : this(KNXPhysicalAddress.Parse(knxPhysicalAddr).FreeLevelAddress)
        {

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

        [RefreshProperties(RefreshProperties.All)]
        public UInt16 FreeLevelAddress
        {
            get { return _FreeLevelAddress; }
            set { _FreeLevelAddress = value; NotifyPropertyChanged(); }
        }

        [RefreshProperties(RefreshProperties.All)]
        public byte Area
        {
            get
            {
                // The area is the top 4 bits.
                return (byte)(FreeLevelAddress >> 12);
            }
            set
            {
                if (value >= 16) throw new ArgumentOutOfRangeException("Area");
                // Keeps line and device bits and replaces only the area.
                this.FreeLevelAddress = (UInt16)((FreeLevelAddress & 0xfff) | ((value & 0xf) << 12));
                NotifyPropertyChanged(); ;
            }
        }


        [RefreshProperties(RefreshProperties.All)]
        public byte Line
        {
            get
            {
                return (byte)((FreeLevelAddress & 0xf00) >> 8);
            }
            set
            {
                if (value >= 16) throw new ArgumentOutOfRangeException("Line");
                // Keeps area and device bits and replaces only the line.
                this.FreeLevelAddress = (UInt16)((FreeLevelAddress & 0xf0ff) | ((value & 0xf) << 8));
                NotifyPropertyChanged(); ;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        public byte BusDevice
        {
            get
            {
                return (byte)(FreeLevelAddress & 0xff);
            }
            set
            {
                // A byte already covers 0–255, so no range check is needed.
                this.FreeLevelAddress = (UInt16)((FreeLevelAddress & 0xff00) | (value & 0xff));
                NotifyPropertyChanged(); ;
            }
        }

        #region string conversion methods

        /// <summary>
        /// Parse a string for a KNX physical address of the form A.L.D
        /// For details of the format see <see cref="TryParse"/>.
        /// </summary>
        /// <param name="str">the string to be parsed for a KNX physical address</param>
        /// <returns>The KNX physical address; throws a FormatException if the string is invalid</returns>
        public static KNXPhysicalAddress Parse(string str)
        {
            KNXPhysicalAddress result = null;
            if (!TryParse(str, out result)) throw new FormatException("Invalid KNX Physical Address");
            return result;
        }
        /// <summary>
        /// Returns true iff 
        /// the KNX Physical Address string is a valid form A.L.D,
        /// where A and L are numbers from 0 - 15 and D is a number from 0 - 255.
        /// </summary>
        /// <param name="str">The KNX Physical Address string</param>
        /// <param name="knxaddr">The KNX Physical Address</param>
        /// <returns>
        /// true iff the KNX Physical Address string is valid</returns>
        public static bool TryParse(string str, out KNXPhysicalAddress knxaddr)
        {
            var rv = false;
            knxaddr = null;
            // A null string throws here rather than returning false; Verify checks for null.
            Match match = KnxAddressRegex.Match(str);
            if (match.Success)
            {
                string strArea = match.Groups["Area"]?.Value;
                Byte t_Area = 0;
                if (!Byte.TryParse(strArea, out t_Area)) return false;

                string strLine = match.Groups["Line"]?.Value;
                Byte t_Line = 0;
                if (!Byte.TryParse(strLine, out t_Line)) return false;

                string strBus = match.Groups["Bus"]?.Value;
                Byte t_Bus = 0;
                if (!Byte.TryParse(strBus, out t_Bus)) return false;

                // The regex has already capped area and line at 15 and the device at 255, so
                // nothing is masked away.
                knxaddr = new KNXPhysicalAddress(t_Area, t_Line, t_Bus);
                rv = true;
            }
            return rv;
        }

        /// <summary>
        /// Checks of the KnxAddress string is correct in format
        /// </summary>
        /// <param name="KnxAddressString"></param>
        public static bool Verify(string KnxAddressString)
        {
            // Checks the format only; null gives false.
            if (KnxAddressString == null) return false;
            return KnxAddressRegex.IsMatch(KnxAddressString);
        }

        public override string ToString()
        {
            // 4357 gives "1.1.5".
            return String.Format("{0}.{1}.{2}", Area, Line, BusDevice);
        }


        #endregion

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Orders by the 16-bit value: area, then line, then device. Null compares as address
            // 0, and a different type throws InvalidCastException.
            KNXPhysicalAddress knxobj = (KNXPhysicalAddress)obj;
            if (knxobj == null) return (this.FreeLevelAddress.CompareTo((UInt16)0));
            return this.FreeLevelAddress.CompareTo(knxobj.FreeLevelAddress);
        }
        #endregion






    }
}
