using System;
using System.Data.SQLite;
using System.IO;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using static PanelConfigurator.MainForm;
using static myDefs;
using SolvoRix;
using PanelConfigurator.Model;
using Newtonsoft.Json;
using PanelConfigurator.Model.DatabaseModels;
using Pelvevel;
using PanelConfigurator.Model.DatabaseModels.FormUpload;
namespace PanelConfigurator
{
    public class DataFunctions
    {
        /// <summary>
        /// Reads column "Value" from every row and keeps the last one. It returns default(T) when
        /// there are no rows.
        /// </summary>
        public static T ExecuteSql<T>(string dbFilename,
            string query)
        {
            T result = default;
            string connectionString =
                "Data Source=" + dbFilename + ";"
                + "Version=3;"
                + "Pooling=False;"
                + "Compress=True;"
                + "MultipleActiveResultSets=True;"
                ;
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                conn.Open();
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = query;
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // This is an unboxing cast, so T must match the stored type exactly: long
                            // for SQLite integers, string for text.
                            T _value = (T)reader["Value"];
                            result= _value;
                        }
                    }
                }
                conn.Close();
            }
            return result;
        }
    }
    public static class Functions
    {
        static Random random = new Random();
        static Regex emailRegex =
            new Regex("^[A-Z0-9._%+-]+@[A-Z0-9.-]+\\.[A-Z]{2,6}$",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Each character is 65 + floor(26 * [0,1)), so only 'A' to 'Z'. A size of 0 gives "".
        /// </summary>
        public static string RandomString(int size, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder();
            char ch;
            for (int i = 0; i < size; i++)
            {
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                builder.Append(ch);
            }
            if (lowerCase)
                return builder.ToString().ToLower();
            return builder.ToString();
        }
        public static double GetDouble(string value, double defaultValue)
        {
            // Commas count as decimal points, so "3,75" gives 3.75. Text that still fails to parse
            // returns defaultValue.
            value = value.Replace(",", ".");
            double d;
            if (!double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
            {
                d = defaultValue;
            }
            return d;
        }
        /// <summary>
        /// Gets Directory from a linux files with full name
        /// and also file name
        /// also includes subdirectory's file
        /// </summary>
        /// <param name="path"></param>
        /// <returns>directory only name of the file</returns>
        /// <example> Parameter-> image/test/asd.png Result> image/test/ </example>
        /// <example> Parameter-> image/test/dis... Result> image/test/ </example>
        public static string GetLinuxDirectory(string path)
        {
            ExtractLinuxPath(path, out string _path, out _);
            return _path;
        }
        /// <summary>
        /// Gets File names from a linux files with full name
        /// and also directory name
        /// also includes subdirectory's file
        /// </summary>
        /// <param name="path"></param>
        /// <returns>Name of the file</returns>
        /// <example> Parameter-> image/test/asd.png Result> asd.png </example>
        /// <example> Parameter-> image/test/disco-poloni Result> disco-poloni</example>
        public static string GetLinuxFileName(string path)
        {
            return Path.GetFileName(path);
        }
        /// <summary>
        /// extracts Directory from a linux files with full name
        /// and also file name
        /// also includes subdirectory's file
        /// </summary>
        /// <param name="path"></param>
        /// <returns>directory only name of the file</returns>
        /// <example> Parameter-> image/test/asd.png Result->path: image/test/  filename: asd.png</example>
        /// <example> Parameter-> image/test/dis... Result> path= image/test/ filename: dis... </example>
        public static void ExtractLinuxPath(string pth, out string path, out string filename)
        {
            // The directory keeps its trailing '/' and is "" when there is no slash. For example,
            // "a/b/c.png" gives "a/b/" and "c.png".
            path = "";
            int lastSlashmarkIndex = pth.LastIndexOf('/');
            if (lastSlashmarkIndex >= 0) path = pth.Substring(0, pth.LastIndexOf('/') + 1);
            // On Windows, Path.GetFileName also splits on '\', so the file name can be shorter
            // than the text after the last '/'.
            filename = Path.GetFileName(pth);
        }
        /// <summary>
        /// Check EMail validation
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool ValidateEmail(string email)
        {
            // The match ignores case and ends with a 2 to 6 letter top-level part. A null email
            // throws ArgumentNullException.
            return emailRegex.IsMatch(email);
        }
        /// <summary>
        /// Uses binary units. Each branch pre-shifts by 10 bits fewer than its unit, and the final
        /// /1024 keeps three decimals. For example, 1536 gives 1536/1024, which is "1.5 KB".
        /// </summary>
        public static string GetBytesReadable(long i)
        {
            // Get absolute value
            long absolute_i = (i < 0 ? -i : i);
            // Determine the suffix and readable value
            string suffix;
            double readable;
            if (absolute_i >= 0x1000000000000000) // Exabyte
            {
                suffix = "EB";
                readable = (i >> 50);
            }
            else if (absolute_i >= 0x4000000000000) // Petabyte
            {
                suffix = "PB";
                readable = (i >> 40);
            }
            else if (absolute_i >= 0x10000000000) // Terabyte
            {
                suffix = "TB";
                readable = (i >> 30);
            }
            else if (absolute_i >= 0x40000000) // Gigabyte
            {
                suffix = "GB";
                readable = (i >> 20);
            }
            else if (absolute_i >= 0x100000) // Megabyte
            {
                suffix = "MB";
                readable = (i >> 10);
            }
            else if (absolute_i >= 0x400) // Kilobyte
            {
                suffix = "KB";
                readable = i;
            }
            else
            {
                return i.ToString("0 B"); // Byte
            }
            // Divide by 1024 to get fractional value
            readable = (readable / 1024);
            // Return formatted number with suffix
            return readable.ToString("0.### ") + suffix;
        }
    }
}
