using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Renci.SshNet;

namespace PanelConfigurator
{
    /// <summary>
    /// General helpers and the translation call.
    /// </summary>
    public static class myFunc
    {
        /// <summary>
        /// The translation call. Texts reach it already in the UI language (LanguageString) or as
        /// English literals, so it returns the text as given; null gives "".
        /// </summary>
        public static string _(string text)
        {
            return text ?? "";
        }

        /// <summary>
        /// The whole number in the text, after trimming; 0 when the text is empty, null or not a
        /// whole number.
        /// </summary>
        public static int getNumeric(string text)
        {
            int.TryParse(text?.Trim(), out int value);
            return value;
        }

        public static int getNumeric(object value)
        {
            return getNumeric(Convert.ToString(value));
        }

        /// <summary>
        /// "1" and "true" (any case) are true; everything else is false.
        /// </summary>
        public static bool getBool(string text)
        {
            text = text?.Trim();
            return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The stored form of a KNX group address: a three-level address typed with '/' becomes
        /// two-level; anything else is kept.
        /// </summary>
        public static string getAdressDeBi(string address)
        {
            return address.Contains("/") ? Tools.DecimalToBinary_3_2(address) : address;
        }

        /// <summary>
        /// The displayed form of a stored KNX group address (two-level to three-level).
        /// </summary>
        public static string getAdressBiDe(string address)
        {
            return address.Contains("/") ? Tools.BinaryToDecimal_2_3(address) : address;
        }

        /// <summary>
        /// True for an empty box or a group address "main/sub" or "main/middle/sub" in range;
        /// otherwise tells the user and returns false.
        /// </summary>
        public static bool isKNXAddress(string address)
        {
            if (string.IsNullOrEmpty(address) || Regex.IsMatch(address, @"^([0-9]|[12][0-9]|3[01])/(([0-7]/([01]?[0-9]?[0-9]|2[0-4][0-9]|25[0-5]))|([01]?[0-9]?[0-9]?[0-9]|20[0-3][0-9]|204[0-7]))$"))
                return true;
            MessageBox.Show(address + " : invalid KNX address", myDefs.MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Brings an old EIO port name to the stored form: "inp3" and "IN3" give "INPUT3", "OUT2"
        /// gives "OUTPUT2"; other names are only upper-cased.
        /// </summary>
        public static string EIOAdressCheckFix(string address)
        {
            string name = address.ToUpper(myDefs.England).Trim();
            Match m = Regex.Match(name, @"^(INPUT|INP|IN|OUTPUT|OUT)(\d+)$");
            if (!m.Success)
                return name;
            return (m.Groups[1].Value.StartsWith("IN") ? "INPUT" : "OUTPUT") + m.Groups[2].Value;
        }

        /// <summary>
        /// The Value of the row whose Key is key, in a Key/Value table such as Settings; "" when
        /// there is none.
        /// </summary>
        public static string getTableValueFromKey(DataTable table, string key)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row["Key"].ToString() == key)
                    return row["Value"].ToString();
            }
            return "";
        }

        public static void LocalCheckAndCreateFolder(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// True when the remote file has the same MD5 as the local one.
        /// </summary>
        public static bool CheckMd5Sum(SshClient client, string localFile, string remoteFile)
        {
            string local;
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(localFile))
                local = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
            if (!client.IsConnected)
                client.Connect();
            string remote = client.RunCommand("md5sum \"" + remoteFile + "\"").Result.Trim();
            return remote.StartsWith(local + " ");
        }

        public static bool CheckMd5Sum(string localFile, string remoteFile, ConnectionInfo connectionInfo)
        {
            using (SshClient client = new SshClient(connectionInfo))
            {
                client.Connect();
                return CheckMd5Sum(client, localFile, remoteFile);
            }
        }

        /// <summary>
        /// A time stamp for file names, e.g. "20240131235959".
        /// </summary>
        public static string GenerateDateID()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// The image with its colours inverted, for icons shown on a dark background.
        /// </summary>
        public static Image Transform(Image image)
        {
            Bitmap result = new Bitmap(image.Width, image.Height);
            ColorMatrix invert = new ColorMatrix(new float[][]
            {
                new float[] { -1, 0, 0, 0, 0 },
                new float[] { 0, -1, 0, 0, 0 },
                new float[] { 0, 0, -1, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 1, 1, 1, 0, 1 }
            });
            using (Graphics g = Graphics.FromImage(result))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(invert);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            return result;
        }

        /// <summary>
        /// The empty image of the "Choose" row of the icon combos.
        /// </summary>
        public static Image getImageChoose()
        {
            return new Bitmap(40, 40);
        }

        /// <summary>
        /// The icon of an object type, images\objects\&lt;type&gt;.png beside the program; an empty
        /// image when there is none.
        /// </summary>
        public static Image getObjectImage(int objectType)
        {
            string file = Application.StartupPath + "\\images\\objects\\" + objectType + ".png";
            return File.Exists(file) ? Image.FromFile(file) : new Bitmap(40, 40);
        }

