/*
 * Drives the thermostat configuration form's layout and default values. FillTermostat binds the
 * option combo boxes to fresh copies of shared lists from myDefs and sets default radio and combo
 * choices. It then loads a cTermostat from the residence database, lays out the set-point rows and
 * passes the thermostat to fillTermostatDetails. Event handlers keep dependent controls in step:
 * they show or hide the send-period and mode-after-select controls, and they mirror the comfort
 * heat and cool set points when the controller mode key is 3. Job buttons open a modal
 * frmTermostatJobs for one job type and reload the thermostat afterwards, and
 * checkOffsetValueFileExist makes sure an offset file exists under the project chosen in the main
 * form's tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;

namespace PanelConfigurator
{
    public partial class FormThermostat : Form
    {
        /// <summary>
        /// Hides the mode-after-select label and combo when the checked change-over radio button is
        /// the one named rbTermostatGenerakHeatingCoolingChangeOverAuto, and shows them for any
        /// other checked radio button. The test compares the control's Name string, so renaming
        /// that radio button in the designer would send the Auto case into the else branch.
        /// </summary>
        private void changeTermostatGeneralHeatingCoolingChangeOver()
        {
            // Only a checked RadioButton has any effect; other controls in the panel are skipped,
            // and if none is checked the two controls keep their current visibility.
            foreach (Object o in panelTermostatGenerakHeatingCoolingChangeOver.Controls)
            {
                if (o is RadioButton && ((RadioButton)o).Checked == true)
                {
                    if (((RadioButton)o).Name == "rbTermostatGenerakHeatingCoolingChangeOverAuto")
                    {
                        lblTermostatGenerakRoomControllerModeAfterSelect.Visible = false;
                        cbTermostatGenerakRoomControllerModeAfterSelect.Visible = false;
                    }
                    else
                    {
                        lblTermostatGenerakRoomControllerModeAfterSelect.Visible = true;
                        cbTermostatGenerakRoomControllerModeAfterSelect.Visible = true;
                    }

                }
            }

            // loadParameters runs whether or not a checked radio button was found in the panel.
            loadParameters();
        }

        private void btnTermostatGenerakHeatingCoolingChangeOverDevice_Click(object sender, EventArgs e)
        {
        }

        private void btnTermostatGeneralOperationCommandDevice_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each job button follows the same pattern with a different TERMOSTAT_JOBS_TYPE: the
        /// dialog receives the current termostat object and the job type it should edit.
        /// </summary>
        private void btnTermostatHeatingOpenDevice_Click(object sender, EventArgs e)
        {
            frmTermostatJobs frm;
            frm = new frmTermostatJobs(termostat, myDefs.TERMOSTAT_JOBS_TYPE.HEATING_ON);
            // ShowDialog blocks until the user closes the dialog, so the reload below runs only
            // afterwards and refreshes termostat from myDefs.dbResidence.
            frm.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatHeatingCloseDevice_Click(object sender, EventArgs e)
        {
            frmTermostatJobs frm;
            frm = new frmTermostatJobs(termostat, myDefs.TERMOSTAT_JOBS_TYPE.HEATING_OFF);
            frm.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatCoolingCloseDevice_Click(object sender, EventArgs e)
        {
            frmTermostatJobs frm;
            frm = new frmTermostatJobs(termostat, myDefs.TERMOSTAT_JOBS_TYPE.COOLING_OFF);
            frm.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        /// <summary>
        /// Opens the jobs dialog with COOLING_ON as the job type, then reloads termostat in the
        /// same way as the other job handlers.
        /// </summary>
        private void btnTermostatCoolingHighThreshold_Click(object sender, EventArgs e)
        {
            frmTermostatJobs frm;
            frm = new frmTermostatJobs(termostat, myDefs.TERMOSTAT_JOBS_TYPE.COOLING_ON);
            frm.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        /// <summary>
        /// Lays out the set-point rows from roomControllerType. Value 3 shows all eight label/combo
        /// pairs, 2 shows only the four heat pairs and 1 only the four cool pairs. Visible pairs
        /// are packed from row 10 downward, so for 2 or 1 they take rows 10 to 13. Any other value
        /// changes nothing, leaving visibility and positions as an earlier call or the designer
        /// left them.
        /// </summary>
        private void loadSetPointPanels()
        {
            if (roomControllerType == 3)
            {
                lblTermostatSetPointComfortCool.Visible = true;
                cbTermostatSetPointComfortCool.Visible = true;
                lblTermostatSetPointStandCool.Visible = true;
                cbTermostatSetPointStandCool.Visible = true;
                lblTermostatSetPointNightCool.Visible = true;
                cbTermostatSetPointNightCool.Visible = true;
                lblTermostatSetPointProtectCool.Visible = true;
                cbTermostatSetPointProtectCool.Visible = true;
                lblTermostatSetPointComfortHeat.Visible = true;
                cbTermostatSetPointComfortHeat.Visible = true;
                lblTermostatSetPointStandHeat.Visible = true;
                cbTermostatSetPointStandHeat.Visible = true;
                lblTermostatSetPointNightHeat.Visible = true;
                cbTermostatSetPointNightHeat.Visible = true;
                lblTermostatSetPointProtectHeat.Visible = true;
                cbTermostatSetPointProtectHeat.Visible = true;

                // Heat and cool alternate, each heat pair on a row and its cool partner on the
                // next: comfort heat row 10, comfort cool row 11, standby heat row 12, and so on
                // down to protect cool on row 17.
                lblTermostatSetPointComfortHeat.Location = controlLabelRow10;
                cbTermostatSetPointComfortHeat.Location = controlObjectRow10;
                lblTermostatSetPointComfortCool.Location = controlLabelRow11;
                cbTermostatSetPointComfortCool.Location = controlObjectRow11;
                lblTermostatSetPointStandHeat.Location = controlLabelRow12;
                cbTermostatSetPointStandHeat.Location = controlObjectRow12;
                lblTermostatSetPointStandCool.Location = controlLabelRow13;
                cbTermostatSetPointStandCool.Location = controlObjectRow13;
                lblTermostatSetPointNightHeat.Location = controlLabelRow14;
                cbTermostatSetPointNightHeat.Location = controlObjectRow14;
                lblTermostatSetPointNightCool.Location = controlLabelRow15;
                cbTermostatSetPointNightCool.Location = controlObjectRow15;
                lblTermostatSetPointProtectHeat.Location = controlLabelRow16;
                cbTermostatSetPointProtectHeat.Location = controlObjectRow16;
                lblTermostatSetPointProtectCool.Location = controlLabelRow17;
                cbTermostatSetPointProtectCool.Location = controlObjectRow17;
            }
            else if (roomControllerType == 2)
            {
                // Hidden cool controls keep whatever locations an earlier type 3 layout gave them;
                // only the visible heat pairs are moved, into rows 10 to 13.
                lblTermostatSetPointComfortCool.Visible = false;
                cbTermostatSetPointComfortCool.Visible = false;
                lblTermostatSetPointStandCool.Visible = false;
                cbTermostatSetPointStandCool.Visible = false;
                lblTermostatSetPointNightCool.Visible = false;
                cbTermostatSetPointNightCool.Visible = false;
                lblTermostatSetPointProtectCool.Visible = false;
                cbTermostatSetPointProtectCool.Visible = false;
                lblTermostatSetPointComfortHeat.Visible = true;
                cbTermostatSetPointComfortHeat.Visible = true;
                lblTermostatSetPointStandHeat.Visible = true;
                cbTermostatSetPointStandHeat.Visible = true;
                lblTermostatSetPointNightHeat.Visible = true;
                cbTermostatSetPointNightHeat.Visible = true;
                lblTermostatSetPointProtectHeat.Visible = true;
                cbTermostatSetPointProtectHeat.Visible = true;

                lblTermostatSetPointComfortHeat.Location = controlLabelRow10;
                cbTermostatSetPointComfortHeat.Location = controlObjectRow10;
                lblTermostatSetPointStandHeat.Location = controlLabelRow11;
                cbTermostatSetPointStandHeat.Location = controlObjectRow11;
                lblTermostatSetPointNightHeat.Location = controlLabelRow12;
                cbTermostatSetPointNightHeat.Location = controlObjectRow12;
                lblTermostatSetPointProtectHeat.Location = controlLabelRow13;
                cbTermostatSetPointProtectHeat.Location = controlObjectRow13;
            }
            else if (roomControllerType == 1)
            {
                // Same layout as type 2 with the roles swapped: heat controls are hidden where
                // they stand and the cool pairs move into rows 10 to 13.
                lblTermostatSetPointComfortHeat.Visible = false;
                cbTermostatSetPointComfortHeat.Visible = false;
                lblTermostatSetPointStandHeat.Visible = false;
                cbTermostatSetPointStandHeat.Visible = false;
                lblTermostatSetPointNightHeat.Visible = false;
                cbTermostatSetPointNightHeat.Visible = false;
                lblTermostatSetPointProtectHeat.Visible = false;
                cbTermostatSetPointProtectHeat.Visible = false;

                lblTermostatSetPointComfortCool.Visible = true;
                cbTermostatSetPointComfortCool.Visible = true;
                lblTermostatSetPointStandCool.Visible = true;
                cbTermostatSetPointStandCool.Visible = true;
                lblTermostatSetPointNightCool.Visible = true;
                cbTermostatSetPointNightCool.Visible = true;
                lblTermostatSetPointProtectCool.Visible = true;
                cbTermostatSetPointProtectCool.Visible = true;


                lblTermostatSetPointComfortCool.Location = controlLabelRow10;
                cbTermostatSetPointComfortCool.Location = controlObjectRow10;
                lblTermostatSetPointStandCool.Location = controlLabelRow11;
                cbTermostatSetPointStandCool.Location = controlObjectRow11;
                lblTermostatSetPointNightCool.Location = controlLabelRow12;
                cbTermostatSetPointNightCool.Location = controlObjectRow12;
                lblTermostatSetPointProtectCool.Location = controlLabelRow13;
                cbTermostatSetPointProtectCool.Location = controlObjectRow13;
            }
        }

        private void cbTermostatSetPointSendType_SelectedIndexChanged(object sender, EventArgs e)
        {
            onChangeSetPointSendType();
        }

        /// <summary>
        /// Shows the send period label and numeric box only when the selected send type key is 2 or
        /// 3; a key of 1, for example, hides both.
        /// </summary>
        private void onChangeSetPointSendType()
        {
            try
            {
                // While the combo is being bound, SelectedValue can be null, or it can be the
                // whole KeyValuePair before ValueMember is set, whose ToString text is not a
                // number. The resulting exception is swallowed by the empty catch below, leaving
                // the period controls as they were.
                if (Convert.ToInt32(cbTermostatSetPointSendType.SelectedValue.ToString()) == 2 || Convert.ToInt32(cbTermostatSetPointSendType.SelectedValue.ToString()) == 3)
                {
                    lblTermostatSetPointSendPeriod.Visible = true;
                    nudTermostatSetPointSendPeriod.Visible = true;
                }
                else
                {
                    lblTermostatSetPointSendPeriod.Visible = false;
                    nudTermostatSetPointSendPeriod.Visible = false;
                }
            }
            catch (Exception) { }
        }

        private void rbSetPointModesNone_CheckedChanged(object sender, EventArgs e)
        {
            changeSetPointModes();
        }

        private void rbSetPointModesObject_CheckedChanged(object sender, EventArgs e)
        {
            changeSetPointModes();

        }
        private void cbxSetPointSelectActual_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbxSetPointSelectStep_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void changeSetPointModes()
        {

        }

        /// <summary>
        /// When cbTemperatureGeneralRoomControllerMode has key 3, a new comfort heat choice is
        /// copied into comfort cool; the handler below does the reverse, so in that mode both
        /// comfort combos follow each other. For any other key the two are independent.
        /// </summary>
        private void cbTermostatSetPointComfortHeat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This reads the mode combo's key, whereas loadSetPointPanels reads the
            // roomControllerType field. FillTermostat binds the mode combo before the comfort
            // combos, so during binding this conversion finds an integer key rather than a
            // KeyValuePair.
            if (Convert.ToInt32(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == 3)
            {
                if (cbTermostatSetPointComfortCool.SelectedValue != cbTermostatSetPointComfortHeat.SelectedValue)
                    cbTermostatSetPointComfortCool.SelectedValue = cbTermostatSetPointComfortHeat.SelectedValue;
            }
        }

        /// <summary>
        /// Setting the other combo's SelectedValue can raise that combo's own handler, which copies
        /// the same value back. No further index change follows, so the exchange stops there.
        /// </summary>
        private void cbTermostatSetPointComfortCool_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == 3)
            {
                if (cbTermostatSetPointComfortCool.SelectedValue != cbTermostatSetPointComfortHeat.SelectedValue)
                    cbTermostatSetPointComfortHeat.SelectedValue = cbTermostatSetPointComfortCool.SelectedValue;
            }
        }

        /// <summary>
        /// Makes sure the offset file for the project selected in the main form's tree exists,
        /// creating it empty if needed. The path starts from the DirectoryInfo stored in the first
        /// root node's Tag and follows the selected node's ancestors. tempOffsetFilePath is
        /// appended directly to the project name, so any separator before it must come from that
        /// field itself.
        /// </summary>
        private void checkOffsetValueFileExist()
        {
            // SelectedNode must not be null here. Level is the node's depth in the tree, 0 for a
            // root node.
            int level = myDefs.MainForm.tvProject.SelectedNode.Level;
            string offsetFilePath = "";

            // For root R > A > B > C with C selected and root folder D, this gives D/A/B/C
            // followed by tempOffsetFilePath; the root node's own text is not used, only its Tag
            // directory.
            if (level == 3)  // residence/client->selectedProject setting offset file path
            {
                string active_Project = myDefs.MainForm.tvProject.SelectedNode.Text;
                string active_ProjectParent = myDefs.MainForm.tvProject.SelectedNode.Parent.Text;//clients
                string active_ProjectParentParent = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Text;//residence
                string active_ProjectParentParentParent = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Parent.Text;//root

                offsetFilePath = ((System.IO.DirectoryInfo)myDefs.MainForm.tvProject.Nodes[0].Tag).FullName + "/" + active_ProjectParentParent + "/" + active_ProjectParent + "/" + active_Project + tempOffsetFilePath;
             
            }
            else if (level == 4)
            {
                // Level 4 walks one step deeper and inserts a literal Clients folder before the
                // selected node. For R > A > B > X > C it gives D/A/B/X/Clients/C followed by
                // tempOffsetFilePath.
                string active_Project = myDefs.MainForm.tvProject.SelectedNode.Text;
                string active_ProjectParent = myDefs.MainForm.tvProject.SelectedNode.Parent.Text;
                string active_ProjectParentParent = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Text;
                string active_ProjectParentParentParent = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Parent.Text;
                string active_ProjectParentParentParentParent = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Parent.Parent.Text;

                offsetFilePath = ((System.IO.DirectoryInfo)myDefs.MainForm.tvProject.Nodes[0].Tag).FullName + "/" + active_ProjectParentParentParent + "/" + active_ProjectParentParent + "/" + active_ProjectParent + "/Clients/" + active_Project + tempOffsetFilePath;
            }

            // At any other level offsetFilePath stays empty. File.Exists returns false for an
            // empty path and File.Create then throws ArgumentException, so callers need a level 3
            // or 4 node selected.
            if (!File.Exists(offsetFilePath))
            {
                // File.Create returns an open stream on the new empty file; closing it at once
                // releases the handle so later code can open the file.
                FileStream fs_write = File.Create(offsetFilePath);
                fs_write.Close();
            }
        }

        /// <summary>
        /// Resets the form to its defaults and loads the thermostat. Default radio choices come
        /// first, then each combo is bound and set to its starting index, then the panels are
        /// sized. Last, a fresh cTermostat is loaded, the set-point rows are laid out and the
        /// thermostat is handed to fillTermostatDetails.
        /// </summary>
        private void FillTermostat()
        {
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> TermostatSetPointSendSetPointTypeCombo;
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> TermostatTermostatGeneralRoomControllerTypeCombo;
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> TermostatTermostatSensorSendTypesCombo;
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> TermostatTemperatureSensorForRoomControllerCombo;
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> TermostatTemperatureRoomControllerCalcTimeCombo;
            List<KeyValuePair<double, string>> values;

            // Calls the temperature-sensor button's click handler directly, with the button as
            // sender and null event args, so that handler must not rely on e.
            btnTermostatTemperatureSensor_Click(btnTermostatTemperatureSensor, null);

            // Each assignment picks the starting choice of an option group. Checking a radio
            // button unchecks its auto-check siblings in the same container, and any
            // CheckedChanged handlers wired to them run at this point.
            rbTermostatTempRoomControllerFunctionEnable.Checked = true;
            rbTemperatureSensorEnable.Checked = true;
            rbTemperatureSensorKnxBroadcastEnable.Checked = true;
            rbTermostatGenerakCommandValueObjectNone.Checked = true;
            rbTermostatGenerakHeatingCoolingChangeOverAuto.Checked = true;
            rbTermostatSetPointPrevious.Checked = true;
            rbTermostatSetPointReset.Checked = true;
            this.cbxSetPointSelectActual.Checked = false;
            this.cbxSetPointSelectStep.Checked = false;
            rbTemperatureSensorVisibilityDisable.Checked = true;


            // Each combo gets a new list copied from the shared myDefs list, so its binding holds
            // its own list object rather than the myDefs one. DataSource is cleared first so a
            // repeated call rebinds from scratch. Until ValueMember is set, SelectedValue returns
            // the whole KeyValuePair, which is why onChangeSetPointSendType guards its conversion.
            TermostatSetPointSendSetPointTypeCombo = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>();
            TermostatSetPointSendSetPointTypeCombo.AddRange(myDefs.listTermostatSetPointSendSetPointTypeCombo);
            cbTermostatSetPointSendType.DataSource = null;
            cbTermostatSetPointSendType.DataSource = TermostatSetPointSendSetPointTypeCombo;
            cbTermostatSetPointSendType.ValueMember = "Key";
            cbTermostatSetPointSendType.DisplayMember = "Value";
            // SelectedIndex is set after ValueMember, so selection handlers now see the integer
            // key. Index 0 needs a non-empty source list; an empty one makes this assignment throw
            // ArgumentOutOfRangeException.
            cbTermostatSetPointSendType.SelectedIndex = 0;

            TermostatTermostatGeneralRoomControllerTypeCombo = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>();
            TermostatTermostatGeneralRoomControllerTypeCombo.AddRange(myDefs.listTermostatGeneralRoomControllerTypeCombo);
            cbTemperatureGeneralRoomControllerMode.DataSource = null;
            cbTemperatureGeneralRoomControllerMode.DataSource = TermostatTermostatGeneralRoomControllerTypeCombo;
            cbTemperatureGeneralRoomControllerMode.ValueMember = "Key";
            cbTemperatureGeneralRoomControllerMode.DisplayMember = "Value";
            // Unlike the others, the mode combo starts on its second entry, so its source list
            // must hold at least two items or this assignment throws.
            cbTemperatureGeneralRoomControllerMode.SelectedIndex = 1;

            TermostatTermostatSensorSendTypesCombo = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>();
            TermostatTermostatSensorSendTypesCombo.AddRange(myDefs.listTermostatSensorSendTypesCombo);
            cbTemperatureSensorSendValuePeriod.DataSource = null;
            cbTemperatureSensorSendValuePeriod.DataSource = TermostatTermostatSensorSendTypesCombo;
            cbTemperatureSensorSendValuePeriod.ValueMember = "Key";
            cbTemperatureSensorSendValuePeriod.DisplayMember = "Value";
            cbTemperatureSensorSendValuePeriod.SelectedIndex = 0;

            TermostatTemperatureSensorForRoomControllerCombo = new List<KeyValuePair<int, string>>();
            TermostatTemperatureSensorForRoomControllerCombo.AddRange(myDefs.listTemperatureSensorForRoomControllerCombo);
            cbRoomControllerTemperatureSensor.DataSource = null;
            cbRoomControllerTemperatureSensor.DataSource = TermostatTemperatureSensorForRoomControllerCombo;
            cbRoomControllerTemperatureSensor.ValueMember = "Key";
            cbRoomControllerTemperatureSensor.DisplayMember = "Value";
            cbRoomControllerTemperatureSensor.SelectedIndex = 0;

            TermostatTemperatureRoomControllerCalcTimeCombo = new List<KeyValuePair<int, string>>();
            TermostatTemperatureRoomControllerCalcTimeCombo.AddRange(myDefs.listTemperatureRoomControllerCalcTempTimeCombo);
            cbRoomControllerCalcTempTime.DataSource = null;
            cbRoomControllerCalcTempTime.DataSource = TermostatTemperatureRoomControllerCalcTimeCombo;
            cbRoomControllerCalcTempTime.ValueMember = "Key";
            cbRoomControllerCalcTempTime.DisplayMember = "Value";
            cbRoomControllerCalcTempTime.SelectedIndex = 0;

            // All seven tab panels share pTermostatSize, so they occupy the same area.
            panelTermostatGeneral.Size = pTermostatSize;
            panelTermostatHeating.Size = pTermostatSize;
            panelTermostatCooling.Size = pTermostatSize;
            panelTermostatRoomController.Size = pTermostatSize;
            panelTermostatTemperatureSensor.Size = pTermostatSize;
            panelTermostatSetPoint.Size = pTermostatSize;
            panelTermostatParameters.Size = pTermostatSize;

            // Comfort heat is bound here, but its starting index is set only after comfort cool
            // has been bound and set. Both comfort lists are therefore populated by the time
            // either comfort handler copies a value across.
            values = new List<KeyValuePair<double, string>>();
            values.AddRange(myDefs.listTemperatureListHeatComfort);
            cbTermostatSetPointComfortHeat.DataSource = null;
            cbTermostatSetPointComfortHeat.DataSource = values;
            cbTermostatSetPointComfortHeat.ValueMember = "Key";
            cbTermostatSetPointComfortHeat.DisplayMember = "Value";

            List<KeyValuePair<double, string>> valuesCool;

            valuesCool = new List<KeyValuePair<double, string>>();
            valuesCool.AddRange(myDefs.listTemperatureListCoolComfort);
            cbTermostatSetPointComfortCool.DataSource = null;
            cbTermostatSetPointComfortCool.DataSource = valuesCool;
            cbTermostatSetPointComfortCool.ValueMember = "Key";
            cbTermostatSetPointComfortCool.DisplayMember = "Value";
            cbTermostatSetPointComfortCool.SelectedIndex = 0;
            cbTermostatSetPointComfortHeat.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values1;

            values1 = new List<KeyValuePair<double, string>>();
            values1.AddRange(myDefs.listTemperatureListHeatStandby);
            cbTermostatSetPointStandHeat.DataSource = null;
            cbTermostatSetPointStandHeat.DataSource = values1;
            cbTermostatSetPointStandHeat.ValueMember = "Key";
            cbTermostatSetPointStandHeat.DisplayMember = "Value";
            cbTermostatSetPointStandHeat.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values1_cool;
            values1_cool = new List<KeyValuePair<double, string>>();
            values1_cool.AddRange(myDefs.listTemperatureListCoolStandby);
            cbTermostatSetPointStandCool.DataSource = null;
            cbTermostatSetPointStandCool.DataSource = values1_cool;
            cbTermostatSetPointStandCool.ValueMember = "Key";
            cbTermostatSetPointStandCool.DisplayMember = "Value";
            cbTermostatSetPointStandCool.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values2;
            values2 = new List<KeyValuePair<double, string>>();
            values2.AddRange(myDefs.listTemperatureListHeatEconomy);
            cbTermostatSetPointNightHeat.DataSource = null;
            cbTermostatSetPointNightHeat.DataSource = values2;
            cbTermostatSetPointNightHeat.ValueMember = "Key";
            cbTermostatSetPointNightHeat.DisplayMember = "Value";
            cbTermostatSetPointNightHeat.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values2_cool;
            values2_cool = new List<KeyValuePair<double, string>>();
            values2_cool.AddRange(myDefs.listTemperatureListCoolEconomy);
            cbTermostatSetPointNightCool.DataSource = null;
            cbTermostatSetPointNightCool.DataSource = values2_cool;
            cbTermostatSetPointNightCool.ValueMember = "Key";
            cbTermostatSetPointNightCool.DisplayMember = "Value";
            cbTermostatSetPointNightCool.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values4;
            values4 = new List<KeyValuePair<double, string>>();
            values4.AddRange(myDefs.listTemperatureListHeatProtect);
            cbTermostatSetPointProtectHeat.DataSource = null;
            cbTermostatSetPointProtectHeat.DataSource = values4;
            cbTermostatSetPointProtectHeat.ValueMember = "Key";
            cbTermostatSetPointProtectHeat.DisplayMember = "Value";
            cbTermostatSetPointProtectHeat.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values4_cool;
            values4_cool = new List<KeyValuePair<double, string>>();
            values4_cool.AddRange(myDefs.listTemperatureListFrostProtect);
            cbTermostatSetPointProtectCool.DataSource = null;
            cbTermostatSetPointProtectCool.DataSource = values4_cool;
            cbTermostatSetPointProtectCool.ValueMember = "Key";
            cbTermostatSetPointProtectCool.DisplayMember = "Value";
            cbTermostatSetPointProtectCool.SelectedIndex = 0;

            // The manual adjustment limits and the two mode-after combos use int keys, while the
            // set-point, threshold, interval, step and offset combos use double keys. Code that
            // unboxes SelectedValue must cast to the matching type, since unboxing an int as
            // double throws.
            List<KeyValuePair<int, string>> values3;
            values3 = new List<KeyValuePair<int, string>>();
            values3.AddRange(myDefs.listTemperatureListMaxManuelAdjustment);
            cbTermostatSetPointManSetAdjMax.DataSource = null;
            cbTermostatSetPointManSetAdjMax.DataSource = values3;
            cbTermostatSetPointManSetAdjMax.ValueMember = "Key";
            cbTermostatSetPointManSetAdjMax.DisplayMember = "Value";
            cbTermostatSetPointManSetAdjMax.SelectedIndex = 0;

            List<KeyValuePair<int, string>> values4_q;
            values4_q = new List<KeyValuePair<int, string>>();
            values4_q.AddRange(myDefs.listTemperatureListMinManuelAdjustment);
            cbTermostatSetPointManSetAdjMin.DataSource = null;
            cbTermostatSetPointManSetAdjMin.DataSource = values4_q;
            cbTermostatSetPointManSetAdjMin.ValueMember = "Key";
            cbTermostatSetPointManSetAdjMin.DisplayMember = "Value";
            cbTermostatSetPointManSetAdjMin.SelectedIndex = 0;

            List<KeyValuePair<int, string>> values5;
            values5 = new List<KeyValuePair<int, string>>();
            values5.AddRange(myDefs.listTermostatOperationModeAfterResetCombo);
            // This combo is bound to listTermostatOperationModeAfterResetCombo, and the
            // room-controller combo below to listTermostatRoomControllerModeAfterResetCombo. The
            // latter is the one changeTermostatGeneralHeatingCoolingChangeOver shows or hides.
            cbTermostatGenerakOperationModeAfterSelect.DataSource = null;
            cbTermostatGenerakOperationModeAfterSelect.DataSource = values5;
            cbTermostatGenerakOperationModeAfterSelect.ValueMember = "Key";
            cbTermostatGenerakOperationModeAfterSelect.DisplayMember = "Value";
            cbTermostatGenerakOperationModeAfterSelect.SelectedIndex = 0;

            List<KeyValuePair<int, string>> values6;
            values6 = new List<KeyValuePair<int, string>>();
            values6.AddRange(myDefs.listTermostatRoomControllerModeAfterResetCombo);
            cbTermostatGenerakRoomControllerModeAfterSelect.DataSource = null;
            cbTermostatGenerakRoomControllerModeAfterSelect.DataSource = values6;
            cbTermostatGenerakRoomControllerModeAfterSelect.ValueMember = "Key";
            cbTermostatGenerakRoomControllerModeAfterSelect.DisplayMember = "Value";
            cbTermostatGenerakRoomControllerModeAfterSelect.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values7;
            values7 = new List<KeyValuePair<double, string>>();
            values7.AddRange(myDefs.listTemperatureHeatingLowThreshold);
            cbTermostatHeatingLowThreshold.DataSource = null;
            cbTermostatHeatingLowThreshold.DataSource = values7;
            cbTermostatHeatingLowThreshold.ValueMember = "Key";
            cbTermostatHeatingLowThreshold.DisplayMember = "Value";
            cbTermostatHeatingLowThreshold.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values8;
            values8 = new List<KeyValuePair<double, string>>();
            values8.AddRange(myDefs.listTemperatureHeatingHighThreshold);
            cbTermostatHeatingHighThreshold.DataSource = null;
            cbTermostatHeatingHighThreshold.DataSource = values8;
            cbTermostatHeatingHighThreshold.ValueMember = "Key";
            cbTermostatHeatingHighThreshold.DisplayMember = "Value";
            cbTermostatHeatingHighThreshold.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values9;
            values9 = new List<KeyValuePair<double, string>>();
            values9.AddRange(myDefs.listTemperatureCoolingLowThreshold);
            cbTermostatCoolingLowThreshold.DataSource = null;
            cbTermostatCoolingLowThreshold.DataSource = values9;
            cbTermostatCoolingLowThreshold.ValueMember = "Key";
            cbTermostatCoolingLowThreshold.DisplayMember = "Value";
            cbTermostatCoolingLowThreshold.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values10;
            values10 = new List<KeyValuePair<double, string>>();
            values10.AddRange(myDefs.listTemperatureCoolingHighThreshold);
            cbTermostatCoolingHighThreshold.DataSource = null;
            cbTermostatCoolingHighThreshold.DataSource = values10;
            cbTermostatCoolingHighThreshold.ValueMember = "Key";
            cbTermostatCoolingHighThreshold.DisplayMember = "Value";
            cbTermostatCoolingHighThreshold.SelectedIndex = 0;

            // The sensor read interval combo takes its choices from listTermostatOscilation.
            List<KeyValuePair<double, string>> values11;
            values11 = new List<KeyValuePair<double, string>>();
            values11.AddRange(myDefs.listTermostatOscilation);
            cbTemperatureSensorReadInterval.DataSource = null;
            cbTemperatureSensorReadInterval.DataSource = values11;
            cbTemperatureSensorReadInterval.ValueMember = "Key";
            cbTemperatureSensorReadInterval.DisplayMember = "Value";
            cbTemperatureSensorReadInterval.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values12;
            values12 = new List<KeyValuePair<double, string>>();
            values12.AddRange(myDefs.listSetpointStepValue);
            cbTermostatSetPointStepValue.DataSource = null;
            cbTermostatSetPointStepValue.DataSource = values12;
            cbTermostatSetPointStepValue.ValueMember = "Key";
            cbTermostatSetPointStepValue.DisplayMember = "Value";
            cbTermostatSetPointStepValue.SelectedIndex = 0;

            List<KeyValuePair<double, string>> values13;
            values13 = new List<KeyValuePair<double, string>>();
            values13.AddRange(myDefs.listTemperatureOfset);
            cbTemperatureOffsetValue.DataSource = null;
            cbTemperatureOffsetValue.DataSource = values13;
            cbTemperatureOffsetValue.ValueMember = "Key";
            cbTemperatureOffsetValue.DisplayMember = "Value";
            cbTemperatureOffsetValue.SelectedIndex = 0;

            // A new cTermostat replaces any previous instance, so the job button handlers, which
            // reload termostat in place, act on this object from now on.
            termostat = new cTermostat();
            termostat.LoadTermostat(myDefs.dbResidence);
            // Layout runs after every set-point combo is bound and before fillTermostatDetails
            // receives the loaded thermostat. loadSetPointPanels reads roomControllerType, which
            // this method does not assign, so it uses whatever value the field holds at this
            // point.
            loadSetPointPanels();
            fillTermostatDetails(termostat);
        }

    }
}
