/*
 * Upgrades an older SQLite panel database in place, driven by a version number. A caller runs
 * checkDbVersion to read Settings.Version and learn whether an update is needed, then
 * updateFunctions. That method opens the connection, records the OnStartUp rows with Run=1,
 * applies the FillDBColumns steps for each version above the stored one, sets Run=1 on the
 * recorded rows, and writes lastDbVersion into Settings. Each step creates a missing table, adds a
 * missing column or runs a SQL statement, and the helpers return false on SQL errors instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace PanelConfigurator
{
    public class cOldUpdateDb
    {
        /// <summary>
        /// The target schema version. checkDbVersion compares against it, updateDb loops up to it,
        /// and updateFunctions writes it into Settings.Version.
        /// </summary>
        public int lastDbVersion = 14;
        /// <summary>
        /// The version read from Settings. It becomes 1 when unreadable or above lastDbVersion, and
        /// updateDb sets it to 0 after each pass.
        /// </summary>
        public int userDbVersion = 0;
        public SQLiteConnection sqliteConnection = new SQLiteConnection();
        /// <summary>
        /// Shared by the helper methods, each of which replaces it with a new command before
        /// executing.
        /// </summary>
        public SQLiteCommand command = null;
        /// <summary>
        /// Ids of the OnStartUp rows that had Run=1 when getDBSettings ran, stored as strings and
        /// parsed again in setDBSettings.
        /// </summary>
        public List<string> toInactivate = new List<string>();

        public cOldUpdateDb(SQLiteConnection connection)
        {
            this.sqliteConnection = connection;
        }

        /// <summary>
        /// Checking Database version
        /// Call first
        /// after Database.OpenDatabase
        /// </summary>
        /// <returns>TRUE -> Need update, FALSE -> No need update</returns>
        public bool checkDbVersion()
        {
            // Starts at 1, so a missing Settings table, a null result or an unparsable value all
            // count as version 1. In that case the update then runs every step from version 2 on.
            userDbVersion = 1;
            try
            {
                sqliteConnection.Open();
                command = new SQLiteCommand("SELECT Version FROM Settings", sqliteConnection);
                var result = command.ExecuteScalar().ToString();
                userDbVersion = Convert.ToInt32(result);
                sqliteConnection.Close();
            }
            catch (Exception ex)
            {
            }

            // Closes the connection when an exception skipped the Close inside the try.
            if (sqliteConnection.State == System.Data.ConnectionState.Open) sqliteConnection.Close();
            // A stored version above lastDbVersion is treated as 1. For example, 20 with
            // lastDbVersion 14 returns true and makes updateDb rerun versions 2 to 14.
            if (userDbVersion > lastDbVersion) userDbVersion = 1;
            // True for any version other than lastDbVersion: 9 gives true, 14 gives false.
            return (userDbVersion == lastDbVersion ? false : true);
        }

        /// <summary>
        /// Database update calismasina baslar. Gerekli task lari sqlite a gonderir.
        /// </summary>
        public void updateFunctions()
        {
            // The connection stays open across every step and is closed only at the end. An
            // exception from Open or getDBSettings is not caught here and leaves Settings.Version
            // unchanged.
            sqliteConnection.Open();
            getDBSettings();
            string errorCodes = updateDb();
            setDBSettings();
            // Settings.Version is set to lastDbVersion whatever updateDb returned, so the next
            // checkDbVersion reports that no update is needed.
            runUpdateSQL("Update Settings Set Version=" + lastDbVersion.ToString());
            sqliteConnection.Close();
        }

        /// <summary>
        /// Gecici settings larin saklandigi yer
        /// </summary>
        private void getDBSettings()
        {
            // Appends every OnStartUp Id whose Run is 1 to toInactivate. The list is never
            // cleared, so a second call on the same instance adds the ids again.
            SQLiteCommand command = new SQLiteCommand("select Id from OnStartUp where Run=1", sqliteConnection);
            SQLiteDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    toInactivate.Add(reader["Id"].ToString());
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Gecici settings ler daha sonra eski haline getirilecek
        /// </summary>
        private void setDBSettings()
        {
            // Builds a comma list from the saved ids and skips any that do not parse as a long.
            // For example, {"3","x","7"} gives "3,7" and the statement Update OnStartUp Set Run=1
            // where Id IN (3,7). Any SQL error, including one from an empty list, is caught by
            // runUpdateSQL.
            string names = "";
            foreach (string str in toInactivate)
            {
                long id;
                if (!long.TryParse(str, out id)) continue;
                if (names != "") names = names + ",";
                names = names + id.ToString();
            }
            runUpdateSQL("Update OnStartUp Set Run=1 where Id IN (" + names + ")");
        }

        /// <summary>
        /// Database update calismasina baslar. Gerekli task lari sqlite a gonderir.
        /// </summary>
        public string updateDb()
        {
            // listColumns is scanned once per version. Function 1 ensures a table, 2 ensures a
            // column, and 3 runs updateSql; errorDisable hides failures only for function-3 steps.
            // Each failure appends the step's errorCode to the returned string and its
            // errorMessages to messages, each followed by a newline.
            FillDBColumns fillColumns = new FillDBColumns();
            fillColumns.fillDBColumnsByList();
            string returnValue = "";
            string messages = "";
            // Each pass applies the column steps tagged with dbVersion a. When userDbVersion is
            // above lastDbVersion, a is first reset to 0 so the steps tagged with dbVersion 0 run.
            // Setting userDbVersion to 0 at the end of each pass keeps that reset from running
            // again.
            for (int a = userDbVersion + 1; (a <= lastDbVersion || lastDbVersion < userDbVersion); a++)
            {
                if (lastDbVersion < userDbVersion) a = 0;
                {
                    foreach (DBColumns col in fillColumns.listColumns)
                    {
                        if (col.dbVersion == a)
                        {
                            if (col.function == 1)
                            {
                                if (isValidTable(col.tableName, col.columnName, col.columnProperty))
                                {
                                    if (returnValue == null) returnValue = "";
                                }
                                else
                                {
                                    returnValue += col.errorCode + "\n";
                                    messages += col.errorMessages + "\n";
                                }
                            }
                            if (col.function == 2)
                            {
                                if (isValidField(col.tableName, col.columnName, col.columnProperty))
                                {
                                    if (returnValue == null) returnValue = "";
                                }
                                else
                                {
                                    returnValue += col.errorCode + "\n";
                                    messages += col.errorMessages + "\n";
                                }
                            }
                            else if (col.function == 3)
                            {
                                if (runUpdateSQL(col.updateSql))
                                {
                                    if (returnValue == null) returnValue = "";
                                }
                                else
                                {
                                    if (!col.errorDisable)
                                    {
                                        returnValue += col.errorCode + "\n";
                                        messages += col.errorMessages + "\n";
                                    }
                                }
                            }
                        }
                    }
                }
                userDbVersion = 0;
                // Every version pass is followed by a one-second pause, so updating from version 1
                // to 14 (passes 2 to 14) waits about 13 seconds.
                System.Threading.Thread.Sleep(1000);
            }
            return returnValue;
        }

        /// <summary>
        /// Valid Table
        /// </summary>
        private bool isValidTable(string tableName, string columnName, string param)
        {
            // Probes the table with SELECT *. When that throws, for example because the table does
            // not exist, createtable is tried with columnName and param as its single column.
            // Returns true when the probe succeeds or the table is created.
            int result1 = -1;
            int result = 0;
            try
            {
                command = new SQLiteCommand("SELECT * FROM " + tableName, sqliteConnection);
                result1 = command.ExecuteNonQuery();
                result = 1;
            }
            catch (Exception ex)
            {
                if (result1 == -1)
                {
                    if (createtable(tableName, columnName, param)) result = 1;
                    else result = 0;
                }
            }
            if (result == 1) return true;
            else return false;
        }

        /// <summary>
        /// Create Table
        /// </summary>
        private bool createtable(string tableName, string columnName, string param)
        {
            try
            {
                // Builds a one-column table by concatenation. For example, tableName Foo,
                // columnName Id and param INTEGER give CREATE TABLE Foo (Id INTEGER).
                command = new SQLiteCommand("CREATE TABLE " + tableName + " (" + columnName + " " + param + ")", sqliteConnection);
                Int32 _result = command.ExecuteNonQuery();
                return true;
            }
            catch (Exception exp)
            {
                return false;
            }
        }

        /// <summary>
        /// Update Column
        /// </summary>
        private bool isValidField(string tableName, string columnName, string param)
        {
            // Selecting the column throws when the column or its table is missing. Only then is
            // ALTER TABLE ADD tried, and the result is true when the column already existed or was
            // added.
            int result1 = -1;
            int result = 0;
            try
            {
                command = new SQLiteCommand("SELECT " + columnName + " FROM " + tableName, sqliteConnection);
                result1 = command.ExecuteNonQuery();
                result = 1;
            }
            catch (Exception ex)
            {
                if (result1 == -1)
                {
                    if (altertable(tableName, columnName, param)) result = 1;
                    else result = 0;
                }
            }
            if (result == 1) return true;
            else return false;
        }

        /// <summary>
        /// Alter Column
        /// </summary>
        private bool altertable(string tableName, string columnName, string param)
        {
            try
            {
                // For example, tableName Foo, columnName Bar and param TEXT give ALTER TABLE Foo
                // ADD Bar TEXT.
                command = new SQLiteCommand("ALTER TABLE " + tableName + " ADD " + columnName + " " + param, sqliteConnection);
                Int32 _result = command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// SQL Komutlari Yollamak icin kullanilacak
        /// </summary>
        private bool runUpdateSQL(string sql)
        {
            // Runs one statement and reports success as true. Any SQLite error returns false
            // instead of throwing, which lets updateDb keep going and honour errorDisable.
            try
            {
                command = new SQLiteCommand(sql, sqliteConnection);
                Int32 _result = command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }//Last cl
}//Last NM
