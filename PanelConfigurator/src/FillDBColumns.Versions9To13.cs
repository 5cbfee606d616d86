/*
 * Builds the schema changes for database versions 9 through 13 as DBColumns entries, one fill call
 * per change, with each entry tagged by its version number. Entries with function 2 name a table,
 * a new column and its column type. Entries with function 3 carry a complete SQL statement in
 * updateSql instead. Within each method, a column is added before any statement that writes it,
 * and a table is dropped and recreated before its rows are inserted. Each entry also carries an
 * errorCode label naming the table and the kind of change.
 */
using System;

namespace PanelConfigurator
{
    public partial class FillDBColumns
    {
        /// <summary>
        /// Version 13 adds the MobileScreenPass integer column to Settings and then gives it a
        /// value; the column entry comes first because the update assigns to that column.
        /// </summary>
        public void dbUpdateVersion13()
        {
            fill(new DBColumns { dbVersion = 13, function = 2, tableName = "Settings", columnName = "MobileScreenPass", columnProperty = "INTEGER(10,10)", errorCode = "Settings  MobileScreenPass  add" });
            // The statement has no WHERE clause, so every row in Settings gets the same value,
            // whatever the row held before.
            fill(new DBColumns { dbVersion = 13, function = 3, tableName = "Settings", updateSql = "Update Settings Set MobileScreenPass=1234;", errorCode = "Settings.upd-1" });
        }

        /// <summary>
        /// Version 12 adds two columns to OnStartUpValues and rewrites the Location of four
        /// UpdateService rows, one statement per Tipi value from 11 to 14.
        /// </summary>
        public void dbUpdateVersion12()
        {
            // The label follows the same "table  column  add" pattern used by every function 2
            // entry, with two spaces between the parts.
            fill(new DBColumns { dbVersion = 12, function = 2, tableName = "OnStartUpValues", columnName = "Name", columnProperty = "VARCHAR(200,200)", errorCode = "OnStartUpValues  Name  add" });
            fill(new DBColumns { dbVersion = 12, function = 2, tableName = "OnStartUpValues", columnName = "ValueType", columnProperty = "INTEGER(10,10)", errorCode = "OnStartUpValues  ValueType  add" });
            // Each WHERE Tipi=n matches only the rows with that type, so the four statements
            // change disjoint rows and their relative order does not affect the result; all four
            // share one errorCode.
            fill(new DBColumns { dbVersion = 12, function = 3, tableName = "UpdateService", updateSql = "Update UpdateService Set Location= 'http://www.panelservices.example/WS/HavaDurumu/yeni/' where Tipi=11;", errorCode = "UpdateService.upd-12" });
            fill(new DBColumns { dbVersion = 12, function = 3, tableName = "UpdateService", updateSql = "Update UpdateService Set Location= 'http://www.panelservices.example/WS/ParaPiyasasi/yeni/' where Tipi=12;", errorCode = "UpdateService.upd-12" });
            fill(new DBColumns { dbVersion = 12, function = 3, tableName = "UpdateService", updateSql = "Update UpdateService Set Location= 'http://www.panelservices.example/WS/Haberler/yeni/' where Tipi=13;", errorCode = "UpdateService.upd-12" });
            fill(new DBColumns { dbVersion = 12, function = 3, tableName = "UpdateService", updateSql = "Update UpdateService Set Location= 'http://www.panelservices.example/WS/Saat/yeni/' where Tipi=14;", errorCode = "UpdateService.upd-12" });
        }

