/*
 * Each method queues the schema changes for one database version by passing DBColumns records to
 * fill, each tagged with that version number. Records with function 2 name a table, column and
 * column definition, while records with function 3 carry a ready SQL statement in updateSql
 * instead.
 */
namespace PanelConfigurator{
	public partial class FillDBColumns {
        public void dbUpdateVersion6() {
            fill(new DBColumns { dbVersion = 6, function = 2, tableName = "Settings", columnName = "MobilePort", columnProperty = "INTEGER(10,10) DEFAULT (8686)", errorCode = "Settings  MobilePort  add" });
            // The INSERT names no columns, so its seven values must match the SettingTypes column
            // order.
            fill(new DBColumns { dbVersion = 6, function = 3, tableName = "SettingTypes", updateSql = "INSERT INTO SettingTypes Values (8,'mobile','mobile.png','mobile_info','com.pelvevel.mobile.services.MobileInfo',1,1) ", errorCode = "SettingTypes.ins-1" });
        }
        public void dbUpdateVersion5() {
            fill(new DBColumns { dbVersion = 5, function = 2, tableName = "Alarm", columnName = "DeviceIdListen", columnProperty = "INTEGER(10,10) ", errorCode = "Alarm  DeviceIdListen  add" });
        }
        public void dbUpdateVersion4() {
            fill(new DBColumns { dbVersion = 4, function = 2, tableName = "Settings", columnName = "PowerOnEthernet", columnProperty = "INTEGER(1) DEFAULT (0)", errorCode = "Settings  PowerOnEthernet  add" });
        }
        public void dbUpdateVersion3() {
            fill(new DBColumns { dbVersion = 3, function = 3, tableName = "Languages", updateSql = "INSERT INTO Languages (Id,Code,Language) VALUES (5,'az','azerice') ", errorCode = "Languages.ins-1" });
            // Without a WHERE clause, this sets LocalAlarmMP3 to 1 on every Settings row.
            fill(new DBColumns { dbVersion = 3, function = 3, tableName = "Settings", updateSql = "UPDATE Settings SET LocalAlarmMP3=1; ", errorCode = "Settings.upd" });
        }
	}
}
