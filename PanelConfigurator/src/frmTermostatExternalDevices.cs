/*
 * Edits the single KNX device behind one thermostat parameter. The constructor maps the entity to
 * a PropertyType and loads the first ObjectType 29 device of that type, if there is one, showing
 * its name and its ReadAddress1 through getAdressBiDe. Save needs a name and a valid KNX address;
 * in one transaction it inserts the device or renames the loaded one, then stores the address. For
 * the external sensor it also sets SensorSourceDeviceId. Delete removes the loaded device and, for
 * the sensor, that key.
 */
using PanelConfigurator.Langs;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// The KNX object of one thermostat parameter, kept as a Devices row of ObjectType 29 whose
    /// PropertyType tells which: 101 step, 102 step down, 103 actual set point, 104 operating mode
    /// (the ones cTermostat looks for), 105 room controller mode, and 100 the external temperature
    /// sensor, whose id also goes to the thermostat key SensorSourceDeviceId. Its group address is
    /// the attribute ReadAddress1.
    /// </summary>
    public class frmTermostatExternalDevices : Form
    {
        public nortalio.controls.itFormPanel itFormPanel1;
        private TextBox txtName;
        private TextBox txtAddress;
        private Button btnSave;
        private Button btnDelete;
        private Button btnBack;

        private cTermostat termostat;
        private int propertyType;
        private int deviceId = 0;

        /// <summary>
        /// entity is a myDefs.TERMOSTAT_ADDITIONAL_ENTITIES value, or 100 for the external sensor.
        /// </summary>
        public frmTermostatExternalDevices(cTermostat termostat, int entity)
        {
            this.termostat = termostat;
            switch (entity)
            {
                case (int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.STEP: propertyType = 101; break;
                case (int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.STEPDOWN: propertyType = 102; break;
                case (int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.ACTUAL: propertyType = 103; break;
                case (int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.SPECIALMODE: propertyType = 104; break;
                case (int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.PROCESS: propertyType = 105; break;
                // Any entity not listed, such as 100, maps to the external sensor.
                default: propertyType = 100; break;
            }
            InitializeComponent();
            DataTable dt = myDefs.dbResidence.dtfill("SELECT Id, Name FROM Devices WHERE ObjectType=29 AND PropertyType=" + propertyType);
            // Only the first row is used. With no row, deviceId stays 0 and Save inserts a new
            // device.
            if (dt.Rows.Count > 0)
            {
                deviceId = myFunc.getNumeric(dt.Rows[0]["Id"]);
                txtName.Text = dt.Rows[0]["Name"].ToString();
                txtAddress.Text = myFunc.getAdressBiDe(myDefs.dbResidence.getDeviceAttribute(deviceId, "ReadAddress1"));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Empty fields, or an address that isKNXAddress rejects, leave the form open without
            // writing anything.
            if (txtName.Text == "" || txtAddress.Text == "" || !myFunc.isKNXAddress(txtAddress.Text))
                return;
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                SQLiteTransaction trans = conn.BeginTransaction();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.Transaction = trans;
                cmd.Parameters.AddWithValue("@Name", txtName.Text);
                cmd.Parameters.AddWithValue("@PropertyType", propertyType);
                cmd.Parameters.AddWithValue("@Id", deviceId);
                if (deviceId == 0)
                {
                    // DeviceType 1 is a KNX device.
                    cmd.CommandText = "INSERT INTO Devices (ObjectType, Name, DeviceType, LocationId, ViewOrder, Visibility, PropertyType, ParentId) VALUES (29, @Name, 1, 0, 1, 1, @PropertyType, 0)";
                    cmd.ExecuteNonQuery();
                    // The new row's id is taken as the largest Id in Devices, read on the same
                    // transaction right after the insert.
                    cmd.CommandText = "SELECT MAX(Id) FROM Devices";
                    deviceId = myFunc.getNumeric(cmd.ExecuteScalar());
                }
                else
                {
                    cmd.CommandText = "UPDATE Devices SET Name=@Name WHERE Id=@Id";
                    cmd.ExecuteNonQuery();
                }
                // The command is reused for the attribute save, so the device parameters are
                // cleared first.
                cmd.Parameters.Clear();
                // The address text is converted with getAdressDeBi before it is stored; loading
                // shows it through getAdressBiDe.
                databaseManager.DeviceAttributeSave(cmd, deviceId, "ReadAddress1", myFunc.getAdressDeBi(txtAddress.Text), 1);
                if (propertyType == 100)
                {
                    cmd.Parameters.Clear();
                    // setSensorSourceDeviceId updates the termostat object, and saveParameter
                    // stores the same id under the key.
                    termostat.setSensorSourceDeviceId(deviceId.ToString());
                    termostat.saveParameter(cmd, TermostatReferances.SENSOR_SOURCE_DEVICE_ID, deviceId.ToString());
                }
                trans.Commit();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Without a loaded device there is nothing to delete, and the form stays open.
            if (deviceId == 0)
                return;
            using (SQLiteConnection conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString))
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                myDefs.dbResidence.DeviceDelete(cmd, deviceId);
                if (propertyType == 100)
                {
                    cmd.Parameters.Clear();
                    termostat.DeleteParameter(cmd, TermostatReferances.SENSOR_SOURCE_DEVICE_ID);
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without saving. Return triggers Save before the key reaches the base
            // handler.
            if (keyData == Keys.Escape) { Close(); return true; }
            if (keyData == Keys.Return) btnSave.PerformClick();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            itFormPanel1 = new nortalio.controls.itFormPanel { Dock = DockStyle.Fill, ShowCloseButton = false, Text = myFunc._("External Device") };
            var lblName = new Label { Text = LanguageString.Name, Location = new Point(10, 43), AutoSize = true };
            txtName = new TextBox { Location = new Point(130, 40), Size = new Size(250, 20) };
            var lblAddress = new Label { Text = LanguageString.GroupAddress, Location = new Point(10, 73), AutoSize = true };
            txtAddress = new TextBox { Location = new Point(130, 70), Size = new Size(120, 20) };
            btnSave = new Button { Text = LanguageString.SaveEnter, Location = new Point(70, 110), Size = new Size(100, 28) };
            btnDelete = new Button { Text = LanguageString.Delete, Location = new Point(180, 110), Size = new Size(100, 28) };
            btnBack = new Button { Text = LanguageString.BackEsc, Location = new Point(290, 110), Size = new Size(100, 28) };
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            btnBack.Click += (s, e) => Close();
            itFormPanel1.Controls.AddRange(new Control[] { lblName, txtName, lblAddress, txtAddress, btnSave, btnDelete, btnBack });
            ClientSize = new Size(400, 150);
            Controls.Add(itFormPanel1);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            Text = "frmTermostatExternalDevices";
        }
    }
}
