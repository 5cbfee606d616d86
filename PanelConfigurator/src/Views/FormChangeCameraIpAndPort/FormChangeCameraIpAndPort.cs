using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace PanelConfigurator.Views.FormChangeCameraIpAndPort
{
    public partial class FormChangeCameraIpAndPort
    {
        /// <summary>
        /// Writes the chosen address into the cameras of ResourcesCamera: the local one into IP, the
        /// external one into External_IP, as the radio buttons chose. DevicesToBeApplied 0 takes the
        /// given ids, 1 every camera.
        /// </summary>
        public void Apply(SQLiteCommand command, IEnumerable<int> selectedIds)
        {
            var ids = new List<int>(selectedIds);
            if (DevicesToBeApplied == 1)
            {
                ids.Clear();
                command.CommandText = "SELECT Id FROM ResourcesCamera";
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        ids.Add(Convert.ToInt32(reader[0]));
            }
            foreach (int id in ids)
            {
                command.Parameters.Clear();
                command.CommandText = "SELECT IP, External_IP FROM ResourcesCamera WHERE Id=@Id";
                command.Parameters.AddWithValue("@Id", id);
                string ip = "", externalIp = "";
                using (var reader = command.ExecuteReader())
                    if (reader.Read())
                    {
                        ip = reader[0].ToString();
                        externalIp = reader[1].ToString();
                    }
                if (IsLocalSelected || IsExternalAndLocalSelected)
                    ip = ChangeAddress(ip, NewLocalIp, NewLocalPort);
                if (IsExternalSelected || IsExternalAndLocalSelected)
                    externalIp = ChangeAddress(externalIp, NewExternalIp, NewExternalPort);
                command.CommandText = "UPDATE ResourcesCamera SET IP=@IP, External_IP=@External_IP WHERE Id=@Id";
                command.Parameters.AddWithValue("@IP", ip);
                command.Parameters.AddWithValue("@External_IP", externalIp);
                command.ExecuteNonQuery();
            }
            command.Parameters.Clear();
        }

        /// <summary>
        /// A camera address is a URL such as rtsp://10.0.0.5:554/live or a bare ip:port; the host
        /// and port change and the rest stays.
        /// </summary>
        public static string ChangeAddress(string address, string ip, string port)
        {
            if (address.Contains("://") && Uri.TryCreate(address, UriKind.Absolute, out Uri uri))
                return new UriBuilder(uri) { Host = ip, Port = int.Parse(port) }.Uri.ToString();
            return ip + ":" + port;
        }

        /// <summary>The host and port of a camera address, for the dialog's current values.</summary>
        public static string[] SplitAddress(string address)
        {
            if (address.Contains("://") && Uri.TryCreate(address, UriKind.Absolute, out Uri uri))
                return new[] { uri.Host, uri.Port.ToString() };
            int colon = address.LastIndexOf(':');
            return colon < 0 ? new[] { address, "" } : new[] { address.Substring(0, colon), address.Substring(colon + 1) };
        }
    }
}
