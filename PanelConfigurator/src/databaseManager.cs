using System;
using System.Data;
using System.Data.SQLite;
using PanelConfigurator.Data;

namespace PanelConfigurator
{
    /// <summary>
    /// One SQLite database file and the connection kept for it. Open and Close work that shared
    /// connection; the query methods open it themselves when it is closed and close it again
    /// afterwards, so they work either way. Callers that need a transaction build their own
    /// connection from getConnection().ConnectionString and pass its command to the static and
    /// command-taking methods.
    /// </summary>
    public class databaseManager
    {
        private readonly SQLiteConnection connection;

        public databaseManager(string dbFilePath)
        {
            dbName = dbFilePath;
            connection = SqlBaseRepo.DBConnection(dbFilePath);
        }

        /// <summary>
        /// The path of the database file.
        /// </summary>
        public string dbName { get; }

        public bool isOpen
        {
            get { return connection.State == ConnectionState.Open; }
        }

        public void Open()
        {
            if (!isOpen)
                connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }

        public SQLiteConnection getConnection()
        {
            return connection;
        }

        /// <summary>
        /// Creates the database file from a SQL script, as the shipped Schema/*.sql files.
        /// </summary>
        public static void CreateFromSchema(string dbFilePath, string schemaFilePath)
        {
            using (SQLiteConnection conn = SqlBaseRepo.DBConnection(dbFilePath))
            {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand(System.IO.File.ReadAllText(schemaFilePath), conn))
                    command.ExecuteNonQuery();
            }
        }

        private T run<T>(SQLiteCommand command, Func<SQLiteCommand, T> action)
        {
            bool wasOpen = isOpen;
            Open();
            try
            {
                command.Connection = connection;
                return action(command);
            }
            finally
            {
                command.Dispose();
                if (!wasOpen)
                    Close();
            }
        }

        public DataTable dtfill(string sql)
        {
            DataTable dt = new DataTable();
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, connection))
                adapter.Fill(dt);
            return dt;
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row.
        /// </summary>
        public object ExplicitScalar(string sql)
        {
            return ExplicitScalar(new SQLiteCommand(sql));
        }

        public object ExplicitScalar(SQLiteCommand command)
        {
            return run(command, c => c.ExecuteScalar());
        }

        /// <summary>
        /// True when the statement changed at least one row.
        /// </summary>
        public bool ExplicitNonQuery(string sql)
        {
            return ExplicitNonQuery(new SQLiteCommand(sql));
        }

        public bool ExplicitNonQuery(SQLiteCommand command)
        {
            return run(command, c => c.ExecuteNonQuery() > 0);
        }

        /// <summary>
        /// Like RunSQL in PromptDBUpdate: returns the affected row count, or 0 when the statement
        /// throws, so a failing statement goes no further.
        /// </summary>
        public int runSql(string sql)
        {
            try
            {
                return run(new SQLiteCommand(sql), c => c.ExecuteNonQuery());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes a Settings value, adding the key when it is missing (cSettings.save).
        /// </summary>
        public bool SettingsUpdate(string key, string value)
        {
            return run(new SQLiteCommand(), c => cSettings.save(c, key, value));
        }

        /// <summary>
        /// The Settings value of the key, or null when the key is missing.
        /// </summary>
        public string GetSetting(string key)
        {
            SQLiteCommand command = new SQLiteCommand("SELECT Value FROM Settings WHERE Key=@Key");
            command.Parameters.AddWithValue("@Key", key);
            return ExplicitScalar(command)?.ToString();
        }

        /// <summary>
        /// Sets one column of a Project row of the project database. The column name comes from
        /// the caller's literal.
        /// </summary>
        public bool ProjeDBUpdate(int id, string column, string value)
        {
            SQLiteCommand command = new SQLiteCommand("UPDATE Project SET [" + column + "]=@Value WHERE Id=@Id");
            command.Parameters.AddWithValue("@Value", value);
            command.Parameters.AddWithValue("@Id", id);
            return ExplicitNonQuery(command);
        }

        /// <summary>
        /// The attribute value, or an empty string when the device has no such attribute.
        /// </summary>
        public string getDeviceAttribute(int deviceId, string key)
        {
            SQLiteCommand command = new SQLiteCommand("SELECT Value FROM DevicesAttributes WHERE DeviceId=@DeviceId AND Key=@Key LIMIT 1");
            command.Parameters.AddWithValue("@DeviceId", deviceId);
            command.Parameters.AddWithValue("@Key", key);
            return Convert.ToString(ExplicitScalar(command));
        }

        /// <summary>
        /// Stores one attribute on the caller's command and transaction. Any earlier row of the key
        /// is deleted first, so a device keeps one row per key.
        /// </summary>
        public static void DeviceAttributeSave(SQLiteCommand command, int deviceId, string key, string value, int isAddress = 0)
        {
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@DeviceId", deviceId);
            command.Parameters.AddWithValue("@Key", key);
            command.Parameters.AddWithValue("@Value", value);
            command.Parameters.AddWithValue("@isAddress", isAddress);
            command.CommandText = "DELETE FROM DevicesAttributes WHERE DeviceId=@DeviceId AND Key=@Key";
            command.ExecuteNonQuery();
            command.CommandText = "INSERT INTO DevicesAttributes (DeviceId, Key, Value, isAddress) VALUES (@DeviceId, @Key, @Value, @isAddress)";
            command.ExecuteNonQuery();
        }

        public static void DeviceAttributesDelete(SQLiteCommand command, int deviceId)
        {
            deleteWhere(command, "DevicesAttributes", "DeviceId", deviceId);
        }

        /// <summary>
        /// Deletes the device with its children, their texts in Languages and their attributes,
        /// children first (as PromptDBUpdate.DeviceDelete).
        /// </summary>
        public void DeviceDelete(SQLiteCommand command, int deviceId)
        {
            command.Parameters.Clear();
            command.CommandText = "SELECT Id FROM Devices WHERE ParentId=@Id";
            command.Parameters.AddWithValue("@Id", deviceId);
            DataTable dt = new DataTable();
            dt.Load(command.ExecuteReader());
            foreach (DataRow dr in dt.Rows)
                DeviceDelete(command, Convert.ToInt32(dr[0]));

            command.Parameters.Clear();
            command.Parameters.AddWithValue("@Id", deviceId);
            command.CommandText = "DELETE FROM Languages WHERE ItemId = (SELECT LangId FROM Devices WHERE Id=@Id)";
            command.ExecuteNonQuery();
            DeviceAttributesDelete(command, deviceId);
            deleteWhere(command, "Devices", "Id", deviceId);
        }

        public void DeleteLogicRulesItem(SQLiteCommand command, int logicRuleId)
        {
            deleteWhere(command, "LogicRules", "LogicRuleId", logicRuleId);
        }

        public void DeleteLogicActionsItem(SQLiteCommand command, int id)
        {
            deleteWhere(command, "LogicActions", "Id", id);
        }

        public void DeleteLogicCombinationItem(SQLiteCommand command, int id)
        {
            deleteWhere(command, "LogicCombination", "Id", id);
        }

        public void DeleteScenarioDevice(SQLiteCommand command, int id)
        {
            deleteWhere(command, "ScenarioDevices", "Id", id);
        }

        private static void deleteWhere(SQLiteCommand command, string table, string column, int id)
        {
            command.Parameters.Clear();
            command.CommandText = "DELETE FROM " + table + " WHERE " + column + "=@Id";
            command.Parameters.AddWithValue("@Id", id);
            command.ExecuteNonQuery();
        }
    }
}
