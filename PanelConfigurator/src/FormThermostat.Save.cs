/*
 * Saves the thermostat settings edited on this form into the residence SQLite database. It also
 * opens the modal editors for the thermostat's device lists and on-panel labels. The save handler
 * clears the thermostat's stored data, then writes each applicable setting through one command
 * bound to a single transaction. Each write is paired with a call to the matching setter on the
 * shared termostat object, using the same value. Radio buttons and combo boxes decide which blocks
 * are written: sensor source, KNX broadcast, room-controller function and operating mode each gate
 * a block. The other handlers open a dialog bound to termostat and reload termostat from the
 * database once it closes.
 */
using SelleZa.Forms;
using Renci.SshNet;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using SelleZa;
using PanelConfigurator.Langs;
using ListView = System.Windows.Forms.ListView;
using TextBox = System.Windows.Forms.TextBox;
using Microsoft.Win32;

namespace PanelConfigurator
{
    public partial class FormThermostat : Form
    {
        /// <summary>
        /// Runs the whole save as one transaction. Every delete and parameter write goes through
        /// newCmd, which is bound to trans. Commit runs only after SaveDefaults, and FillTermostat
        /// follows it. If any step throws, control jumps to the catch, the uncommitted transaction
        /// is disposed and the exception message is shown.
        /// </summary>
        private void saveTermostat_Click_1(object sender, EventArgs e)
        { SQLiteConnection conn = null;
				SQLiteTransaction trans = null;
          try
            {
				// A new connection object is built from the shared connection's string. The
				// transaction below is opened and closed on this connection only.
				conn = new SQLiteConnection(myDefs.dbResidence.getConnection().ConnectionString);
				SQLiteCommand newCmd = null;
				conn.Open();
				trans = conn.BeginTransaction();
				newCmd = conn.CreateCommand();
				// Binding the transaction to the command matters: every termostat and dbResidence
				// call below receives newCmd, so all their writes join trans and commit or fail
				// together.
				newCmd.Transaction = trans;

				// Called before any write, on the same transaction. A setting whose branch is
				// skipped below is not written again by this handler.
				termostat.clearAllData(newCmd);

				// Visibility is stored as "1" when the radio button is checked and "0" otherwise.
				// The same text goes to the setter and to the database.
				if (rbTemperatureSensorVisibilityEnable.Checked)
				{
                    termostat.setGeneralRoomTemperatureVisibility(1.ToString());
                    termostat.SaveGeneralRoomTemperatureVisibility(newCmd, 1.ToString());
				}
				else//işaretsiz
				{
                    termostat.setGeneralRoomTemperatureVisibility(0.ToString());
                    termostat.SaveGeneralRoomTemperatureVisibility(newCmd, 0.ToString());

				}
				// Written unconditionally and without a matching setter call: "1" when the KNX
				// option is checked, otherwise "0".
				termostat.saveParameter(newCmd, "IsCommandValueObjectKNX", rbTermostatGenerakCommandValueObjectKnx.Checked?"1":"0");

                // The sensor, KNX and room-controller blocks are saved only when the temperature
                // sensor is enabled. Otherwise the else branch at the end writes only the disabled
                // flags.
                if (rbTemperatureSensorEnable.Checked)
				{
                    termostat.setTemperatureSourceEnable(1.ToString());
					termostat.saveParameter(newCmd, TermostatReferances.TEMPERATURE_SOURCE_ENABLE, 1.ToString());
					// SelectedValue is parsed as a double using the current culture. A null
					// SelectedValue or unparsable text throws here, and the catch then aborts the
					// whole save.
					termostat.setSensorSourceOffset(Convert.ToDouble(cbTemperatureOffsetValue.SelectedValue.ToString()));
					termostat.saveParameter(newCmd, TermostatReferances.TEMPERATURE_SOURCE_OFFSET, Convert.ToDouble(cbTemperatureOffsetValue.SelectedValue.ToString()));
					// KNX send settings are written only when broadcasting is enabled. The else
					// branch stores just SEND_TEMPERATURE_SENSOR_TO_KNX as "0" and leaves
					// oscillation, type, interval and address unwritten.
					if (rbTemperatureSensorKnxBroadcastEnable.Checked)
					{
						termostat.setTemperatureSensorKNXSendOscillation(Convert.ToDouble(cbTemperatureSensorReadInterval.SelectedValue.ToString()));
						termostat.saveParameter(newCmd, TermostatReferances.TEMPERATURE_SENSOR_KNX_SEND_OSCILLATION, Convert.ToDouble(cbTemperatureSensorReadInterval.SelectedValue.ToString()));

						termostat.setTemperatureSensorKNXSendType(cbTemperatureSensorSendValuePeriod.SelectedValue.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.TEMPERATURE_SENSOR_KNX_SEND_TYPE, cbTemperatureSensorSendValuePeriod.SelectedValue.ToString());

						// Reads back the send type set two lines above, so this check depends on
						// that order. For any type other than send-on-oscillation, the numeric
						// up-down value is saved as text, e.g. 30 becomes "30".
						if (Convert.ToInt32(termostat.GetTemperatureSensorKNXSendType()) != (int)TermostatReferances.TemperatureSensorKNXSendType.TEMPERATURE_SENSOR_KNX_SEND_ON_OSCILLATION)
						{
							termostat.setTemperatureSensorKNXSendTimeInterval(nudTemperatureSensorSendValuePeriod.Value.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.TEMPERATURE_SENSOR_KNX_SEND_TIME_INTERVAL, nudTemperatureSensorSendValuePeriod.Value.ToString());
						}
						// The group address text is converted by myFunc.getAdressDeBi, once for
						// the setter and once more for the stored value.
						termostat.setTemperatureSensorKNXAddress(myFunc.getAdressDeBi(txtTemperatureSensorGroupAddress.Text));
						termostat.saveParameter(newCmd, TermostatReferances.TEMPERATURE_SENSOR_KNX_ADDRESS, myFunc.getAdressDeBi(txtTemperatureSensorGroupAddress.Text));
                        termostat.setSendTemperatureSensorToKNX(1.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.SEND_TEMPERATURE_SENSOR_TO_KNX, 1.ToString());
					}
					else
					{
						termostat.setSendTemperatureSensorToKNX(0.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.SEND_TEMPERATURE_SENSOR_TO_KNX, 0.ToString());
					}



					// When the physical sensor is the chosen source, the stored source device id
					// parameter is deleted. If termostat still holds a non-empty id, that device
					// is also deleted through the same command. The id must parse as an integer,
					// or Convert.ToInt32 throws and the save is aborted.
					if (Convert.ToInt32(cbRoomControllerTemperatureSensor.SelectedValue.ToString()) == (int)TermostatReferances.SensorSourceDevice.SENSOR_SOURCE_DEVICE_PHYSICAL_TEMP_SENSOR)
					{
						termostat.DeleteParameter(newCmd, TermostatReferances.SENSOR_SOURCE_DEVICE_ID);
						if (termostat.GetSensorSourceDeviceId() != "")
						{
							myDefs.dbResidence.DeviceDelete(newCmd, Convert.ToInt32(termostat.GetSensorSourceDeviceId()));
						}
					}

					// The source type is written for every source choice, after the deletion
					// above.
					termostat.setSensorSourceType(cbRoomControllerTemperatureSensor.SelectedValue.ToString());
					termostat.saveParameter(newCmd, TermostatReferances.SENSOR_SOURCE_TYPE, cbRoomControllerTemperatureSensor.SelectedValue.ToString());

					// The interval text is stored with a "WI" prefix, e.g. an entry of 5 is saved
					// as "WI5".
					termostat.setSensorTemperatureInterval("WI" + txtTermostatTemperatureOffsetValue.Text);
					termostat.saveParameter(newCmd, TermostatReferances.SENSOR_TEMPERATURE_INTERVAL, "WI" + txtTermostatTemperatureOffsetValue.Text);

					// Mode, setpoint and threshold keys are saved only with the room-controller
					// function enabled. The else branch clears devices and stores the flag as "0".
					if (rbTermostatTempRoomControllerFunctionEnable.Checked == true) //// Room Controller
					{
						termostat.setThermostatRoomController(1.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.THERMOSTAT_ROOM_CONTROLLER, 1.ToString());

						termostat.setSensorSourceReadTime(cbRoomControllerCalcTempTime.SelectedValue.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.SENSOR_SOURCE_READ_TIME, cbRoomControllerCalcTempTime.SelectedValue.ToString());

						termostat.setOperationModeType(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.OPERATION_MODE_TYPE, cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString());

						termostat.setSpecialModeAfterReset(cbTermostatGenerakOperationModeAfterSelect.SelectedValue.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.SPECIAL_MODE_AFTER_RESET, cbTermostatGenerakOperationModeAfterSelect.SelectedValue.ToString());


						// The operation mode after reset is set and written only when change-over
						// by object is selected. With automatic change-over, termostat keeps its
						// earlier value, which the check further down still reads.
						if (rbTermostatGenerakHeatingCoolingChangeOverObject.Checked)
						{
							termostat.setOperationModeAfterReset(cbTermostatGenerakRoomControllerModeAfterSelect.SelectedValue.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.OPERATION_MODE_AFTER_RESET, cbTermostatGenerakRoomControllerModeAfterSelect.SelectedValue.ToString());
						}

						// Change-over type is 1 for automatic and 2 for any other state of the
						// radio buttons.
						if (rbTermostatGenerakHeatingCoolingChangeOverAuto.Checked)
						{
                            termostat.setHeatingCoolingChangeOverType(1.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.HEATING_COOLING_CHANGE_OVER_TYPE, 1.ToString());
						}
						else
						{
                            termostat.setHeatingCoolingChangeOverType(2.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.HEATING_COOLING_CHANGE_OVER_TYPE, 2.ToString());
						}
                        // Compares against the value just set from the special-mode combo. Only
                        // "1" writes SAVE_SPECIAL_MODE_STATE; other selections write nothing for
                        // this key.
                        if (termostat.getSpecialModeAfterReset()==1.ToString())
							{
                            termostat.setSaveSpecialModeState(1.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.SAVE_SPECIAL_MODE_STATE, 1.ToString());
						}
                        // Same rule for the operation mode. Because that value is set only in the
                        // change-over-by-object case, automatic change-over makes this read
                        // termostat's earlier value.
                        if (termostat.GetOperationModeAfterReset()==1.ToString())
							{
                            termostat.setSaveOperationModeState(1.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.SAVE_OPERATION_MODE_STATE, 1.ToString());

						}

						// A failure here is caught and ignored, so the save continues. The
						// send-type check below then reads whatever value termostat held before.
						try
						{
                            termostat.setSetPointSendTimeType(cbTermostatSetPointSendType.SelectedValue.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_SEND_TIME_TYPE, cbTermostatSetPointSendType.SelectedValue.ToString());
						}
						catch (Exception) { }

						// The send interval is stored for every type except on-value-changed. A
						// non-numeric type makes Convert.ToInt32 throw outside the inner try
						// blocks, which aborts the save.
						if (Convert.ToInt32(termostat.GetSetPointSendTimeType()) != (int)TermostatReferances.SetpointSendTimeType.SETPOINT_SEND_TIME_TYPE_ON_VALUE_CHANGED)
						{
							try
							{
                                termostat.setSetPointSendTimeInterval(nudTermostatSetPointSendPeriod.Value.ToString());
								termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_SEND_TIME_INTERVAL, nudTermostatSetPointSendPeriod.Value.ToString());
							}
							catch (Exception) { }
						}

						// Both setpoint options map the checked radio button to 1 and any other
						// state to 2.
						if (rbTermostatSetPointPrevious.Checked)
						{
                            termostat.setSetPointSaveType(1.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_SAVE_TYPE, 1.ToString());
						}
						else
						{
                            termostat.setSetPointSaveType(2.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_SAVE_TYPE, 2.ToString());
						}


						if (rbTermostatSetPointReset.Checked)
						{
                            termostat.setSetPointTypeAfterNewMode(1.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_TYPE_AFTER_NEW_MODE, 1.ToString());
						}
						else
						{
                            termostat.setSetPointTypeAfterNewMode(2.ToString());
							termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_TYPE_AFTER_NEW_MODE, 2.ToString());
						}

						// The increase and decrease steps come from the adjustment max and min
						// combos respectively and are stored as their text values.
						termostat.setSetPointStepIncreaseValue(cbTermostatSetPointManSetAdjMax.SelectedValue.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_STEP_INCREASE_VALUE, cbTermostatSetPointManSetAdjMax.SelectedValue.ToString());

						termostat.setSetPointStepDecreaseValue(cbTermostatSetPointManSetAdjMin.SelectedValue.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_STEP_DECREASE_VALUE, cbTermostatSetPointManSetAdjMin.SelectedValue.ToString());

						termostat.setSetPointSendKNXAddress(myFunc.getAdressDeBi(txtTermostatSetPointKnxAddress.Text));
						termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_SEND_KNX_ADDRESS, myFunc.getAdressDeBi(txtTermostatSetPointKnxAddress.Text));

						// The step value is parsed as a double with the current culture, like the
						// other numeric combos.
						termostat.setSetPointStepValue(Convert.ToDouble(cbTermostatSetPointStepValue.SelectedValue.ToString()));
						termostat.saveParameter(newCmd, TermostatReferances.SETPOINT_STEP_VALUE, Convert.ToDouble(cbTermostatSetPointStepValue.SelectedValue.ToString()));

						if (btnTermostatParametersProcess.Visible) { }


						if (btnTermostatParametersSpecial.Visible) { }

						if (btnTermostatParametersActual.Visible) { }


						if (btnTermostatParametersStep.Visible) { }

						// Only the heating, cooling and HVAC mode values write thresholds and
						// setpoints; any other value saves none of them. Heating writes the heat
						// thresholds and four heat setpoints. The heat comfort value then fills
						// the current, cool-current and heat-current setpoints, e.g. comfort 21
						// sets all three to 21.
						if (Convert.ToInt32(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == (int)TermostatReferances.OperationModeParameter.OPERATION_MODE_PARAMETER_HEATING)
						{
							termostat.setHeatHysteresisLowThreshold(Convert.ToDouble(cbTermostatHeatingLowThreshold.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_HYSTERESIS_LOW_THRESHOLD, Convert.ToDouble(cbTermostatHeatingLowThreshold.SelectedValue.ToString()));

							termostat.setHeatHysteresisHighThreshold(Convert.ToDouble(cbTermostatHeatingHighThreshold.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_HYSTERESIS_HIGH_THRESHOLD, Convert.ToDouble(cbTermostatHeatingHighThreshold.SelectedValue.ToString()));

							termostat.setHeatComfortSetPoint(Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_COMFORT_SET_POINT, Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));

							termostat.setHeatStandbySetPoint(Convert.ToDouble(cbTermostatSetPointStandHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_STANDBY_SET_POINT, Convert.ToDouble(cbTermostatSetPointStandHeat.SelectedValue.ToString()));

							termostat.setHeatEconomySetPoint(Convert.ToDouble(cbTermostatSetPointNightHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_ECONOMY_SET_POINT, Convert.ToDouble(cbTermostatSetPointNightHeat.SelectedValue.ToString()));

							termostat.setHeatProtectionSetPoint(Convert.ToDouble(cbTermostatSetPointProtectHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_PROTECTION_SET_POINT, Convert.ToDouble(cbTermostatSetPointProtectHeat.SelectedValue.ToString()));					


							// All three current setpoints reuse the heat comfort combo rather than
							// separate controls.
							termostat.setCurrentSetPointTemperature(Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.CURRENT_SETPOINT_TEMPERATURE, Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));

							termostat.setCoolCurrentSetPointTemperature(Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_CURRENT_SETPOINT_TEMPERATURE, Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));

							termostat.setHeatCurrentSetPointTemperature(Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_CURRENT_SETPOINT_TEMPERATURE, Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
						}
						else if (Convert.ToInt32(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == (int)TermostatReferances.OperationModeParameter.OPERATION_MODE_PARAMETER_COOLING)
						{

							// Cooling mirrors heating with the cooling combos. The cool comfort
							// value fills all three current setpoints, e.g. cool comfort 24 gives
							// 24 for current, cool-current and heat-current.
							termostat.setCoolHysteresisLowThreshold(Convert.ToDouble(cbTermostatCoolingLowThreshold.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_HYSTERESIS_LOW_THRESHOLD, Convert.ToDouble(cbTermostatCoolingLowThreshold.SelectedValue.ToString()));

							termostat.setCoolHysteresisHighThreshold(Convert.ToDouble(cbTermostatCoolingHighThreshold.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_HYSTERESIS_HIGH_THRESHOLD, Convert.ToDouble(cbTermostatCoolingHighThreshold.SelectedValue.ToString()));

							termostat.setCoolComfortSetPoint(Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_COMFORT_SET_POINT, Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));

							termostat.setCoolStandbySetPoint(Convert.ToDouble(cbTermostatSetPointStandCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_STANDBY_SET_POINT, Convert.ToDouble(cbTermostatSetPointStandCool.SelectedValue.ToString()));

							termostat.setCoolEconomySetPoint(Convert.ToDouble(cbTermostatSetPointNightCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_ECONOMY_SET_POINT, Convert.ToDouble(cbTermostatSetPointNightCool.SelectedValue.ToString()));

							termostat.setCoolProtectionSetPoint(Convert.ToDouble(cbTermostatSetPointProtectCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_PROTECTION_SET_POINT, Convert.ToDouble(cbTermostatSetPointProtectCool.SelectedValue.ToString()));
						

							termostat.setCurrentSetPointTemperature(Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.CURRENT_SETPOINT_TEMPERATURE, Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));



							termostat.setCoolCurrentSetPointTemperature(Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_CURRENT_SETPOINT_TEMPERATURE, Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));

							termostat.setHeatCurrentSetPointTemperature(Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_CURRENT_SETPOINT_TEMPERATURE, Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));
						}
						else if (Convert.ToInt32(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == (int)TermostatReferances.OperationModeParameter.OPERATION_MODE_PARAMETER_HVAC)
						{

							// HVAC stores both threshold pairs and both setpoint sets, but all
							// three current setpoints take the heat comfort value. For example,
							// heat comfort 21 and cool comfort 24 store 21 three times, and 24
							// only as COOL_COMFORT_SET_POINT.
							termostat.setHeatHysteresisLowThreshold(Convert.ToDouble(cbTermostatHeatingLowThreshold.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_HYSTERESIS_LOW_THRESHOLD, Convert.ToDouble(cbTermostatHeatingLowThreshold.SelectedValue.ToString()));

							termostat.setHeatHysteresisHighThreshold(Convert.ToDouble(cbTermostatHeatingHighThreshold.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_HYSTERESIS_HIGH_THRESHOLD, Convert.ToDouble(cbTermostatHeatingHighThreshold.SelectedValue.ToString()));



							termostat.setCoolHysteresisLowThreshold(Convert.ToDouble(cbTermostatCoolingLowThreshold.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_HYSTERESIS_LOW_THRESHOLD, Convert.ToDouble(cbTermostatCoolingLowThreshold.SelectedValue.ToString()));

							termostat.setCoolHysteresisHighThreshold(Convert.ToDouble(cbTermostatCoolingHighThreshold.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_HYSTERESIS_HIGH_THRESHOLD, Convert.ToDouble(cbTermostatCoolingHighThreshold.SelectedValue.ToString()));



							termostat.setHeatComfortSetPoint(Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_COMFORT_SET_POINT, Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));

							termostat.setHeatStandbySetPoint(Convert.ToDouble(cbTermostatSetPointStandHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_STANDBY_SET_POINT, Convert.ToDouble(cbTermostatSetPointStandHeat.SelectedValue.ToString()));

							termostat.setHeatEconomySetPoint(Convert.ToDouble(cbTermostatSetPointNightHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_ECONOMY_SET_POINT, Convert.ToDouble(cbTermostatSetPointNightHeat.SelectedValue.ToString()));

							termostat.setHeatProtectionSetPoint(Convert.ToDouble(cbTermostatSetPointProtectHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_PROTECTION_SET_POINT, Convert.ToDouble(cbTermostatSetPointProtectHeat.SelectedValue.ToString()));
							
							termostat.setCoolComfortSetPoint(Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_COMFORT_SET_POINT, Convert.ToDouble(cbTermostatSetPointComfortCool.SelectedValue.ToString()));

							termostat.setCoolStandbySetPoint(Convert.ToDouble(cbTermostatSetPointStandCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_STANDBY_SET_POINT, Convert.ToDouble(cbTermostatSetPointStandCool.SelectedValue.ToString()));

							termostat.setCoolEconomySetPoint(Convert.ToDouble(cbTermostatSetPointNightCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_ECONOMY_SET_POINT, Convert.ToDouble(cbTermostatSetPointNightCool.SelectedValue.ToString()));

							termostat.setCoolProtectionSetPoint(Convert.ToDouble(cbTermostatSetPointProtectCool.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_PROTECTION_SET_POINT, Convert.ToDouble(cbTermostatSetPointProtectCool.SelectedValue.ToString()));
							

							// Current setpoints in HVAC follow heating, the same as in the heating
							// branch.
							termostat.setCurrentSetPointTemperature(Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.CURRENT_SETPOINT_TEMPERATURE, Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));



							termostat.setCoolCurrentSetPointTemperature(Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.COOL_CURRENT_SETPOINT_TEMPERATURE, Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));

							termostat.setHeatCurrentSetPointTemperature(Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
							termostat.saveParameter(newCmd, TermostatReferances.HEAT_CURRENT_SETPOINT_TEMPERATURE, Convert.ToDouble(cbTermostatSetPointComfortHeat.SelectedValue.ToString()));
						}
					}
					else
					{

						// With the room-controller function off, assigned devices are cleared
						// through the same transaction and no mode or setpoint keys are written.
						termostat.ClearAllDevices(newCmd);

						termostat.setThermostatRoomController(0.ToString());
						termostat.saveParameter(newCmd, TermostatReferances.THERMOSTAT_ROOM_CONTROLLER, 0.ToString());



					}

				}
				else
				{
					// Sensor disabled: devices are cleared, and source-enable is stored as "0".
					// Visibility is written a second time as "0", whatever the visibility radio
					// button produced at the top of the method.
					termostat.ClearAllDevices(newCmd);

                    termostat.setGeneralRoomTemperatureVisibility(0.ToString());
                    termostat.SaveGeneralRoomTemperatureVisibility(newCmd, 0.ToString());

                    termostat.setTemperatureSourceEnable(0.ToString());
					termostat.saveParameter(newCmd, TermostatReferances.TEMPERATURE_SOURCE_ENABLE, 0.ToString());

				}

				// SaveDefaults runs last and inside the transaction, after every write above and
				// before Commit.
				termostat.SaveDefaults(newCmd);
				trans.Commit();
				conn.Close();
				// Runs only after a successful Commit. An exception here still reaches the catch,
				// even though the data is already committed.
				FillTermostat();

			}
			catch (Exception ex)
			{
				// Disposing the transaction without Commit discards its writes. Both trans and
				// conn are null-checked because the failure can come from opening the connection
				// or starting the transaction. Setter calls made before the failure are not
				// reverted, so termostat can differ from the database until it is reloaded.
				if (trans != null) trans.Dispose();
				if (conn != null) conn.Close();
				MessageBox.Show(ex.Message);
			}
		}

        /// <summary>
        /// Closes the form. Edits not yet saved through the save handler are not written.
        /// </summary>
        private void backTermostat_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtTemperatureOffsetValue_Click(object sender, EventArgs e)
        {
        }

        private void btnTermostatCoolingHighThreshold_Click_1(object sender, EventArgs e)
        {
            // Opens the cooling-on job editor for termostat. ShowDialog blocks until the editor
            // closes; then LoadTermostat reloads termostat from the residence database, so the
            // form's object holds what the dialog stored.
            frmTermostatJobs f = new frmTermostatJobs(termostat, myDefs.TERMOSTAT_JOBS_TYPE.COOLING_ON);
            f.itFormPanel1.Text = LanguageString.CoolOpenDevice;
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void txtTemperatureOffsetValue_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnTermostatCoolingCloseDevice_Click_1(object sender, EventArgs e)
        {
            // Same pattern for the cooling-off job list, with a localized caption from
            // LanguageString.
            frmTermostatJobs f = new frmTermostatJobs(termostat, myDefs.TERMOSTAT_JOBS_TYPE.COOLING_OFF);
            f.itFormPanel1.Text = LanguageString.FormThermostat_CoolCloseDevice;
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void cbTemperatureGeneralRoomControllerMode_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Re-runs ChangeTermostatRoomControllerStatus on each selection change of the mode
            // combo. The save handler uses this combo's SelectedValue to pick its threshold and
            // setpoint branch.
            ChangeTermostatRoomControllerStatus();
        }

        private void rbTermostatGenerakCommandValueObjectNone_CheckedChanged_1(object sender, EventArgs e)
        {
            // Both command-value radio buttons share one handler. CheckedChanged fires for the
            // button being checked and the one being unchecked, so it runs twice per switch.
            changeTermostatCommandValueObject();
        }

        private void rbTermostatGenerakCommandValueObjectKnx_CheckedChanged_1(object sender, EventArgs e)
        {
            // Same shared handler as the None option above.
            changeTermostatCommandValueObject();
        }

        private void rbTermostatGenerakHeatingCoolingChangeOverAuto_CheckedChanged_1(object sender, EventArgs e)
        {
            // Both change-over radio buttons share one handler, so it runs for each button whose
            // state changes.
            changeTermostatGeneralHeatingCoolingChangeOver();
        }

        private void rbTermostatGenerakHeatingCoolingChangeOverObject_CheckedChanged_1(object sender, EventArgs e)
        {
            // Same shared handler as the automatic option above.
            changeTermostatGeneralHeatingCoolingChangeOver();
        }

        private void btnTermostatParametersProcess_Click_1(object sender, EventArgs e)
        {
            // Opens the external-device editor for the process device job type, with a fixed
            // English caption in both Text and Tag. termostat is reloaded after the modal dialog
            // closes.
            frmTermostatExternalDevices f = new frmTermostatExternalDevices(termostat, (int)TermostatReferances.TermostatJobsType.OPERATION_MODE_PARAMETER_PROCESS_DEVICE);
            f.itFormPanel1.Text = "Room Controller Mode Device";
            f.itFormPanel1.Tag = "Room Controller Mode Device";
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatParametersSpecial_Click_1(object sender, EventArgs e)
        {
            // Same pattern for the special operating-mode device job type.
            frmTermostatExternalDevices f = new frmTermostatExternalDevices(termostat, (int)TermostatReferances.TermostatJobsType.OPERATION_MODE_PARAMETER_SPECIAL_DEVICE);
            f.itFormPanel1.Text = "Operating Mode Device";
            f.itFormPanel1.Tag = "Operating Mode Device";
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatParametersActual_Click_1(object sender, EventArgs e)
        {
            // Same pattern for the actual (manual set point) device job type.
            frmTermostatExternalDevices f = new frmTermostatExternalDevices(termostat, (int)TermostatReferances.TermostatJobsType.OPERATION_MODE_PARAMETER_ACTUAL_DEVICE);
            f.itFormPanel1.Text = "Manuel Set Point Device";
            f.itFormPanel1.Tag = "Manuel Set Point Device";
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnTermostatParametersStep_Click_1(object sender, EventArgs e)
        {
            // Same pattern for the set point step device job type.
            frmTermostatExternalDevices f = new frmTermostatExternalDevices(termostat, (int)TermostatReferances.TermostatJobsType.OPERATION_MODE_PARAMETER_STEP_DEVICE);
            f.itFormPanel1.Text = "Manuel SetPoint Step Device";
            f.itFormPanel1.Tag = "Manuel SetPoint Step Device";
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void lblRoomControllerRoomTemperatureCaption_Click(object sender, EventArgs e)
        {
            // Opens the visual-language editor for the room-temperature text, then reloads
            // termostat. The value label below opens the same editor type.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_TEMPERATURE_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void panelRoomControllerTermostatModesCaption_Click(object sender, EventArgs e)
        {
            // The modes caption and the four mode buttons below all open the modes language
            // editor.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_MODES_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void lblRoomControllerSetPointCaption_Click(object sender, EventArgs e)
        {
            // The set point caption, value label and both arrow buttons open the set point
            // language editor.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_SET_POINT_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void lblRoomControllerRoomTemperatureValue_Click(object sender, EventArgs e)
        {
            // Same editor type as the room-temperature caption above.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_TEMPERATURE_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void lblRoomControllerSetPointValue_Click(object sender, EventArgs e)
        {
            // Same editor type as the set point caption above.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_SET_POINT_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnRoomControllerSetPointDown_Click(object sender, EventArgs e)
        {
            // On this form the down arrow changes no value; it opens the set point language
            // editor.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_SET_POINT_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnRoomControllerSetPointUp_Click(object sender, EventArgs e)
        {
            // Like the down arrow, the up arrow opens the set point language editor.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_SET_POINT_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnRoomControllerGeneralModesCool_Click(object sender, EventArgs e)
        {
            // The cool and heat buttons and the general-modes caption open the general-modes
            // language editor.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_GENERAL_MODES_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnRoomControllerTermostatModesConfort_Click(object sender, EventArgs e)
        {
            // Opens the modes language editor, like the caption and the other mode buttons.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_MODES_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnRoomControllerTermostatModesStandby_Click(object sender, EventArgs e)
        {
            // Same modes editor as the comfort button above.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_MODES_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnRoomControllerTermostatModesNight_Click(object sender, EventArgs e)
        {
            // Same modes editor as the comfort button above.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_MODES_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnRoomControllerTermostatFrost_Click(object sender, EventArgs e)
        {
            // Same modes editor as the comfort button above.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_MODES_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void lblRoomControllerGeneralModesCaption_Click(object sender, EventArgs e)
        {
            // Same general-modes editor as the cool and heat buttons.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_GENERAL_MODES_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void btnRoomControllerGeneralModesHeat_Click(object sender, EventArgs e)
        {
            // Same general-modes editor as the cool button above.
            frmTermostatClickVisiLang f = new frmTermostatClickVisiLang(termostat, (int)TermostatReferances.TermostatVisualLanguageType.ROOM_CONTROLLER_GENERAL_MODES_VISUAL_LANGUAGE);
            f.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void panelRoomControllerRoomTemperature_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
