using System;
using System.Net;
using System.Text;

namespace PanelConfigurator
{
    /// <summary>
    /// Conversion helpers for KNX group addresses, hex values, IP addresses and names.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Two-level "main/sub" (sub 0-2047) to three-level "main/middle/sub" (middle 0-7, sub
        /// 0-255): "1/515" gives "1/2/3". Text that is not two numbers is returned as given.
        /// </summary>
        public static string BinaryToDecimal_2_3(string address)
        {
            string[] parts = address.Split('/');
            if (parts.Length != 2 || !int.TryParse(parts[0], out int main) || !int.TryParse(parts[1], out int sub))
                return address;
            return main + "/" + (sub >> 8) + "/" + (sub & 0xFF);
        }

        /// <summary>
        /// Three-level "main/middle/sub" to two-level "main/sub": "1/2/3" gives "1/515". Text that
        /// is not three numbers is returned as given.
        /// </summary>
        public static string DecimalToBinary_3_2(string address)
        {
            string[] parts = address.Split('/');
            if (parts.Length != 3 || !int.TryParse(parts[0], out int main) || !int.TryParse(parts[1], out int middle) || !int.TryParse(parts[2], out int sub))
                return address;
            return main + "/" + ((middle << 8) + sub);
        }

        /// <summary>
        /// "1A" gives 26; empty or invalid text gives 0.
        /// </summary>
        public static int Hex_To_Decimal(string hex)
        {
            int.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out int value);
            return value;
        }

        public static string Decimal_To_HEX(int value)
        {
            return value.ToString("X");
        }

        /// <summary>
        /// True only for four dot-separated numbers 0-255.
        /// </summary>
        public static bool IsValidIP(string ip)
        {
            if (string.IsNullOrEmpty(ip) || ip.Split('.').Length != 4)
                return false;
            return IPAddress.TryParse(ip, out _);
        }

        /// <summary>
        /// Replaces Turkish letters by their Latin base letters and blanks by "_", for folder names.
        /// </summary>
        public static string Change_TurkishCharactersAndBlanks(string text)
        {
            StringBuilder sb = new StringBuilder(text);
            sb.Replace('ı', 'i').Replace('İ', 'I').Replace('ğ', 'g').Replace('Ğ', 'G').Replace('ü', 'u').Replace('Ü', 'U')
              .Replace('ş', 's').Replace('Ş', 'S').Replace('ö', 'o').Replace('Ö', 'O').Replace('ç', 'c').Replace('Ç', 'C').Replace(' ', '_');
            return sb.ToString();
        }
    }
}
