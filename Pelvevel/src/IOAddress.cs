/*
 * Stores an EIO port as one signed number, negative for inputs and positive for outputs, and
 * converts it to and from text such as "INPUT3", "IN3" or "-3". Parsing keeps only the first
 * letter and the digits. The string constructor throws on bad text, TryParse returns false, and
 * Parse throws FormatException. The port setter raises PropertyChanged; constructors write the
 * field directly and raise nothing.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Pelvevel
{
    /// <summary>
    /// This class represents the address of the IO that a <see cref="EIO"/> produces.<br/>
    /// The address is an intuitive number<br/>
    /// Example: INPUT1 = -1, INPUT2 = -2<br/>
    /// OUTPUT1 = 1, OUTPUT2 = 2<br/>
    /// </summary>
    public class IOAddress : IComparable, IAddress, INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the caller's name, so the setter reports "IOAddressPort".
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public enum IOPortAddressFormat
        {
            LongAddr = 0,
            ShortAddr,
            IntAddr,
            // The whole name, "INPUT3" or "OUTPUT3", as LongAddr.
            Full = LongAddr
        }

        short _IOAddressPort;

        [RefreshProperties(RefreshProperties.All)]
        public short IOAddressPort
        {
            get { return _IOAddressPort; }
            set { _IOAddressPort = value; NotifyPropertyChanged(); ; }
        }

        public IOAddress(short IoAddr)
        {
            _IOAddressPort = IoAddr;
        }
        public IOAddress()
        {
            // -1 means INPUT1.
            _IOAddressPort = -1;
        }
        /// <summary>
        /// Takes a string of type INPUT1 or IN1 or OUTPUT1 or OUT1
        /// </summary>
        /// <param name="IoAddr"></param>
        public IOAddress(string IoAddr)
        {
            // type starts at 1 so output strings stay positive. "IN5" gives -1 * 5 = -5, and
            // "OUT5" gives 5.
            short type = 1; ushort portno = 0;

            //Interpret the string
            if (IoAddr.StartsWith("i", StringComparison.OrdinalIgnoreCase))
            {
                type = -1; // This is an input
                portno = GetNum(IoAddr);

            }
            else if (IoAddr.StartsWith("O", StringComparison.OrdinalIgnoreCase))
            {
                portno = GetNum(IoAddr);
            }
            else throw new InvalidCastException("Unknown IO port format");

            // The product of a sign and a byte-sized number is at most 255 either way, so it
            // always fits in a short.
            this._IOAddressPort = (short)(type * portno);
        }
        /// <summary>
        /// Joins every digit in the string, so "INPUT12" gives 12. No digits, or a value over 255,
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        static byte GetNum(string input)
        {
            string s = "";
            foreach (var item in input.ToCharArray())
            {
                if (Char.IsDigit(item)) s += item;
            }

            Byte b = 0;
            if (!Byte.TryParse(s, out b)) throw new ArgumentOutOfRangeException("IO port numbers must be between 1-255");

            return b;
        }

        public static IOAddress Parse(string str)
        {
            IOAddress result = null;
            if (!TryParse(str, out result)) throw new FormatException("Invalid IO Address");
            return result;
        }

        public static bool TryParse(string IoAddr, out IOAddress io)
        {
            bool rv = false;
            io = null;
            try
            {
                // The same decoding as the string constructor, but any exception, including one
                // from a null string, is caught and reported as false.
                short type = 1; ushort portno = 0;

                //Interpret the string
                if (IoAddr.StartsWith("i", StringComparison.OrdinalIgnoreCase))
                {
                    type = -1; // This is an input
                    portno = GetNum(IoAddr);

                }
                else if (IoAddr.StartsWith("O", StringComparison.OrdinalIgnoreCase))
                {
                    portno = GetNum(IoAddr);
                }
                else throw new InvalidCastException("Unknown IO port format");

                short str = (short)(type * portno);
                io = new IOAddress(str);
                rv = true;
            }
            catch (Exception)
            {
            }
            return rv;

        }
        /// <summary>
        /// An undefined format value falls to the default case and returns an empty string. Zero
        /// prints as OUTPUT0 because only negative numbers count as inputs.
        /// </summary>
        public string ToString(IOPortAddressFormat AddrType = IOPortAddressFormat.LongAddr)
        {
            String result = "";
            switch (AddrType)
            {

                case IOPortAddressFormat.LongAddr:
                    result = (this._IOAddressPort < 0 ? "INPUT" : "OUTPUT") + Math.Abs(this._IOAddressPort);
                    break;
                case IOPortAddressFormat.ShortAddr:
                    result = (this._IOAddressPort < 0 ? "IN" : "OUT") + Math.Abs(this._IOAddressPort);
                    break;
                case IOPortAddressFormat.IntAddr:
                    result = (this._IOAddressPort < 0 ? "-" : "") + Math.Abs(this._IOAddressPort);
                    break;
                default:
                    break;
            }
            return result;
        }
        public override string ToString()
        {
            return ToString(IOPortAddressFormat.LongAddr);
        }

        #region IComparable Members

        /// <summary>
        /// Orders by the signed number, so inputs sort before outputs and higher input numbers come
        /// first: INPUT3 (-3) &lt; INPUT1 (-1) &lt; OUTPUT1 (1). A null argument compares against
        /// zero. An argument that is not an IOAddress makes the cast throw.
        /// </summary>
        public int CompareTo(object obj)
        {
            IOAddress ioa = (IOAddress)obj;
            if (ioa == null) return (this.IOAddressPort.CompareTo((short)0));
            return this.IOAddressPort.CompareTo(ioa.IOAddressPort);
        }

        #endregion
    }

}
