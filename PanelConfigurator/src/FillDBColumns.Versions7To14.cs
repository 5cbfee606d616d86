using System.Collections.Generic;

namespace PanelConfigurator
{
    /// <summary>
    /// The list the upgrade steps fill, and the steps whose bodies the first commit lacks: the
    /// tables (function 1) and SQL (function 3) of versions 1 and 2, and versions 7, 8 and 14,
    /// written from what the later steps take as already there.
    /// </summary>
    public partial class FillDBColumns
    {
        public List<DBColumns> listColumns = new List<DBColumns>();

        public void fill(DBColumns col)
        {
            listColumns.Add(col);
        }

        /// <summary>The tables and columns a version's scripts work on.</summary>
        public void addUpdateFunctionsToDbVersion(int dbVersion)
        {
            if (dbVersion == 1)
            {
                fill(new DBColumns { dbVersion = 1, function = 1, tableName = "Settings", columnName = "Id", columnProperty = "INTEGER PRIMARY KEY AUTOINCREMENT", errorCode = "Settings  crt" });
                fill(new DBColumns { dbVersion = 1, function = 2, tableName = "Settings", columnName = "Version", columnProperty = "INTEGER(10,10)", errorCode = "Settings  Version  add" });
            }
            else if (dbVersion == 2)
            {
                // getDBSettings reads OnStartUp before any step runs.
                fill(new DBColumns { dbVersion = 2, function = 1, tableName = "OnStartUp", columnName = "Id", columnProperty = "INTEGER PRIMARY KEY AUTOINCREMENT", errorCode = "OnStartUp  crt" });
                fill(new DBColumns { dbVersion = 2, function = 2, tableName = "OnStartUp", columnName = "ServiceName", columnProperty = "VARCHAR(200,200)", errorCode = "OnStartUp  ServiceName  add" });
                fill(new DBColumns { dbVersion = 2, function = 2, tableName = "OnStartUp", columnName = "Run", columnProperty = "INTEGER(1) DEFAULT (0)", errorCode = "OnStartUp  Run  add" });
                fill(new DBColumns { dbVersion = 2, function = 2, tableName = "OnStartUp", columnName = "Note", columnProperty = "TEXT", errorCode = "OnStartUp  Note  add" });
            }
        }

        /// <summary>The data steps of a version, after its tables and columns.</summary>
        public void dbUpdateScript(int dbVersion)
        {
            if (dbVersion == 1)
                fill(new DBColumns { dbVersion = 1, function = 3, tableName = "Settings", updateSql = "UPDATE Settings SET Version=1 WHERE Version IS NULL", errorCode = "Settings.upd-1" });
        }

        public void dbUpdateVersion7()
        {
            // Version 12 adds columns to OnStartUpValues, so the table is made before.
            fill(new DBColumns { dbVersion = 7, function = 1, tableName = "OnStartUpValues", columnName = "Id", columnProperty = "INTEGER PRIMARY KEY AUTOINCREMENT", errorCode = "OnStartUpValues  crt" });
        }

        public void dbUpdateVersion8()
        {
            fill(new DBColumns { dbVersion = 8, function = 2, tableName = "Settings", columnName = "AlarmPass", columnProperty = "VARCHAR(200,200)", errorCode = "Settings  AlarmPass  add" });
        }

        public void dbUpdateVersion14()
        {
            fill(new DBColumns { dbVersion = 14, function = 2, tableName = "Settings", columnName = "ResidenceNo", columnProperty = "VARCHAR(200,200)", errorCode = "Settings  ResidenceNo  add" });
            fill(new DBColumns { dbVersion = 14, function = 2, tableName = "Settings", columnName = "Blok", columnProperty = "VARCHAR(200,200)", errorCode = "Settings  Blok  add" });
        }
    }
}