        /// <summary>
        /// The type id of a device found on the network, from the model line of its
        /// /boot/version.txt: panels are 3 and up, "PC BOX" 1, anything unknown 0.
        /// </summary>
        public static int getDeviceTypeNet(string devType)
        {
            string[] panels = { myDefs.AllPanelTypes.I5_10, myDefs.AllPanelTypes.I5_7, myDefs.AllPanelTypes.I5_7Plus,
                myDefs.AllPanelTypes.PELVEVEL_10, myDefs.AllPanelTypes.PELVEVEL_7, myDefs.AllPanelTypes.PELVEVEL_i7Plus, myDefs.AllPanelTypes.PELVEVEL_DOOR };
            devType = devType.Trim();
            if (devType == "PC BOX")
                return 1;
            int index = Array.IndexOf(panels, devType);
            return index < 0 ? 0 : index + 3;
        }

        /// <summary>
        /// The client folder name in a path "...\Clients\&lt;client&gt;\...".
        /// </summary>
        public static string getClientName(string path)
        {
            string[] parts = path.Split('\\', '/');
            int index = Array.IndexOf(parts, "Clients");
            return index >= 0 && index + 1 < parts.Length ? parts[index + 1] : "";
        }
    

        // FormLogic (logic rules): the devices the rule and action editors make and share.

        /// <summary>
        /// The id of a device of this type and parent (none when parentId is empty) whose
        /// ReadAddress1 is the address; 0 when there is none.
        /// </summary>
        public static int chcekLogicRuleDeviceReadAddressIsExist(string readAddress, int deviceType, string parentId)
        {
            return logicDeviceWithAddress("ReadAddress1", readAddress, deviceType, parentId);
        }

        /// <summary>
        /// The id of a device of this type and parent whose SetAddress1 is the address; 0 when
        /// there is none.
        /// </summary>
        public static int chcekLogicActionDeviceSetAddressIsExist(string setAddress, int deviceType, string parentId)
        {
            return logicDeviceWithAddress("SetAddress1", setAddress, deviceType, parentId);
        }

        private static int logicDeviceWithAddress(string key, string address, int deviceType, string parentId)
        {
            var command = new System.Data.SQLite.SQLiteCommand("SELECT Devices.Id FROM Devices JOIN DevicesAttributes ON DevicesAttributes.DeviceId = Devices.Id " +
                "WHERE [Key]=@Key AND [Value]=@Value AND DeviceType=@DeviceType AND (ParentId = @ParentId OR (@ParentId = '' AND IFNULL(ParentId, 0) IN (0, ''))) ORDER BY Devices.Id LIMIT 1");
            command.Parameters.AddWithValue("@Key", key);
            command.Parameters.AddWithValue("@Value", address);
            command.Parameters.AddWithValue("@DeviceType", deviceType);
            command.Parameters.AddWithValue("@ParentId", parentId ?? "");
            return getNumeric(myDefs.dbResidence.ExplicitScalar(command));
        }

        /// <summary>
        /// True when the device of the rule being deleted is used by no other logic rule, so it
        /// may go with it.
        /// </summary>
        public static bool chcekLogicRuleDeviceDeleteIsExist(int deviceId)
        {
            return logicDeviceUses("LogicRules", deviceId) <= 1;
        }

        /// <summary>
        /// True when the device of the action being deleted is used by no other logic action.
        /// </summary>
        public static bool chcekLogicActionDeviceDeleteIsExist(int deviceId)
        {
            return logicDeviceUses("LogicActions", deviceId) <= 1;
        }

        private static int logicDeviceUses(string table, int deviceId)
        {
            var command = new System.Data.SQLite.SQLiteCommand("SELECT Count(*) FROM " + table + " WHERE DeviceId=@DeviceId");
            command.Parameters.AddWithValue("@DeviceId", deviceId);
            return getNumeric(myDefs.dbResidence.ExplicitScalar(command));
        }


        // FormScenario, FormLocations, FormControls: index of the ImagedComboBox item holding this
        // value, 0 (the "choose" item) when none does
        public static int GetValueIndex(ImagedComboBox cmb, int value)
        {
            for (int i = 0; i < cmb.Items.Count; i++)
                if (getNumeric(cmb.Items[i].Value) == value) return i;
            return 0;
        }

        // Migration of old panels: the same look-up on the migration's command, inside
        // its transaction on the new residence database.
        public static int chcekLogicRuleDeviceReadAddressIsExist(string readAddress, int deviceType, string parentId, System.Data.SQLite.SQLiteCommand command)
        {
            command.CommandText = "SELECT Devices.Id FROM Devices JOIN DevicesAttributes ON DevicesAttributes.DeviceId = Devices.Id " +
                "WHERE [Key]='ReadAddress1' AND [Value]=@Value AND DeviceType=@DeviceType AND (ParentId = @ParentId OR (@ParentId = '' AND IFNULL(ParentId, 0) IN (0, ''))) ORDER BY Devices.Id LIMIT 1";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@Value", readAddress);
            command.Parameters.AddWithValue("@DeviceType", deviceType);
            command.Parameters.AddWithValue("@ParentId", parentId ?? "");
            int id = getNumeric(command.ExecuteScalar());
            command.Parameters.Clear();
            return id;
        }
    }

    /// <summary>
    /// myFunc._ as an extension, for the callers that write text._(); the others import myFunc
    /// statically and write _(text).
    /// </summary>
    public static class myFuncExtensions
    {
        public static string _(this string text)
        {
            return myFunc._(text);
        }
    }
}
