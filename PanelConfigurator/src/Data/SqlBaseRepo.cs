/*
 * Builds an SQLite connection string for a database file and wraps it in a new SQLiteConnection.
 * The caller gets the connection unopened and must open and dispose it.
 */
using Dapper;
using System;
using System.Data.SQLite;

namespace PanelConfigurator.Data
{
    public static class SqlBaseRepo
    {
        private static string GetConnectionString(string DbFileName)
        {
            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            sb.Version = 3;
            sb.DataSource = DbFileName;
            // Pooling is off, so each connection made from this string stands alone rather than
            // being shared from a pool.
            sb.Pooling = false;
            sb.Add("Compress", true);
            sb.Add("MultipleActiveResultSets", true);
            return sb.ConnectionString;
        }

        /// <summary>
        /// Public entry point for creating Db connections
        /// </summary>
        /// <param name="DBFilename">database filename</param>
        /// <returns></returns>
        public static SQLiteConnection DBConnection(string DBFilename)
        {
            string str = GetConnectionString(DBFilename);

            return new SQLiteConnection(str);
        }
    }
}
