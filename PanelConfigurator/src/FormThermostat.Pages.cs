/*
 * Fills a thermostat editing form from a cTermostat object and handles the form's navigation and
 * dialogs. fillTermostatDetails copies each stored setting into combo boxes, radio buttons and
 * text boxes. It replaces missing values with fixed defaults, then calls helper routines that
 * enable or disable dependent controls. Navigation buttons hide every panel, show one at the
 * shared pTermostatLocation and, in the _1 variants, select the matching page of a tab control
 * whose headers are hidden. Buttons for external devices and heating jobs open modal dialogs on
 * the same termostat object and reload it from myDefs.dbResidence when the dialog closes. Two
 * handlers keep the comfort heat and comfort cool setpoints equal while the controller mode is
 * heating-cooling.
 */
using PanelConfigurator.Langs;
using ITMessageBox;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormThermostat : Form
    {
        /// <summary>
        /// Copies the stored thermostat settings into the form's controls. Where a string getter
        /// returns "" or a numeric getter returns 0, it uses a fixed default instead. Steps run top
        /// to bottom, and some later steps read back values that earlier steps wrote into controls,
        /// so the order matters. The room controller mode must be set before the heating-cooling
        /// check near the end reads it, and the enable/disable helpers run last so they see the
        /// finished values.
        /// </summary>
        void fillTermostatDetails(cTermostat termostat)
        {
            // Any exception while filling (bad number text, missing "WI", a SelectedValue that is
            // null) leaves the remaining controls at whatever state they reached, and the error
            // message is shown to the user.
            try
            {
                #region  Temperature - Sensor

                //Offset value
                if (termostat.GetSensorTemperatureInterval() != "")
                {
                    // The stored interval is expected in the form "<prefix>WI<value>"; only the
                    // part after the first "WI" is shown. A stored string without "WI" makes index
                    // 1 out of range, and the exception is caught by the catch at the end, so
                    // every later field in this method stays unfilled.
                    string[] stringToSplit = termostat.GetSensorTemperatureInterval().Split(new string[] { "WI" }, StringSplitOptions.None);
                    txtTermostatTemperatureOffsetValue.Text = stringToSplit[1];
                }
                else
                {
                    // An empty interval puts "1000000" in the offset text box. The same empty
                    // string later checks rbrbTemperatureSensorDisable, so this text only appears
                    // together with a disabled sensor.
                    txtTermostatTemperatureOffsetValue.Text = "1000000";
                }

                //Is visible
                if (termostat.GetGeneralRoomTemperatureVisibility() != "")
                {
                    // Convert.ToInt32 throws FormatException on text that is not a whole number,
                    // and the catch then leaves every later control unfilled. Only 1 checks
                    // Enable; any other integer, such as 0 or 2, checks Disable.
                    if (Convert.ToInt32(termostat.GetGeneralRoomTemperatureVisibility()) == 1)
                    {
                        rbTemperatureSensorVisibilityEnable.Checked = true;
                    }
                    else
                    {
                        rbTemperatureSensorVisibilityDisable.Checked = true;
                    }
                }
                else
                {
                    rbTermostatSetPointDefined.Checked = true;
                }

                //Send to KNX
                if (termostat.GetSendTemperatureSensorToKNX() != "")
                {
                    // Same rule as the visibility flag: 1 checks the broadcast Enable button and
                    // any other integer checks Disable.
                    if (Convert.ToInt32(termostat.GetSendTemperatureSensorToKNX()) == 1)
                    {
                        rbTemperatureSensorKnxBroadcastEnable.Checked = true;
                    }
                    else
                    {
                        rbTemperatureSensorKnxBroadcastDisable.Checked = true;
                    }
                }
                else
                {
                    rbTermostatSetPointDefined.Checked = true;
                }

                #endregion

                #region SetPoint Values

                // Zero counts as "not stored", so a stored setpoint of exactly 0 is never shown
                // and the default takes its place. For example, a heat comfort value of 0 selects
                // 21.0. All eight setpoint combos below follow this pattern with their own
                // defaults: heat 21, 19, 17 and 7, cool 21, 25, 27 and 35.
                if (termostat.GetHeatComfortSetPoint() != 0)
                {
                    cbTermostatSetPointComfortHeat.SelectedValue = termostat.GetHeatComfortSetPoint();
                }
                else
                {
                    cbTermostatSetPointComfortHeat.SelectedValue = 21.0;
                }
                if (termostat.GetHeatStandbySetPoint() != 0)
                {
                    cbTermostatSetPointStandHeat.SelectedValue = termostat.GetHeatStandbySetPoint();
                }
                else
                {
                    cbTermostatSetPointStandHeat.SelectedValue = 19.0;
                }
                if (termostat.GetHeatEconomySetPoint() != 0)
                {
                    cbTermostatSetPointNightHeat.SelectedValue = termostat.GetHeatEconomySetPoint();
                }
                else
                {
                    cbTermostatSetPointNightHeat.SelectedValue = 17.0;
                }
                if (termostat.GetHeatProtectionSetPoint() != 0)
                {
                    cbTermostatSetPointProtectHeat.SelectedValue = termostat.GetHeatProtectionSetPoint();
                }
                else
                {
                    cbTermostatSetPointProtectHeat.SelectedValue = 7.0;
                }

                if (termostat.GetCoolComfortSetPoint() != 0)
                {
                    cbTermostatSetPointComfortCool.SelectedValue = termostat.GetCoolComfortSetPoint();
                }
                else
                {
                    cbTermostatSetPointComfortCool.SelectedValue = 21.0;
                }

                if (termostat.GetCoolStandbySetPoint() != 0)
                {
                    cbTermostatSetPointStandCool.SelectedValue = termostat.GetCoolStandbySetPoint();
                }
                else
                {
                    cbTermostatSetPointStandCool.SelectedValue = 25.0;
                }

                if (termostat.GetCoolEconomySetPoint() != 0)
                {
                    cbTermostatSetPointNightCool.SelectedValue = termostat.GetCoolEconomySetPoint();
                }
                else
                {
                    cbTermostatSetPointNightCool.SelectedValue = 27.0;
                }
                if (termostat.GetCoolProtectionSetPoint() != 0)
                {
                    cbTermostatSetPointProtectCool.SelectedValue = termostat.GetCoolProtectionSetPoint();
                }
                else
                {
                    cbTermostatSetPointProtectCool.SelectedValue = 35.0;
                }
                // The send type is chosen first and onChangeSetPointSendType runs at once, before
                // the period value is written.
                if (termostat.GetSetPointSendTimeType() != "")
                {
                    cbTermostatSetPointSendType.SelectedValue = Convert.ToInt32(termostat.GetSetPointSendTimeType());
                    onChangeSetPointSendType();
                    // Type 1 leaves the period control untouched. Any other type copies the stored
                    // interval; for example, type "2" with interval "30" puts 30 into
                    // nudTermostatSetPointSendPeriod. A number outside the NumericUpDown's
                    // Minimum..Maximum range throws ArgumentOutOfRangeException, which ends the
                    // filling through the catch.
                    if (Convert.ToInt32(termostat.GetSetPointSendTimeType()) != 1)
                    {
                        nudTermostatSetPointSendPeriod.Value = Convert.ToInt32(termostat.GetSetPointSendTimeInterval());
                    }
                }
                else
                {
                    cbTermostatSetPointSendType.SelectedIndex = 0;
                }
                // The step decrease and increase values are stored as text and converted to int
                // before they are matched as SelectedValue. Empty text selects the first entry of
                // each list.
                if (termostat.GetSetPointStepDecreaseValue() != "")
                {
                    cbTermostatSetPointManSetAdjMin.SelectedValue = Convert.ToInt32(termostat.GetSetPointStepDecreaseValue());
                }
                else
                {
                    cbTermostatSetPointManSetAdjMin.SelectedIndex = 0;
                }
                if (termostat.GetSetPointStepIncreaseValue() != "")
                {
                    cbTermostatSetPointManSetAdjMax.SelectedValue = Convert.ToInt32(termostat.GetSetPointStepIncreaseValue());
                }
                else
                {
                    cbTermostatSetPointManSetAdjMax.SelectedIndex = 0;
                }
                #endregion

                // Both branches assign the stored offset unchanged, so an offset of 0 is selected
                // as 0 rather than replaced by a default.
                if (termostat.GetSensorSourceOffset() != 0)
                {
                    cbTemperatureOffsetValue.SelectedValue = termostat.GetSensorSourceOffset();
                }
                else
                {
                    cbTemperatureOffsetValue.SelectedValue = termostat.GetSensorSourceOffset();
                }

                // A stored 2 checks Reset, any other integer checks Keep, and empty checks Reset.
                // The Heat and Cool modes region below sets these same radios again with a
                // different mapping. Because that block runs later, its result is the one left on
                // screen.
                if (termostat.GetSetPointTypeAfterNewMode() != "")
                {
                    if (Convert.ToInt32(termostat.GetSetPointTypeAfterNewMode()) == 2)
                    {
                        rbTermostatSetPointReset.Checked = true;
                    }
                    else
                    {
                        rbTermostatSetPointKeep.Checked = true;
                    }
                }
                else
                {
                    rbTermostatSetPointReset.Checked = true;
                }
                // A stored 1 checks Previous and anything else checks Defined. Empty also checks
                // Defined here, but the later block replaces this choice.
                if (termostat.GetSetPointSaveType() != "")
                {
                    if (Convert.ToInt32(termostat.GetSetPointSaveType()) == 1)
                    {
                        rbTermostatSetPointPrevious.Checked = true;
                    }
                    else
                    {
                        rbTermostatSetPointDefined.Checked = true;
                    }
                }
                else
                {
                    rbTermostatSetPointDefined.Checked = true;
                }

                #region  Room Controller

                //Operation mode
                if (termostat.GetOperationModeType() != "")
                {
                    // ChangeTermostatRoomControllerStatus is called in both branches right after
                    // the mode is set, so it works on the mode this method has just chosen.
                    cbTemperatureGeneralRoomControllerMode.SelectedValue = Convert.ToInt32(termostat.GetOperationModeType());
                    ChangeTermostatRoomControllerStatus();
                }
                else
                {
                    // With no stored mode, index 1 is selected, not the first entry as in most
                    // other combos here.
                    cbTemperatureGeneralRoomControllerMode.SelectedIndex = 1;
                    ChangeTermostatRoomControllerStatus();
                }

                #endregion

                #region General

                #region Operation mode After Selct

                // The stored special mode is converted to int and matched as SelectedValue; empty
                // selects the first entry.
                if (termostat.getSpecialModeAfterReset() != "")
                {
                    cbTermostatGenerakOperationModeAfterSelect.SelectedValue = Convert.ToInt32(termostat.getSpecialModeAfterReset());
                }
                else
                {
                    cbTermostatGenerakOperationModeAfterSelect.SelectedIndex = 0;
                }

                #endregion

                #region Heat and Cool modes

                //Change Over
                if (termostat.GetHeatingCoolingChangeOverType() != "")
                {
                    // A stored 1 selects automatic change-over and any other integer selects the
                    // object-driven one. An empty value falls back to automatic.
                    if (Convert.ToInt32(termostat.GetHeatingCoolingChangeOverType()) == 1)
                    {
                        rbTermostatGenerakHeatingCoolingChangeOverAuto.Checked = true;
                    }
                    else
                    {
                        rbTermostatGenerakHeatingCoolingChangeOverObject.Checked = true;
                    }
                }
                else
                {
                    rbTermostatGenerakHeatingCoolingChangeOverAuto.Checked = true;
                }

                // Here 1 means Reset and any other integer means Keep, with Keep as the default
                // for empty. For a stored "2", the earlier block checked Reset and this one checks
                // Keep, so Keep is what remains.
                if (termostat.GetSetPointTypeAfterNewMode() != "")
                {
                    if (Convert.ToInt32(termostat.GetSetPointTypeAfterNewMode()) == 1)
                    {
                        rbTermostatSetPointReset.Checked = true;
                    }
                    else
                    {
                        rbTermostatSetPointKeep.Checked = true;
                    }
                }
                else
                {
                    rbTermostatSetPointKeep.Checked = true;
                }
                // A non-empty value maps the same way as in the earlier block, but an empty value
                // now ends on Previous instead of Defined.
                if (termostat.GetSetPointSaveType() != "")
                {
                    if (Convert.ToInt32(termostat.GetSetPointSaveType()) == 1)
                    {
                        rbTermostatSetPointPrevious.Checked = true;
                    }
                    else
                    {
                        rbTermostatSetPointDefined.Checked = true;
                    }
                }
                else
                {
                    rbTermostatSetPointPrevious.Checked = true;
                }

                #endregion

                #endregion

                #region Heating and Cooling

                // The four hysteresis thresholds have no empty or zero check, so whatever the
                // getters return goes straight to SelectedValue.
                cbTermostatHeatingLowThreshold.SelectedValue = termostat.GetHeatHysteresisLowThreshold();
                cbTermostatHeatingHighThreshold.SelectedValue = termostat.GetHeatHysteresisHighThreshold();
                cbTermostatCoolingLowThreshold.SelectedValue = termostat.GetCoolHysteresisLowThreshold();
                cbTermostatCoolingHighThreshold.SelectedValue = termostat.GetCoolHysteresisHighThreshold();

                #endregion

                if (termostat.GetSensorSourceType() != "")
                {
                    // The sensor source type is converted from text to int; when it is empty, the
                    // first entry of the list is selected.
                    cbRoomControllerTemperatureSensor.SelectedValue = Convert.ToInt32(termostat.GetSensorSourceType());
                }
                else
                {
                    cbRoomControllerTemperatureSensor.SelectedIndex = 0;
                }
                // The group address text box is written only when an address is stored, after the
                // stored form goes through myFunc.getAdressBiDe. An empty address leaves the box
                // as it was.
                if (termostat.GetTemperatureSensorKNXAddress() != "")
                {
                    txtTemperatureSensorGroupAddress.Text = myFunc.getAdressBiDe(termostat.GetTemperatureSensorKNXAddress());
                }
                if (termostat.GetTemperatureSensorKNXSendType() != "")
                {
                    cbTemperatureSensorSendValuePeriod.SelectedValue = Convert.ToInt32(termostat.GetTemperatureSensorKNXSendType());
                    // This condition reads the combo's SelectedValue back instead of the stored
                    // string, so it tests what the combo actually holds after the assignment
                    // above. If the combo holds no value, ToString throws and the catch ends the
                    // filling.
                    if (Convert.ToInt32(cbTemperatureSensorSendValuePeriod.SelectedValue.ToString()) != 1)
                    {
                        nudTemperatureSensorSendValuePeriod.Value = Convert.ToInt32(termostat.GetTemperatureSensorKNXSendTimeInterval());
                    }
                }
                else
                {
                    cbTemperatureSensorSendValuePeriod.SelectedIndex = 0;
                }
                // An oscillation of 0 selects the first list entry instead of being matched as a
                // value.
                if (termostat.GetTemperatureSensorKNXSendOscillation() != 0)
                {
                    cbTemperatureSensorReadInterval.SelectedValue = termostat.GetTemperatureSensorKNXSendOscillation();
                }
                else
                {
                    cbTemperatureSensorReadInterval.SelectedIndex = 0;
                }
                if (termostat.GetThermostatRoomController() != "")
                {
                    if (Convert.ToInt32(termostat.GetThermostatRoomController()) == 1)
                    {
                        rbTermostatTempRoomControllerFunctionEnable.Checked = true;
                    }
                    else
                    {
                        rbTermostatTempRoomControllerFunctionDisable.Checked = true;
                    }
                    // ChangeTermostatFunctionStatus runs after the radio is set in both branches,
                    // so the dependent controls follow the room controller function flag.
                    ChangeTermostatFunctionStatus();
                }
                else
                {
                    rbTermostatTempRoomControllerFunctionDisable.Checked = true;
                    ChangeTermostatFunctionStatus();
                }
                if (termostat.GetSetPointSendKNXAddress() != "")
                {
                    // As with the sensor address, the set-point address is shown only when stored,
                    // in the form returned by myFunc.getAdressBiDe.
                    txtTermostatSetPointKnxAddress.Text = myFunc.getAdressBiDe(termostat.GetSetPointSendKNXAddress());
                }
                // A step value of 0 counts as unset and selects the first entry.
                if (termostat.GetSetPointStepValue() != 0)
                {
                    cbTermostatSetPointStepValue.SelectedValue = termostat.GetSetPointStepValue();
                }
                else
                {
                    cbTermostatSetPointStepValue.SelectedIndex = 0;
                }
                // The sensor read time is stored as text, converted to int and matched as
                // SelectedValue; empty selects the first entry.
                if (termostat.GetSensorSourceReadTime() != "")
                {
                    cbRoomControllerCalcTempTime.SelectedValue = Convert.ToInt32(termostat.GetSensorSourceReadTime());
                }
                else
                {
                    cbRoomControllerCalcTempTime.SelectedIndex = 0;
                }

                #region

                // isExistActAndStep chooses between the Object and None set-point mode radios. The
                // two checkboxes below are only ever set to true here, so a false result leaves
                // them in whatever state they already had.
                if (termostat.isExistActAndStep())
                {
                    rbSetPointModesObject.Checked = true;
                }
                else
                {
                    rbSetPointModesNone.Checked = true;
                }
                if (termostat.isExistAct())
                {
                    cbxSetPointSelectActual.Checked = true;
                }
                if (termostat.isExistStep())
                {
                    cbxSetPointSelectStep.Checked = true;
                }

                // Sensor enablement comes from the same interval string that fills the offset text
                // at the top: any non-empty interval counts as enabled.
                if (termostat.GetSensorTemperatureInterval() != "")
                {
                    rbTemperatureSensorEnable.Checked = true;
                }
                else
                {
                    rbrbTemperatureSensorDisable.Checked = true;
                }

                // This reads the room controller mode back from the combo set in the Room
                // Controller region, so it must stay after that region. The command-value radios
                // are only set in heating-cooling mode; in other modes they keep their state until
                // the last line of the try block.
                if (Convert.ToInt32(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == (int)(myDefs.TERMOSTAT_CONTROLLER_MODE.HEATINGCOOLING))
                {
                    if (termostat.isExistOperationMode())
                    {
                        rbTermostatGenerakCommandValueObjectKnx.Checked = true;
                    }
                    else
                    {
                        rbTermostatGenerakCommandValueObjectNone.Checked = true;
                    }
                }

                #endregion

                //Enable/Disable
                onChangeSetPointSendType();
                // Like the onChangeSetPointSendType call just before it, these refresh calls come
                // after every value is written, so they act on the final state of the controls.
                onChangeTemperatureSensor();
                OnChangeSensor();
                ChangeRoomControllerTemperatureSensor();
                // This unconditional assignment overrides the heating-cooling choice above. The
                // KNX command-value radio ends up checked exactly when GetIsCommandValueObjectKNX
                // returns true. Setting it to false does not check the None radio.
                rbTermostatGenerakCommandValueObjectKnx.Checked = termostat.GetIsCommandValueObjectKNX();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #region Events

        /// <summary>
        /// Navigation pattern: HideAllTermostatPanels hides all seven panels, then one panel is
        /// shown and moved to the shared pTermostatLocation. All panels therefore occupy the same
        /// spot, and only one is visible at a time.
        /// </summary>
        private void btnTermostatTemperatureSensor_Click(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatTemperatureSensor.Visible = true;
            panelTermostatTemperatureSensor.Location = pTermostatLocation;
        }

        private void btnTermostatGeneral_Click(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatGeneral.Visible = true;
            panelTermostatGeneral.Location = pTermostatLocation;
        }

        private void btnTermostatHeating_Click(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatHeating.Visible = true;
            panelTermostatHeating.Location = pTermostatLocation;
        }

        private void btnTermostatCooling_Click(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatCooling.Visible = true;
            panelTermostatCooling.Location = pTermostatLocation;
        }

        private void btnTermostatSetPoint_Click(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatSetPoint.Visible = true;
            panelTermostatSetPoint.Location = pTermostatLocation;
            // loadSetPointPanels runs every time the set-point panel is opened, after the panel is
            // made visible.
            loadSetPointPanels();
        }

        private void btnTermostatParameters_Click(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatParameters.Visible = true;
            panelTermostatParameters.Location = pTermostatLocation;
            // loadParameters runs every time the parameters panel is shown, so the visibility of
            // its entries follows the current radio selections.
            loadParameters();
        }

        /// <summary>
        /// Shows or hides the special-mode and process entries on the parameters panel according to
        /// the current radio buttons. When neither radio of a pair is checked, that pair's label
        /// and button keep their previous visibility.
        /// </summary>
        private void loadParameters()
        {
            if (rbTermostatGenerakCommandValueObjectKnx.Checked)
            {
                lblTermostatParametersSpecial.Visible = true;
                btnTermostatParametersSpecial.Visible = true;
            }
            else if (rbTermostatGenerakCommandValueObjectNone.Checked)
            {
                lblTermostatParametersSpecial.Visible = false;
                btnTermostatParametersSpecial.Visible = false;
            }

            if (rbTermostatGenerakHeatingCoolingChangeOverObject.Checked)
            {
                lblTermostatParametersProcess.Visible = true;
                btnTermostatParametersProcess.Visible = true;
            }
            else if (rbTermostatGenerakHeatingCoolingChangeOverAuto.Checked)
            {
                lblTermostatParametersProcess.Visible = false;
                btnTermostatParametersProcess.Visible = false;
            }
        }

        /// <summary>
        /// Stacks the visible labels and buttons of the parameters panel into fixed row positions,
        /// in the order the panel's Controls collection lists them. Labels and buttons are counted
        /// separately: the first visible label goes to controlLabelRow1, the first visible button
        /// to controlObjectRow1, and so on. Hidden controls and any fifth or later visible label or
        /// button are not moved. For example, three visible labels land on rows 1, 2 and 3,
        /// whatever their earlier positions.
        /// </summary>
        private void organizeParameters()
        {
            int noLabels = 0, noButtons = 0;
            foreach (var control in panelTermostatParameters.Controls)
            {
                if (control is Label)
                {
                    Label lbl = control as Label;
                    if (lbl.Visible == true) { noLabels = noLabels + 1;

                        if (noLabels == 1)
                        {
                            lbl.Location = controlLabelRow1;
                        }
                        else if (noLabels == 2)
                        {
                            lbl.Location = controlLabelRow2;
                        }
                        else if (noLabels == 3)
                        {
                            lbl.Location = controlLabelRow3;
                        }
                        else if (noLabels == 4)
                        {
                            lbl.Location = controlLabelRow4;
                        }
                    }

                }
                else if (control is Button)
                {
                    Button btn = control as Button;
                    if (btn.Visible == true) { noButtons = noButtons + 1; 
                        if (noButtons == 1)
                        {
                            btn.Location = controlObjectRow1;
                        }
                        else if (noButtons == 2)
                        {
                            btn.Location = controlObjectRow2;
                        }
                        else if (noButtons == 3)
                        {
                            btn.Location = controlObjectRow3;
                        }
                        else if (noButtons == 4)
                        {
                            btn.Location = controlObjectRow4;
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Opens the external-devices dialog for the STEP entity and waits for it to close. Then
        /// termostat is reloaded from myDefs.dbResidence, so later reads of it see what is stored
        /// there after the dialog.
        /// </summary>
        private void btnTermostatParametersStep_Click(object sender, EventArgs e)
        {
            frmTermostatExternalDevices frmTermostatExternalDevices = new frmTermostatExternalDevices(this.termostat, (int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.STEP);
            frmTermostatExternalDevices.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatParametersStepDown_Click(object sender, EventArgs e)
        {
            // Same dialog-then-reload sequence as the STEP button, for the STEPDOWN entity.
            frmTermostatExternalDevices frmTermostatExternalDevices = new frmTermostatExternalDevices(this.termostat, (int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.STEPDOWN);
            frmTermostatExternalDevices.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatParametersActual_Click(object sender, EventArgs e)
        {
            // Same dialog-then-reload sequence, for the ACTUAL entity.
            frmTermostatExternalDevices frmTermostatExternalDevices = new frmTermostatExternalDevices(this.termostat, ((int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.ACTUAL));
            frmTermostatExternalDevices.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatParametersSpecial_Click(object sender, EventArgs e)
        {
            // Same dialog-then-reload sequence, for the SPECIALMODE entity. loadParameters shows
            // this button only when the KNX command-value radio is checked.
            frmTermostatExternalDevices frmTermostatExternalDevices = new frmTermostatExternalDevices(this.termostat, (int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.SPECIALMODE);
            frmTermostatExternalDevices.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatParametersProcess_Click(object sender, EventArgs e)
        {
            // Same dialog-then-reload sequence, for the PROCESS entity. loadParameters shows this
            // button only for object-driven change-over.
            frmTermostatExternalDevices frmTermostatExternalDevices = new frmTermostatExternalDevices(this.termostat, (int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.PROCESS);
            frmTermostatExternalDevices.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatRoomController_Click(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatRoomController.Visible = true;
            panelTermostatRoomController.Location = pTermostatLocation;
        }
        /// <summary>
        /// Every navigation handler calls this before showing its own panel; a new panel must be
        /// added here or it stays visible under the others.
        /// </summary>
        private void HideAllTermostatPanels()
        {
            panelTermostatTemperatureSensor.Visible = false;
            panelTermostatRoomController.Visible = false;
            panelTermostatHeating.Visible = false;
            panelTermostatCooling.Visible = false;
            panelTermostatSetPoint.Visible = false;
            panelTermostatGeneral.Visible = false;
            panelTermostatParameters.Visible = false;
        }

        #endregion

        private void backTermostat_Click(object sender, EventArgs e)
        {
            // Only Close is called; nothing in this handler writes the thermostat data.
            Close();
        }

        #region


        private void rbTemperatureSensorEnable_CheckedChanged_1(object sender, EventArgs e)
        {
            // CheckedChanged fires for the radio being checked and for the one being unchecked.
            // Switching the sensor between enabled and disabled therefore calls
            // onChangeTemperatureSensor twice.
            onChangeTemperatureSensor();
        }

        private void rbrbTemperatureSensorDisable_CheckedChanged_1(object sender, EventArgs e)
        {
            onChangeTemperatureSensor();
        }

        /// <summary>
        /// The _1 navigation handlers do the same as the ones above and also select the matching
        /// page of tabControl1. Its tab headers are hidden by HideAllTabsOnTabControl, so pages
        /// change only from code like this.
        /// </summary>
        private void btnTermostatTemperatureSensor_Click_1(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatTemperatureSensor.Visible = true;
            panelTermostatTemperatureSensor.Location = pTermostatLocation;

            //Select the tab
            tabControl1.SelectedTab = TabtermostatTemperatureSensor;
        }

        /// <summary>
        /// Flat-button appearance with fixed sizing and an item size of 0 by 1 pixel shrinks the
        /// tab headers until they are practically invisible. Setting SelectedTab still switches
        /// pages.
        /// </summary>
        private void HideAllTabsOnTabControl(TabControl theTabControl)
        {
            theTabControl.Appearance = TabAppearance.FlatButtons;
            theTabControl.ItemSize = new Size(0, 1);
            theTabControl.SizeMode = TabSizeMode.Fixed;
        }

        /// <summary>
        /// Reads a temperature offset from a file that belongs to the selected project tree node
        /// and selects it in cbTemperatureOffsetValue. The base folder is the DirectoryInfo stored
        /// in the root node's Tag, and tempOffsetFilePath is appended as the suffix.
        /// </summary>
        private void fillOffsetValueTextBox()
        {
            FileStream openFile;
            StreamReader readFile;
            string strToReadAll;
            string offsetFilePath;

            // A tree node must be selected; a null SelectedNode throws here. Only levels 3 and 4
            // build a path. At any other level the path stays empty, and File.OpenRead throws
            // ArgumentException.
            int nodeLevel = myDefs.MainForm.tvProject.SelectedNode.Level;
            offsetFilePath = "";

            if (nodeLevel == 3)
            {
                // Se calculan de nuevo las rutas por si se ha modificado algún nombre
                String sNodeKey = myDefs.MainForm.tvProject.SelectedNode.Text;
                String Floor = myDefs.MainForm.tvProject.SelectedNode.Parent.Text;
                String building = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Text;
                // Level 3 path: root, building, floor and node names, then the suffix. For
                // example, nodes "B1" > "F2" > "Room" give <root>/B1/F2/Room followed by
                // tempOffsetFilePath.
                offsetFilePath = ((DirectoryInfo)myDefs.MainForm.tvProject.Nodes[0].Tag).FullName + "/" + building + "/" + Floor + "/" + sNodeKey + this.tempOffsetFilePath;
            }

            if (nodeLevel == 4)
            {
                // Se calculan de nuevo las rutas por si se ha modificado algún nombre
                String sNodeKey = myDefs.MainForm.tvProject.SelectedNode.Text;
                String device = myDefs.MainForm.tvProject.SelectedNode.Parent.Text;
                String Floor = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Text;
                String building = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Parent.Text;
                String project = myDefs.MainForm.tvProject.SelectedNode.Parent.Parent.Parent.Parent.Text;
                // Level 4 adds the device name and a fixed "Clients" folder:
                // <root>/building/floor/device/Clients/node plus the suffix.
                offsetFilePath = ((DirectoryInfo)myDefs.MainForm.tvProject.Nodes[0].Tag).FullName + "/" + building + "/" + Floor + "/" + device + "/Clients/" + sNodeKey + this.tempOffsetFilePath;
            }


            openFile = System.IO.File.OpenRead(offsetFilePath);

            // The reader uses UTF-8 with byte-order-mark detection and a 128-byte buffer. Only the
            // first line of the file is read.
            readFile = new StreamReader(openFile, Encoding.UTF8, true, 128);

            strToReadAll = readFile.ReadLine();

            readFile.Close();
            openFile.Close();

            // An empty file makes ReadLine return null, and an empty first line gives ""; both
            // fall back to "0" before selection.
            if (strToReadAll == "" || strToReadAll == null)
            {
                strToReadAll = "0";
            }

            cbTemperatureOffsetValue.SelectedValue = strToReadAll;
        }

        #endregion

        /// <summary>
        /// The button captions come from LanguageString and the tab headers are hidden before
        /// FillTermostat runs, so filling happens on a fully prepared form.
        /// </summary>
        private void FormThermostat_Load(object sender, EventArgs e)
        {
            //
            //backButton
            //
            this.backTermostat.Text = LanguageString.BackEsc;
            //
            //SaveButton
            //
            this.saveTermostat.Text = LanguageString.SaveEnter;

            HideAllTabsOnTabControl(tabControl1);

            FillTermostat();
        }
        /// <summary>
        /// Room controller page: the same hide, show and select-tab steps as the other _1 buttons.
        /// </summary>
        private void btnTermostatRoomController_Click_1(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatRoomController.Visible = true;
            panelTermostatRoomController.Location = pTermostatLocation;

            //Select the tab
            tabControl1.SelectedTab = tabRoomController;
        }

        private void btnTermostatGeneral_Click_1(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatGeneral.Visible = true;
            panelTermostatGeneral.Location = pTermostatLocation;

            //Select the tab
            tabControl1.SelectedTab = tabTermostatGeneral;
        }

        private void btnTermostatHeating_Click_1(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatHeating.Visible = true;
            panelTermostatHeating.Location = pTermostatLocation;
            //Select the tab
            tabControl1.SelectedTab = tabHeating;
        }

        private void btnTermostatCooling_Click_1(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatCooling.Visible = true;
            panelTermostatCooling.Location = pTermostatLocation;

            //Select the tab
            tabControl1.SelectedTab = tabTermostatCooling;
        }

        private void btnTermostatSetPoint_Click_1(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatSetPoint.Visible = true;
            panelTermostatSetPoint.Location = pTermostatLocation;
            // Like the first set-point button, this reloads the set-point panels each time, then
            // selects the tab.
            loadSetPointPanels();

            //Select the tab
            tabControl1.SelectedTab = tabTermostatSetPoint;
        }

        private void btnTermostatParameters_Click_1(object sender, EventArgs e)
        {
            HideAllTermostatPanels();
            panelTermostatParameters.Visible = true;
            panelTermostatParameters.Location = pTermostatLocation;
            // Refreshes the parameter entries' visibility before selecting the parameters tab.
            loadParameters();

            //Select the tab
            tabControl1.SelectedTab = tabParameters;
        }

        #region

        private void rbTemperatureSensorKnxBroadcastEnable_CheckedChanged_1(object sender, EventArgs e)
        {
            // Either broadcast radio changing refreshes the broadcast-dependent controls. As with
            // every radio pair, this runs once for the unchecked button and once for the checked
            // one.
            OnChangeTemperatureSensorKnxBroadcastStatus();
        }

        private void rbTemperatureSensorKnxBroadcastDisable_CheckedChanged_1(object sender, EventArgs e)
        {
            OnChangeTemperatureSensorKnxBroadcastStatus();
        }

        private void cbTemperatureSensorSendValuePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the sensor send-period type refreshes the sensor controls.
            // fillTermostatDetails also calls OnChangeSensor itself after filling.
            OnChangeSensor();
        }


        #endregion

        #region
        private void cbTermostatSetPointSendType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // A change of the set-point send type reruns onChangeSetPointSendType, the same
            // routine fillTermostatDetails calls after loading the type.
            onChangeSetPointSendType();
        }
        #endregion

        #region

        private void rbSetPointModesNone_CheckedChanged_1(object sender, EventArgs e)
        {
            // Both set-point mode radios route to changeSetPointModes, so it runs for the
            // unchecked and for the checked button.
            changeSetPointModes();
        }

        private void rbSetPointModesObject_CheckedChanged_1(object sender, EventArgs e)
        {
            changeSetPointModes();
        }

        private void cbxSetPointSelectActual_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        #endregion

        #region

        private void rbTermostatTempRoomControllerFunctionEnable_CheckedChanged_1(object sender, EventArgs e)
        {
            // Toggling the room controller function radios reruns ChangeTermostatFunctionStatus,
            // which fillTermostatDetails also calls after setting them.
            ChangeTermostatFunctionStatus();
        }

        private void rbTermostatTempRoomControllerFunctionDisable_CheckedChanged_1(object sender, EventArgs e)
        {
            ChangeTermostatFunctionStatus();
        }

        #endregion

        #region Open/Close Device

        //Open Heat
        private void btnTermostatHeatingOpenDevice_Click_1(object sender, EventArgs e)
        {
            // Opens the jobs dialog for HEATING_ON, with its caption taken from
            // LanguageString.HeatOpenDevice. After the modal dialog closes, termostat is reloaded
            // from myDefs.dbResidence.
            frmTermostatJobs frmTermostatJobs = new frmTermostatJobs(this.termostat, myDefs.TERMOSTAT_JOBS_TYPE.HEATING_ON);
            frmTermostatJobs.itFormPanel1.Text = LanguageString.HeatOpenDevice;
            frmTermostatJobs.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        //Close Heat
        private void btnTermostatHeatingCloseDevice_Click_1(object sender, EventArgs e)
        {
            // Same as the open-device button, for HEATING_OFF with the HeatCloseDevice caption.
            frmTermostatJobs frmTermostatJobs = new frmTermostatJobs(this.termostat, myDefs.TERMOSTAT_JOBS_TYPE.HEATING_OFF);
            frmTermostatJobs.itFormPanel1.Text = LanguageString.HeatCloseDevice;
            frmTermostatJobs.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        #endregion
        private void btnRoomControllerExternalTermostatDevice_Click_1(object sender, EventArgs e)
        {
            // External-devices dialog for the ROOMCONTROLLER entity, followed by the same reload
            // of termostat once the dialog closes.
            frmTermostatExternalDevices frmTermostatExternalDevices = new frmTermostatExternalDevices(this.termostat, ((int)myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.ROOMCONTROLLER));
            frmTermostatExternalDevices.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        #region Setpoints Synchronization

        /// <summary>
        /// Keeps comfort heat and comfort cool equal while the controller mode is heating-cooling:
        /// a new heat value is copied into the cool combo. In other modes the two setpoints are
        /// independent.
        /// </summary>
        private void cbTermostatSetPointComfortHeat_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The mode combo must hold a selected value. If it is null, ToString throws, and this
            // handler has no catch.
            if (Convert.ToInt32(this.cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == (int)(myDefs.TERMOSTAT_CONTROLLER_MODE.HEATINGCOOLING))
            {
                if (cbTermostatSetPointComfortCool.SelectedValue != cbTermostatSetPointComfortHeat.SelectedValue)
                {
                    cbTermostatSetPointComfortCool.SelectedValue = this.cbTermostatSetPointComfortHeat.SelectedValue;
                }
            }
        }

        /// <summary>
        /// Mirror of the heat handler: a new cool comfort value is copied into the heat combo.
        /// Assigning one combo raises the other's SelectedIndexChanged only when its selection
        /// actually changes, so the pair settles on the value the user picked.
        /// </summary>
        private void cbTermostatSetPointComfortCool_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (Convert.ToInt32(this.cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == (int)(myDefs.TERMOSTAT_CONTROLLER_MODE.HEATINGCOOLING))
            {
                if (cbTermostatSetPointComfortCool.SelectedValue != cbTermostatSetPointComfortHeat.SelectedValue)
                {
                    cbTermostatSetPointComfortHeat.SelectedValue = this.cbTermostatSetPointComfortCool.SelectedValue;
                }
            }
        }
        #endregion

    }
}