        /// <summary>
        /// Version 11 inserts a language row with code 'fa' and gives eight tables a faName column,
        /// each filled from the existing Name column.
        /// </summary>
        public void dbUpdateVersion11()
        {
            // The Id is written explicitly as 11 rather than left to the database, so this row's
            // Id does not depend on what rows Languages already holds.
            fill(new DBColumns { dbVersion = 11, function = 3, tableName = "Languages", updateSql = "INSERT INTO Languages (Id,Code,Language) VALUES (11,'fa','farsca') ", errorCode = "Languages.ins-11" });
            // From here on each table gets a pair of entries: a function 2 entry adding faName,
            // then a function 3 UPDATE that reads it. Swapping a pair would run the UPDATE against
            // a column that does not exist yet.
            fill(new DBColumns { dbVersion = 11, function = 2, tableName = "Locations", columnName = "faName", columnProperty = "VARCHAR(200,200)", errorCode = "Locations  faName  add" });
            // The CASE copies Name only where faName is still NULL. For example, a row with Name
            // 'Kitchen' and faName NULL ends with faName 'Kitchen', while a row whose faName
            // already holds 'X' keeps 'X', so running it again overwrites nothing.
            fill(new DBColumns { dbVersion = 11, function = 3, tableName = "Locations", updateSql = "UPDATE Locations SET faName = CASE WHEN faName IS NULL THEN Name ELSE faName END", errorCode = "Locations.upd-11" });

            // Same add-then-copy pair as for Locations, applied to Controls.
            fill(new DBColumns { dbVersion = 11, function = 2, tableName = "Controls", columnName = "faName", columnProperty = "VARCHAR(200,200)", errorCode = "Controls  faName  add" });
            fill(new DBColumns { dbVersion = 11, function = 3, tableName = "Controls", updateSql = "UPDATE Controls SET faName = CASE WHEN faName IS NULL THEN Name ELSE faName END", errorCode = "Controls.upd-11" });

            // Same pair for AirConditions; the UPDATE reads Name, so this table must already have
            // a Name column.
            fill(new DBColumns { dbVersion = 11, function = 2, tableName = "AirConditions", columnName = "faName", columnProperty = "VARCHAR(200,200)", errorCode = "AirConditions  faName  add" });
            fill(new DBColumns { dbVersion = 11, function = 3, tableName = "AirConditions", updateSql = "UPDATE AirConditions SET faName = CASE WHEN faName IS NULL THEN Name ELSE faName END", errorCode = "AirConditions.upd-11" });

            // Same pair for Alarm.
            fill(new DBColumns { dbVersion = 11, function = 2, tableName = "Alarm", columnName = "faName", columnProperty = "VARCHAR(200,200)", errorCode = "Alarm  faName  add" });
            fill(new DBColumns { dbVersion = 11, function = 3, tableName = "Alarm", updateSql = "UPDATE Alarm SET faName = CASE WHEN faName IS NULL THEN Name ELSE faName END", errorCode = "Alarm.upd-11" });

            // Same pair for Scenarios.
            fill(new DBColumns { dbVersion = 11, function = 2, tableName = "Scenarios", columnName = "faName", columnProperty = "VARCHAR(200,200)", errorCode = "Scenarios  faName  add" });
            fill(new DBColumns { dbVersion = 11, function = 3, tableName = "Scenarios", updateSql = "UPDATE Scenarios SET faName = CASE WHEN faName IS NULL THEN Name ELSE faName END", errorCode = "Scenarios.upd-11" });

            // Same pair for ScenarioDevices.
            fill(new DBColumns { dbVersion = 11, function = 2, tableName = "ScenarioDevices", columnName = "faName", columnProperty = "VARCHAR(200,200)", errorCode = "ScenarioDevices  faName  add" });
            fill(new DBColumns { dbVersion = 11, function = 3, tableName = "ScenarioDevices", updateSql = "UPDATE ScenarioDevices SET faName = CASE WHEN faName IS NULL THEN Name ELSE faName END", errorCode = "ScenarioDevices.upd-11" });

            // Same pair for Cams.
            fill(new DBColumns { dbVersion = 11, function = 2, tableName = "Cams", columnName = "faName", columnProperty = "VARCHAR(200,200)", errorCode = "Cams  faName  add" });
            fill(new DBColumns { dbVersion = 11, function = 3, tableName = "Cams", updateSql = "UPDATE Cams SET faName = CASE WHEN faName IS NULL THEN Name ELSE faName END", errorCode = "Cams.upd-11" });

            // Same pair for Contact; this is the last of the eight faName tables in this version.
            fill(new DBColumns { dbVersion = 11, function = 2, tableName = "Contact", columnName = "faName", columnProperty = "VARCHAR(200,200)", errorCode = "Contact  faName  add" });
            fill(new DBColumns { dbVersion = 11, function = 3, tableName = "Contact", updateSql = "UPDATE Contact SET faName = CASE WHEN faName IS NULL THEN Name ELSE faName END", errorCode = "Contact.upd-11" });
        }

