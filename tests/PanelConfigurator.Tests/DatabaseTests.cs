/*
 * Tests of databaseManager and Translations against a fresh copy of the empty server database.
 * They cover its version setting and root location, DeviceAttributeSave replacing a repeated key,
 * translation insert and update, and the reach of DeviceDelete. Writes made on a separate
 * SQLiteConnection, built from the manager's connection string, are committed or closed before the
 * manager reads them back.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using PanelConfigurator.Code;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// Returns only the path and leaves myDefs.dbResidence untouched, so each test builds its
        /// own databaseManager over the copy.
        /// </summary>
        private static string NewResidenceDb()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            File.Copy(myDefs.serverDbEmptyPath, path);
            return path;
        }

        [Fact]
        public void EmptyResidenceDbIsAtTheLastVersionWithTheRootLocation()
        {
            var db = new databaseManager(NewResidenceDb());
            // The empty database already carries DBVersion equal to myDefs.lastDbVersion, compared
            // as text. It also holds Locations row 1, the root under which new locations are
            // added.
            Assert.Equal(myDefs.lastDbVersion.ToString(), db.GetSetting("DBVersion"));
            Assert.Equal(1, db.dtfill("SELECT Id FROM Locations WHERE Id=1").Rows.Count);
        }

        [Fact]
        public void DeviceAttributeSavedTwiceIsReadBackOnce()
        {
            var db = new databaseManager(NewResidenceDb());
            // This is a second connection to the same file. The transaction must commit before db,
            // on its own connection, can see the rows.
            using (var conn = new SQLiteConnection(db.getConnection().ConnectionString))
            {
                conn.Open();
                var tr = conn.BeginTransaction();
                var cmd = conn.CreateCommand();
                cmd.Transaction = tr;
                databaseManager.DeviceAttributeSave(cmd, 7, "ReadAddress1", "1/2/3", 1);
                // A second save with the same device and key replaces the value, so 1/2/3 becomes
                // 4/5/6 instead of a second row being added.
                databaseManager.DeviceAttributeSave(cmd, 7, "ReadAddress1", "4/5/6", 1);
                databaseManager.DeviceAttributeSave(cmd, 7, "Type", "2");
                tr.Commit();
            }
            Assert.Equal("4/5/6", db.getDeviceAttribute(7, "ReadAddress1"));
            Assert.Equal("2", db.getDeviceAttribute(7, "Type"));
            // Two rows: one for ReadAddress1 and one for Type.
            Assert.Equal(2, db.dtfill("SELECT * FROM DevicesAttributes WHERE DeviceId=7").Rows.Count);
        }

        [Fact]
        public void TranslationsInsertThenUpdateThroughDapper()
        {
            using (var conn = new SQLiteConnection(new databaseManager(NewResidenceDb()).getConnection().ConnectionString))
            {
                var t = new Translations(conn);
                // The first call inserts an English text for item 5. The second updates en from
                // "Living room" to "Lounge" and inserts de.
                t.SetTranslations(5, "Salon", new Dictionary<string, string> { { "en", "Living room" } });
                t.SetTranslations(5, "Salon", new Dictionary<string, string> { { "en", "Lounge" }, { "de", "Wohnzimmer" } });
                var read = t.GetTranslations(5);
                Assert.Equal("Lounge", read["en"]);
                Assert.Equal("Wohnzimmer", read["de"]);
                // Exactly two languages, en and de, so the update did not leave a second en entry.
                Assert.Equal(2, read.Count);
            }
        }

        [Fact]
        public void DeviceDeleteRemovesChildrenTextsAndAttributes()
        {
            var db = new databaseManager(NewResidenceDb());
            // Device 11 is a child of 10 through ParentId, and 12 is unrelated. LangIds 3, 4 and 5
            // tie each device to one Languages row.
            db.ExplicitNonQuery("INSERT INTO Devices (Id, Name, ParentId, LangId) VALUES (10, 'EIO', 0, 3), (11, 'Out', 10, 4), (12, 'Other', 0, 5)");
            db.ExplicitNonQuery("INSERT INTO Languages (ItemId, Language, Value) VALUES (3, 'en', 'a'), (4, 'en', 'b'), (5, 'en', 'c')");
            db.ExplicitNonQuery("INSERT INTO DevicesAttributes (DeviceId, Key, Value) VALUES (10, 'Type', '1'), (11, 'Type', '1'), (12, 'Type', '1')");
            using (var conn = new SQLiteConnection(db.getConnection().ConnectionString))
            {
                conn.Open();
                // Deleting 10 also reaches child 11, their texts (LangId 3 and 4) and their
                // attributes. Only device 12, its text "c" and its attribute remain.
                db.DeviceDelete(conn.CreateCommand(), 10);
            }
            Assert.Equal("12", db.ExplicitScalar("SELECT group_concat(Id) FROM Devices").ToString());
            Assert.Equal("c", db.ExplicitScalar("SELECT group_concat(Value) FROM Languages"));
            Assert.Equal("12", db.ExplicitScalar("SELECT group_concat(DeviceId) FROM DevicesAttributes").ToString());
        }
    }
}
