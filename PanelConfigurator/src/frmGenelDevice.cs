/*
 * Shows the general-device editor and, when selectDevice is set, a read-only grid of candidate
 * devices docked at its left, which widens the dialog by 260 pixels. Clicking a grid row loads
 * that device into the editor. The constructor first runs the editor's oLoad, clears it, and fills
 * it with deviceId. In selection mode OK needs a loaded device, read from the Tag of the editor's
 * name box, and only returns OK. Otherwise OK saves through the editor and returns OK only when
 * the save succeeds.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PanelConfigurator.Langs;
using PanelConfigurator.uc.Cam;

namespace PanelConfigurator
{
    /// <summary>
    /// Dialog around oGeneralDevice. With selectDevice the devices an alarm object can act on
    /// are listed: the KNX, IO and EIO devices of the devices editor (ObjectType 1, 2, 3, 5) and
    /// the general devices (27, 28); a click loads one, and OK then returns it. Otherwise OK saves
    /// the device shown, in locationId, with ownerType as oGeneralDevice.Save's wForm.
    /// </summary>
    public class frmGenelDevice : Form
    {
        public oGeneralDevice oGeneralDevice1 = new oGeneralDevice();
        public DataGridView dgvDevices = new DataGridView();
        private readonly Button btnOk = new Button();
        private readonly Button btnCancel = new Button();
        private readonly int locationId;
        private readonly int deviceId;
        private readonly bool selectDevice;
        private readonly int ownerType;

        public frmGenelDevice(int locationId, int deviceId, bool selectDevice, int ownerType)
        {
            this.locationId = locationId;
            this.deviceId = deviceId;
            this.selectDevice = selectDevice;
            this.ownerType = ownerType;
            Text = LanguageString.SelectDevice;
            // In selection mode an editor 500 wide gives a client area 760 wide, and the buttons
            // are then placed from that width.
            ClientSize = new Size(oGeneralDevice1.Width + (selectDevice ? 260 : 0), oGeneralDevice1.Height + 40);
            StartPosition = FormStartPosition.CenterParent;
            oGeneralDevice1.Dock = DockStyle.Fill;
            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnOk.Text = LanguageString.OK;
            btnOk.Size = new Size(110, 28);
            btnOk.Location = new Point(ClientSize.Width - 240, 6);
            btnOk.Click += (s, e) => Ok();
            btnCancel.Text = LanguageString.Cancel;
            btnCancel.Size = new Size(110, 28);
            btnCancel.Location = new Point(ClientSize.Width - 120, 6);
            btnCancel.DialogResult = DialogResult.Cancel;
            pnlButtons.Controls.Add(btnOk);
            pnlButtons.Controls.Add(btnCancel);
            Controls.Add(oGeneralDevice1);
            if (selectDevice)
            {
                dgvDevices.Dock = DockStyle.Left;
                dgvDevices.Width = 260;
                dgvDevices.ReadOnly = true;
                dgvDevices.AllowUserToAddRows = false;
                dgvDevices.RowHeadersVisible = false;
                dgvDevices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvDevices.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvDevices.DataSource = myDefs.dbResidence.dtfill("select Id, Name from Devices where ObjectType in (1,2,3,5,27,28) and DeviceType in (1,2,10) order by Name");
                // Header clicks have row index -1 and are ignored. Cell 0 is the Id column of the
                // query.
                dgvDevices.CellClick += (s, e) => { if (e.RowIndex >= 0) oGeneralDevice1.Fill_Controls_Items(myFunc.getNumeric(dgvDevices.Rows[e.RowIndex].Cells[0].Value.ToString())); };
                Controls.Add(dgvDevices);
            }
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            // The editor is loaded and cleared before Fill_Controls_Items, so the fields of
            // deviceId go into emptied controls.
            oGeneralDevice1.oLoad();
            oGeneralDevice1.Clean_Controls_Items();
            oGeneralDevice1.Fill_Controls_Items(deviceId);
        }

        private void Ok()
        {
            if (selectDevice)
            {
                // A Tag below 1 means no device has been loaded, so OK does nothing and the dialog
                // stays open.
                if (myFunc.getNumeric(oGeneralDevice1.txtControlsName.Tag.ToString()) < 1)
                    return;
            }
            else if (!oGeneralDevice1.Save(locationId, deviceId == 0, ownerType))
            {
                // A failed save leaves the dialog open. Save's second argument is true when
                // deviceId is 0.
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