        /// <summary>
        /// Version 10 adds a remote-control menu entry and a start-up flag, rebuilds the
        /// RemoteControl and RemoteControlItems tables, and seeds them with one connection row and
        /// 24 command rows.
        /// </summary>
        public void dbUpdateVersion10()
        {
            // The Visibility value in this row is 0, and the Id is fixed at 31.
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "Menu", updateSql = "INSERT INTO Menu (Id,ResidenceNo,ParentId,Position,ModulName,Icon,Child,SubMenu,XMLName,ClassName1,ClassName2,Visibility,ViewOrder) VALUES (31,null,null,1,'remotecontrol','remote.png',null,null,'remotecontrol','com.pelvevel.remotecontrol.RemoteControlPage',null,0,null) ", errorCode = "menu.ins-1" });
            // Run is inserted as 0 for the REMOTE_CONTROL service row.
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "OnStartUp", updateSql = "INSERT INTO OnStartUp (Id,ServiceName,Run,Note) VALUES (10,'REMOTE_CONTROL',0,'REMOTE_CONTROL SERVICE ENABLE / DISABLE')", errorCode = "OnStartUp.ins-1" });

            // Both tables are dropped before being created, so the CREATE TABLE IF NOT EXISTS that
            // follows always builds the column set written here rather than keeping an older
            // layout.
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControl", updateSql = "Drop table if exists RemoteControl;", errorCode = "RemoteControl.drop" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "Drop table if exists RemoteControlItems;", errorCode = "RemoteControlItems.drop" });

            // The table has Id, IpAddress and Port columns; the seed row below fills only Id.
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControl", updateSql = "CREATE TABLE IF NOT EXISTS RemoteControl (Id INTEGER PRIMARY KEY AUTOINCREMENT,IpAddress VARCHAR(200,200),Port Integer(10,10));", errorCode = "RemoteControl.crt" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "CREATE TABLE IF NOT EXISTS RemoteControlItems (Id INTEGER PRIMARY KEY AUTOINCREMENT,Name VARCHAR(200,200),Code VARCHAR(200,200));", errorCode = "RemoteControlItems.crt" });

            // Writes a single row with Id 1 whose address and port are NULL.
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControl", updateSql = "INSERT INTO RemoteControl (Id,IpAddress,Port) VALUES (1,null,null) ", errorCode = "RemoteControl.ins-1" });

            // The items table was just recreated empty, so the explicit Ids 1 to 24 cannot collide
            // with leftover rows on the Id primary key. Each Code has a prefix such as startApp:,
            // action: or NumericKeyboard: before the colon.
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (1,'StartTv','startApp:tv') ", errorCode = "RemoteControlItems.ins-1" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (2,'VolumeUp','action:VolumeUp') ", errorCode = "RemoteControlItems.ins-2" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (3,'VolumeDown','action:VolumeDown') ", errorCode = "RemoteControlItems.ins-3" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (4,'PowerOn','action:powerOn') ", errorCode = "RemoteControlItems.ins-4" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (5,'PowerOff','action:powerOff') ", errorCode = "RemoteControlItems.ins-5" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (6,'Up','action:Up') ", errorCode = "RemoteControlItems.ins-6" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (7,'Down','action:Down') ", errorCode = "RemoteControlItems.ins-7" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (8,'Left','action:Left') ", errorCode = "RemoteControlItems.ins-8" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (9,'Right','action:Right') ", errorCode = "RemoteControlItems.ins-9" });
            // The digit keys map to Ids 10 to 19 in the order 1 to 9 and then 0. So Id = digit + 9
            // for digits 1 to 9 (Numeric 4 is Id 13), and Numeric 0 takes Id 19.
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (10,'Numeric 1','NumericKeyboard:1') ", errorCode = "RemoteControlItems.ins-10" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (11,'Numeric 2','NumericKeyboard:2') ", errorCode = "RemoteControlItems.ins-11" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (12,'Numeric 3','NumericKeyboard:3') ", errorCode = "RemoteControlItems.ins-12" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (13,'Numeric 4','NumericKeyboard:4') ", errorCode = "RemoteControlItems.ins-13" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (14,'Numeric 5','NumericKeyboard:5') ", errorCode = "RemoteControlItems.ins-14" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (15,'Numeric 6','NumericKeyboard:6') ", errorCode = "RemoteControlItems.ins-15" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (16,'Numeric 7','NumericKeyboard:7') ", errorCode = "RemoteControlItems.ins-16" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (17,'Numeric 8','NumericKeyboard:8') ", errorCode = "RemoteControlItems.ins-17" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (18,'Numeric 9','NumericKeyboard:9') ", errorCode = "RemoteControlItems.ins-18" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (19,'Numeric 0','NumericKeyboard:0') ", errorCode = "RemoteControlItems.ins-19" });
            // After the digit keys, Ids continue at 20, so the numbering has no gap.
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (20,'Mute','action:volumeMute') ", errorCode = "RemoteControlItems.ins-20" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (21,'Channel Up','action:channelup') ", errorCode = "RemoteControlItems.ins-21" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (22,'Channel Down','action:channeldown') ", errorCode = "RemoteControlItems.ins-22" });
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (23,'Enter','action:enter') ", errorCode = "RemoteControlItems.ins-23" });
            // Id 24 is the last seeded item; its Id matches the number in its errorCode, as for
            // every item row here.
            fill(new DBColumns { dbVersion = 10, function = 3, tableName = "RemoteControlItems", updateSql = "INSERT INTO RemoteControlItems (Id,Name,Code) VALUES (24,'Back','action:back') ", errorCode = "RemoteControlItems.ins-24" });
        }


        /// <summary>
        /// Version 9 inserts three Menu rows with Ids 28, 29 and 30 and removes two ScreenSavers
        /// rows.
        /// </summary>
        public void dbUpdateVersion9()
        {
            // Apart from the Id, the three Menu inserts carry the same values in every column: the
            // same ModulName, icon, XMLName and class name, with Visibility 0.
            fill(new DBColumns { dbVersion = 9, function = 3, tableName = "Menu", updateSql = "INSERT INTO Menu (Id,ResidenceNo,ParentId,Position,ModulName,Icon,Child,SubMenu,XMLName,ClassName1,ClassName2,Visibility,ViewOrder) VALUES (28,null,null,1,'WEB URL','weburl.png',null,null,'weburl_dialog','com.pelvevel.weburl.WebURL',null,0,null) ", errorCode = "menu.ins-1" });
           fill(new DBColumns { dbVersion = 9, function = 3, tableName = "Menu", updateSql = "INSERT INTO Menu (Id,ResidenceNo,ParentId,Position,ModulName,Icon,Child,SubMenu,XMLName,ClassName1,ClassName2,Visibility,ViewOrder) VALUES (29,null,null,1,'WEB URL','weburl.png',null,null,'weburl_dialog','com.pelvevel.weburl.WebURL',null,0,null) ", errorCode = "menu.ins-2" });
            fill(new DBColumns { dbVersion = 9, function = 3, tableName = "Menu", updateSql = "INSERT INTO Menu (Id,ResidenceNo,ParentId,Position,ModulName,Icon,Child,SubMenu,XMLName,ClassName1,ClassName2,Visibility,ViewOrder) VALUES (30,null,null,1,'WEB URL','weburl.png',null,null,'weburl_dialog','com.pelvevel.weburl.WebURL',null,0,null) ", errorCode = "menu.ins-3" });
            // The IN list matches Ids 1 and 3 only, so a ScreenSavers row with Id 2 or any other
            // Id is left in place.
            fill(new DBColumns { dbVersion = 9, function = 3, tableName = "ScreenSavers", updateSql = "DELETE FROM ScreenSavers where Id IN (1,3)", errorCode = "ScreenSaver.del-1" });
        }
    }

}
