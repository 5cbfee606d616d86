/*
 * xUnit tests that drive the alarm forms without showing them to a user. Most tests copy the empty
 * server database to a new temporary file and make it myDefs.dbResidence. They then fill the
 * forms' private controls through reflection, call Save, and check the Devices, DevicesAttributes
 * and Languages rows with SQL, or reload the record into a form with its private fill_Items.
 * myDefs.dbResidence is static, so every form reads and writes whichever database the last
 * NewResidence call installed.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PanelConfigurator.uc;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class AlarmTests
    {
        /// <summary>
        /// A random file name gives each test its own copy of the empty server database, so rows
        /// written by one test are never seen by another. The copy is also stored in
        /// myDefs.dbResidence, which is the database the forms use.
        /// </summary>
        private static databaseManager NewResidence()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            File.Copy(myDefs.serverDbEmptyPath, path);
            myDefs.dbResidence = new databaseManager(path);
            return myDefs.dbResidence;
        }

        /// <summary>
        /// Reads an instance field by name, public or not, from the object's runtime type.
        /// Type.GetField does not return private fields declared in a base class, so such a name
        /// gives null and GetValue throws NullReferenceException. A wrong T throws
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Invokes an instance method by name, which lets tests reach private loaders and handlers.
        /// GetMethod throws AmbiguousMatchException if the name is overloaded. An exception thrown
        /// inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>A virtual zone: the zone itself (7000) and its active (7001) and passive (7002) objects.</summary>
        private static oAlarm SaveVirtualZone(string name)
        {
            var alarm = new oAlarm();
            alarm.oLoad();
            var type = Field<ComboBox>(alarm, "cmbDeviceType");
            // The last item of cmbDeviceType is the virtual zone type. Its value is 14, as the
            // reload check in the first test shows.
            type.SelectedIndex = type.Items.Count - 1;
            Field<TextBox>(alarm, "txtName").Text = name;
            Field<nortalio.controls.itDigitTextBox>(alarm, "txtDelayTime").Text = "30";
            Field<nortalio.controls.itDigitTextBox>(alarm, "txtAlarmPassword").Text = "1234";
            alarm.Save();
            return alarm;
        }

        [Fact]
        public void ZoneWithActiveAndPassiveObjectIsSavedAndReopened()
        {
            var db = NewResidence();
            var alarm = SaveVirtualZone("Door");
            // After a new zone is saved, txtName.Tag still reads 0. The second test instead puts a
            // zone's id in Tag to make Save change that zone.
            Assert.Equal("0", Field<TextBox>(alarm, "txtName").Tag.ToString());
            // Only one zone exists at this point, so the single PropertyType 7000 row is the zone
            // just saved.
            int zoneId = System.Convert.ToInt32(db.ExplicitScalar("SELECT Id FROM Devices WHERE PropertyType=7000"));
            // A virtual zone is active at 00 and passive at 01.
            Assert.Equal(("00", "01"), (db.getDeviceAttribute(zoneId, "ActiveValue1"), db.getDeviceAttribute(zoneId, "PassiveValue1")));
            // A second zone means the checks below must find the first zone by its id, not by its
            // being the only one.
            SaveVirtualZone("Hall");
            // Two alarm objects with fixed ids 50 and 51 are written straight into the tables.
            // They are listed in the zone's Childs attribute as comma-separated ids, and the grid
            // check below counts them.
            db.ExplicitNonQuery("INSERT INTO Devices (Id, Name, PropertyType, LangId) VALUES (50, 'Window', 7003, 0), (51, 'Gate', 7003, 0)");
            db.ExplicitNonQuery("UPDATE DevicesAttributes SET Value='50,51' WHERE [Key]='Childs' AND DeviceId=" + zoneId);

            // fill_Items loads the stored zone by id into the form. Each assertion then compares a
            // control with what was saved.
            Call(alarm, "fill_Items", zoneId);
            // The expected value is 14L, not 14, because the combo's values come from SQLite as
            // Int64. Assert.Equal on objects uses Equals, and an int 14 does not equal a long 14.
            Assert.Equal(14L, Field<ComboBox>(alarm, "cmbDeviceType").SelectedValue);
            Assert.Equal("Door", Field<TextBox>(alarm, "txtName").Text);
            Assert.Equal("30", Field<nortalio.controls.itDigitTextBox>(alarm, "txtDelayTime").Text);
            Assert.Equal("1234", Field<nortalio.controls.itDigitTextBox>(alarm, "txtAlarmPassword").Text);
            // The active and passive objects take the zone's name with the suffixes _Active and
            // _Passive.
            Assert.Equal("Door_Active", Field<nortalio.controls.itButtonEdit>(alarm, "txtActiveObject").Text);
            Assert.Equal("Door_Passive", Field<nortalio.controls.itButtonEdit>(alarm, "txtPassiveObject").Text);
            // Two rows, one for each id in the Childs list: 50 and 51.
            Assert.Equal(2, Field<DataGridView>(alarm, "dgvAlarmObject").Rows.Count);
            var zone = new cDevice();
            zone.load(db, zoneId);
            // The zone's name is also kept as Turkish ('tr') text in Languages, under the langId
            // that cDevice.load reads from the Devices row.
            Assert.Equal("Door", db.ExplicitScalar("SELECT Value FROM Languages WHERE ItemId=" + zone.langId + " AND Language='tr'"));
        }

        [Fact]
        public void SavingAZoneAgainKeepsItsActiveAndPassiveObjects()
        {
            var db = NewResidence();
            var alarm = SaveVirtualZone("Door");
            int zoneId = System.Convert.ToInt32(db.ExplicitScalar("SELECT Id FROM Devices WHERE PropertyType=7000"));
            var type = Field<ComboBox>(alarm, "cmbDeviceType");
            type.SelectedIndex = type.Items.Count - 1;
            // With the zone's id in txtName.Tag, this Save works on that existing zone.
            Field<TextBox>(alarm, "txtName").Tag = zoneId;
            Field<TextBox>(alarm, "txtName").Text = "Gate";
            Field<nortalio.controls.itDigitTextBox>(alarm, "txtDelayTime").Text = "30";
            Field<nortalio.controls.itDigitTextBox>(alarm, "txtAlarmPassword").Text = "1234";
            alarm.Save();
            // Exactly three names, ordered by PropertyType 7000, 7001 and 7002. The zone and both
            // of its objects were renamed in place, and no Door rows remain beside them.
            Assert.Equal("Gate,Gate_Active,Gate_Passive", db.ExplicitScalar("SELECT group_concat(Name) FROM (SELECT Name FROM Devices ORDER BY PropertyType)"));
        }

        [Fact]
        public void AlarmObjectWithTimesMailAndDeviceActionIsSavedAndReopened()
        {
            var db = NewResidence();
            // Device 40 is the target that the alarm object will act on, picked below through
            // txtSelectDevice.
            db.ExplicitNonQuery("INSERT INTO Devices (Id, Name, ObjectType, DeviceType, LangId) VALUES (40, 'Hall light', 1, 1, 0)");
            // BaseType is set before oLoad, which makes this form an editor for PropertyType 7003
            // objects.
            var obj = new oAlarmObjects { BaseType = 7003 };
            obj.oLoad();
            Field<ComboBox>(obj, "cmbDeviceType").SelectedValue = 1L;
            Field<TextBox>(obj, "txtName").Text = "Door contact";
            Field<TextBox>(obj, "txtReadAdress1").Text = "1/1/1";
            // These two combos hold string values, so "15" and "30" are strings here and in the
            // checks after the reload.
            Field<ComboBox>(obj, "cmbRunTime").SelectedValue = "15";
            Field<ComboBox>(obj, "cmbDelayTime").SelectedValue = "30";
            var icons = Field<ImagedComboBox>(obj, "icbIconControl");
            // No icon files are loaded here, so an item with value 5 and a blank bitmap is added
            // and selected to give the icon picker a choice.
            icons.Items.Add(new ComboBoxItem(5, new System.Drawing.Bitmap(8, 8)));
            icons.SelectedIndex = icons.Items.Count - 1;
            // The mail settings live in a private frmMailMessage owned by the form. The receivers
            // set here come back after the reload, so they are stored with the object.
            var mail = Field<frmMailMessage>(obj, "_frmMailMessage");
            mail.txtReceivers.Text = "guard@example.com";
            mail.txtSubject.Text = "Alarm";
            var device = Field<nortalio.controls.itButtonEdit>(obj, "txtSelectDevice");
            // Tag carries the device id (40) and Text its shown name.
            device.Tag = 40;
            device.Text = "Hall light";
            Call(obj, "SelectDeviceActionSet", 1, 0);
            Field<ComboBox>(obj, "cmbActionType").SelectedValue = 1;
            obj.Save();

            // Only one alarm object exists, so the PropertyType 7003 row is the one just saved.
            int id = System.Convert.ToInt32(db.ExplicitScalar("SELECT Id FROM Devices WHERE PropertyType=7003"));
            Call(obj, "fill_Items", id);
            Assert.Equal(1L, Field<ComboBox>(obj, "cmbDeviceType").SelectedValue);
            Assert.Equal("1/1/1", Field<TextBox>(obj, "txtReadAdress1").Text);
            Assert.Equal("15", Field<ComboBox>(obj, "cmbRunTime").SelectedValue);
            Assert.Equal("30", Field<ComboBox>(obj, "cmbDelayTime").SelectedValue);
            Assert.Equal("Hall light", device.Text);
            // cmbActionType holds int values, so 1 is an int here, unlike the Int64 1L of
            // cmbDeviceType.
            Assert.Equal(1, Field<ComboBox>(obj, "cmbActionType").SelectedValue);
            Assert.Equal("guard@example.com", Field<frmMailMessage>(obj, "_frmMailMessage").txtReceivers.Text);
        }

        [Fact]
        public void AlarmObjectMailMessageRoundTrips()
        {
            var mail = new frmMailMessage();
            mail.oLoad();
            mail.cmbMailType.SelectedValue = (int)General.EMailContentType.Html;
            mail.txtReceivers.Text = "guard@example.com";
            mail.txtSubject.Text = "Alarm";
            mail.txtMessage.Text = "Door opened";
            // The serialised string is read into a second, freshly loaded form. Serialising that
            // form again must give the very same string, so nothing is lost or changed on the way.
            string json = mail.EmailToJson();

            var read = new frmMailMessage();
            read.oLoad();
            read.JsonToEmail(json);
            Assert.Equal((int)General.EMailContentType.Html, read.cmbMailType.SelectedValue);
            Assert.Equal("guard@example.com", read.txtReceivers.Text);
            Assert.Equal("Door opened", read.txtMessage.Text);
            Assert.Equal(json, read.EmailToJson());
            // An empty string clears the fields instead of failing: the subject, "Alarm" before
            // this call, becomes empty.
            read.JsonToEmail("");
            Assert.Equal("", read.txtSubject.Text);
        }

        [Fact]
        public void WarningObjectPicksADeviceThroughFrmGenelDevice()
        {
            var db = NewResidence();
            // Only Siren (ObjectType 1) is offered by the picker. Zone has ObjectType 7 and is
            // left out, so the grid has one row.
            db.ExplicitNonQuery("INSERT INTO Devices (Id, Name, ObjectType, DeviceType, LangId) VALUES (40, 'Siren', 1, 1, 0), (41, 'Zone', 7, 1, 0)");
            var frm = new frmGenelDevice(0, 0, true, (int)OWNER_TYPE.PANEL_CONFIGURATOR_SELECT_DEVICE);
            frm.Show();
            Assert.Equal(1, frm.dgvDevices.Rows.Count);
            // OnCellClick is protected on DataGridView, but reflection finds it on the runtime
            // type. Invoking it raises CellClick for column 1, row 0, as a user's click would.
            Call(frm.dgvDevices, "OnCellClick", new DataGridViewCellEventArgs(1, 0));
            // Ok closes the choice: DialogResult becomes OK, and the picked device is copied into
            // oGeneralDevice1, with id 40 in Tag and its name in Text.
            Call(frm, "Ok");
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("40", frm.oGeneralDevice1.txtControlsName.Tag.ToString());
            Assert.Equal("Siren", frm.oGeneralDevice1.txtControlsName.Text);
            frm.Close();
        }
    }
}
