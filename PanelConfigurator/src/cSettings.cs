/*
 * Writes one key/value pair to the Settings table, updating the row when the key exists and
 * inserting one otherwise, and returns true when the statement changes at least one row.
 */
using System.Data.SQLite;

namespace PanelConfigurator
{
    public class cSettings
    {


        public cSettings()
        {
        }

        public static bool save(SQLiteCommand command, string key, string value)
        {
            command.CommandText = "SELECT Value FROM Settings WHERE Key=@key";
            command.Parameters.AddWithValue("@key", key);
            // ExecuteScalar gives null only when no row has the key; a stored NULL Value comes
            // back as DBNull, so that key takes the UPDATE path.
            object result = command.ExecuteScalar();
            if (result != null)
            {
                command.CommandText = "UPDATE Settings SET Value=@Value WHERE Key=@Key";
            }
            else
            {
                command.CommandText = "INSERT INTO Settings (Key, Value) VALUES (@Key, @Value)";
            }
            command.Parameters.AddWithValue("@Key", key);
            // An empty string is passed as null instead of "".
            command.Parameters.AddWithValue("@Value", (value == "" ? null : (object)value));

            return (command.ExecuteNonQuery() > 0);
        }
    }
}
