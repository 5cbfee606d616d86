/*
 * Identifies one port of an EIO by its kind and number. It is parsed from text such as "I3" or
 * "Output 12" and printed back as the kind, a space, then the number. Equality compares only kind
 * and number, so two separately built instances for the same port are equal.
 */
using System;
using System.Runtime.CompilerServices;

namespace Pelvevel
{
    public class EIOPeripheral
    {
        /// <summary>
        /// Keeps every digit wherever it appears and parses them together, so "IN12" gives 12 and
        /// "I1X2" also gives 12. No digits, or a value over 255, makes the method throw.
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

        public static bool TryParse(string IoAddr, out EIOPeripheral io)
        {
            bool rv = false;
            io = null;
            try
            {
                Byte portno = 0;
                EIOPeripheralType type = EIOPeripheralType.Input;
                if (IoAddr.StartsWith("i", StringComparison.OrdinalIgnoreCase))
                {
                    type = EIOPeripheralType.Input;
                    portno = GetNum(IoAddr);

                }
                else if (IoAddr.StartsWith("O", StringComparison.OrdinalIgnoreCase))
                {
                    type = EIOPeripheralType.Output;
                    portno = GetNum(IoAddr);
                }
                else if (IoAddr.StartsWith("V", StringComparison.OrdinalIgnoreCase))
                {
                    type = EIOPeripheralType.Virtual;
                    portno = GetNum(IoAddr);
                }
                else
                    throw new InvalidCastException("Unknown IO port format");

                io = new EIOPeripheral(type, portno);
                rv = true;
            }
            catch (Exception)
            {
            }
            return rv;

        }


        public EIOPeripheral(EIOPeripheralType _PeripheralType = EIOPeripheralType.Input, byte num = 1)
        {
            this.PeripheralType = _PeripheralType;
            this.Number = num;

        }
        /// <summary>
        /// Returns true if both object refer to the same EIOPeripheral
        /// </summary>
        public override bool Equals(object obj)
        {
            EIOPeripheral eioAddrToCompare = obj as EIOPeripheral;
            // Any other object, including null, falls back to object equality.
            if (obj is EIOPeripheral)
            {
                return this?.Number == eioAddrToCompare?.Number && this?.PeripheralType == eioAddrToCompare?.PeripheralType;
            }
            else
            {
                return base.Equals(obj);
            }

        }

        #region EIOPeripheral overrides for address behaviours
        public EIOPeripheralType PeripheralType { get; set; }

        public byte Number { get; set; }
        public override string ToString()
        {
            return this.PeripheralType.ToString() + " " + this.Number.ToString();
        }

        #endregion


    }
}
