/*
 * Shows, hides and moves the controls of the thermostat settings window so they match the options
 * picked on its radio buttons and combo boxes. Each radio or combo handler hands off to a helper
 * that reads the current choice and sets Visible on the controls that depend on it. The helpers
 * call one another in a chain: sensor status leads to the KNX broadcast choice, which leads to the
 * send-period choice, and the room controller on/off switch leads to the heating/cooling mode,
 * which shows, hides and restacks the side navigation buttons. Clicking a room-controller panel or
 * the external device button opens a modal dialog on the shared termostat object, and the form
 * reloads that object from myDefs.dbResidence when the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    public partial class FormThermostat : Form
    {
        /// <summary>
        /// Set once in the constructor and readonly after that, so it holds the same residence
        /// object for the life of the form.
        /// </summary>
        private readonly ResidanceInfo _residanceInfo;

        /// <summary>
        /// Controls that the helpers below switch on and off through Visible. For the navigation
        /// buttons they also change Location.
        /// </summary>
        private Panel panel3;
        private Panel panelTermostatParameters;
        private Button btnTermostatParametersStep;
        private Button btnTermostatParametersActual;
        private Button btnTermostatParametersSpecial;
        private Button btnTermostatParametersProcess;
        private Label lblTermostatParametersStep;
        private Label lblTermostatParametersActual;
        private Label lblTermostatParametersSpecial;
        private Label lblTermostatParametersProcess;
        private Panel panelTermostatGeneral;
        private Label lblTermostatGenerakRoomControllerModeAfterSelect;
        private ComboBox cbTermostatGenerakRoomControllerModeAfterSelect;
        private Button btnTermostatGenerakHeatingCoolingChangeOverDevice;
        private Label lblTermostatGenerakHeatingCoolingChangeOverDevice;
        private Label lblTermostatGenerakHeatingCoolingChangeOver;
        private Panel panelTermostatGenerakHeatingCoolingChangeOver;
        private RadioButton rbTermostatGenerakHeatingCoolingChangeOverObject;
        private RadioButton rbTermostatGenerakHeatingCoolingChangeOverAuto;
        private Button btnTermostatGeneralOperationCommandDevice;
        private Label lblTermostatGeneralOperationCommandDevice;
        private Label lblTermostatGenerakCommandValueObject;
        private Panel panelTermostatGenerakCommandValueObject;
        private RadioButton rbTermostatGenerakCommandValueObjectKnx;
        private RadioButton rbTermostatGenerakCommandValueObjectNone;
        private Label lblTermostatGenerakOperationModeAfterSelect;
        private ComboBox cbTermostatGenerakOperationModeAfterSelect;
        private Label lblTemperatureGeneralRoomControllerMode;
        private ComboBox cbTemperatureGeneralRoomControllerMode;
        private Panel panelTermostatRoomController;
        private Panel panelRoomControllerGeneralModes;
        private Label lblRoomControllerGeneralModesCaption;
        private Button btnRoomControllerGeneralModesHeat;
        private Button btnRoomControllerGeneralModesCool;
        private Panel panelRoomControllerSetPoint;
        private Label lblRoomControllerSetPointValue;
        private Button btnRoomControllerSetPointUp;
        private Label lblRoomControllerSetPointCaption;
        private Button btnRoomControllerSetPointDown;
        private Panel panelRoomControllerTermostatModes;
        private Label panelRoomControllerTermostatModesCaption;
        private Button btnRoomControllerTermostatModesNight;
        private Button btnRoomControllerTermostatModesStandby;
        private Button btnRoomControllerTermostatFrost;
        private Button btnRoomControllerTermostatModesConfort;
        private Panel panelRoomControllerRoomTemperature;
        private Label lblRoomControllerRoomTemperatureValue;
        private Label lblRoomControllerRoomTemperatureCaption;
        private Label lblRoomControllerCalcTempTime;
        private ComboBox cbRoomControllerCalcTempTime;
        private Label lblTemperatureRoomControllerStatus;
        private Panel panelTemperatureRoomControllerStatus;
        private RadioButton rbTermostatTempRoomControllerFunctionDisable;
        private RadioButton rbTermostatTempRoomControllerFunctionEnable;
        private Panel panelTermostatSetPoint;
        private Button btnSetPointModesStep;
        private Button btnSetPointModes;
        private Panel panelSetPointSelect;
        private CheckBox cbxSetPointSelectStep;
        private CheckBox cbxSetPointSelectActual;
        private Label lblSetPointModes;
        private Panel panelSetPointModes;
        private RadioButton rbSetPointModesObject;
        private RadioButton rbSetPointModesNone;
        private TextBox txtTermostatSetPointKnxAddress;
        private Label lblTermostatSetPointKnxAddress;
        private Label lblTermostatSetPointStepValue;
        private ComboBox cbTermostatSetPointStepValue;
        private Label lblTermostatSetPointSendPeriod;
        private NumericUpDown nudTermostatSetPointSendPeriod;
        private Label lblTermostatSetPointProtectCool;
        private Label lblTermostatSetPointProtectHeat;
        private Label lblTermostatSetPointNightCool;
        private Label lblTermostatSetPointNightHeat;
        private Label lblTermostatSetPointStandCool;
        private Label lblTermostatSetPointStandHeat;
        private Label lblTermostatSetPointComfortCool;
        private Label lblTermostatSetPointComfortHeat;
        private Label lblTemperatureSetPointPowerFail;
        private Panel panelTemperatureSetPointPowerFail;
        private RadioButton rbTermostatSetPointDefined;
        private RadioButton rbTermostatSetPointPrevious;
        private Label lblTemperatureSetPointNewMode;
        private Label lblTermostatSetPointManSetAdjMin;
        private Label lblTermostatSetPointManSetAdjMax;
        private ComboBox cbTermostatSetPointManSetAdjMin;
        private Panel panelTemperatureSetPointNewMode;
        private RadioButton rbTermostatSetPointKeep;
        private RadioButton rbTermostatSetPointReset;
        private ComboBox cbTermostatSetPointManSetAdjMax;
        private ComboBox cbTermostatSetPointSendType;
        private ComboBox cbTermostatSetPointProtectCool;
        private ComboBox cbTermostatSetPointProtectHeat;
        private ComboBox cbTermostatSetPointNightCool;
        private ComboBox cbTermostatSetPointNightHeat;
        private ComboBox cbTermostatSetPointStandCool;
        private ComboBox cbTermostatSetPointStandHeat;
        private ComboBox cbTermostatSetPointComfortCool;
        private ComboBox cbTermostatSetPointComfortHeat;
        private Label lblTermostatSetPointSendType;
        private Panel panelTermostatHeating;
        private Button btnTermostatHeatingCloseDevice;
        private Label lblTermostatHeatingCloseDevice;
        private Button btnTermostatHeatingOpenDevice;
        private Label lblTermostatHeatingOpenDevice;
        private Label lblTermostatHeatingHighThreshold;
        private Label lblTermostatHeatingLowThreshold;
        private ComboBox cbTermostatHeatingHighThreshold;
        private ComboBox cbTermostatHeatingLowThreshold;
        private Panel panelTermostatTemperatureSensor;
        private Label lblTemperatureSensorVisibility;
        private Panel panelTemperatureSensorVisibility;
        private RadioButton rbTemperatureSensorVisibilityDisable;
        private RadioButton rbTemperatureSensorVisibilityEnable;
        private Button btnRoomControllerExternalTermostatDevice;
        private Label lblRoomControllerExternalTermostatDevice;
        private Label lblRoomControllerTemperatureSensor;
        private ComboBox cbRoomControllerTemperatureSensor;
        private ComboBox cbTemperatureOffsetValue;
        private TextBox txtTermostatTemperatureOffsetValue;
        private Label lblTermostatTemperatureOffsetValue;
        private Label lblTemperatureOffsetValue;
        private Label lblTemperatureSensorKnxBroadcast;
        private Label lblTemperatureSensorStatus;
        private Panel panelTemperatureSensorKnxBroadcast;
        private RadioButton rbTemperatureSensorKnxBroadcastDisable;
        private RadioButton rbTemperatureSensorKnxBroadcastEnable;
        private Panel panelTemperatureSensorStatus;
        private RadioButton rbrbTemperatureSensorDisable;
        private RadioButton rbTemperatureSensorEnable;
        private NumericUpDown nudTemperatureSensorSendValuePeriod;
        private Label lblTemperatureSensorSendValuePeriod;
        private TextBox txtTemperatureSensorGroupAddress;
        private Label lblTemperatureSensorReadInterval;
        private Label lblTemperatureSensorSendValueType;
        private ComboBox cbTemperatureSensorReadInterval;
        private ComboBox cbTemperatureSensorSendValuePeriod;
        private Label lblTemperatureSensorGroupAddress;
        private Panel panelTermostatCooling;
        private Button btnTermostatCoolingCloseDevice;
        private Label lblTermostatCoolingCloseDevice;
        private Button btnTermostatCoolingHighThreshold;
        private Label lblTermostatCoolingOpenDevice;
        private Label lblTermostatCoolingHighThreshold;
        private Label lblTermostatCoolingLowThreshold;
        private ComboBox cbTermostatCoolingHighThreshold;
        private ComboBox cbTermostatCoolingLowThreshold;
        private BindingNavigator bindingNavigator2;
        private ToolStripButton backTermostat;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton saveTermostat;
        private TabControl tabControl1;
        private TabPage TabtermostatTemperatureSensor;
        private TabPage tabTermostatSetPoint;
        private TabPage tabTermostatGeneral;
        private TabPage tabTermostatCooling;
        private TabPage tabHeating;
        private TabPage tabRoomController;
        private TabPage tabParameters;
        private Label label1;
        private Label label3;
        private Label label2;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        /// <summary>
        /// Side navigation buttons. Only Heating, Cooling, SetPoint and Parameters are moved below,
        /// to slots 4 to 7, so General, TemperatureSensor and RoomController keep whatever position
        /// they already have.
        /// </summary>
        public Button btnTermostatTemperatureSensor;
        public Button btnTermostatRoomController;
        public Button btnTermostatParameters;
        public Button btnTermostatSetPoint;
        public Button btnTermostatCooling;
        public Button btnTermostatHeating;
        public Button btnTermostatGeneral;

        /// <summary>
        /// Seven navigation slots at x = 3, spaced 65 px apart from y = 5: slot 4 is at y = 200 and
        /// slot 7 at y = 395. ChangeTermostatRoomControllerStatus assigns slots 4 to 7 depending on
        /// the mode.
        /// </summary>
        private Point btnTermostatLocation1 = new Point(3, 5);
        private Point btnTermostatLocation2 = new Point(3, 70);
        private Point btnTermostatLocation3 = new Point(3, 135);
        private Point btnTermostatLocation4 = new Point(3, 200);
        private Point btnTermostatLocation5 = new Point(3, 265);
        private Point btnTermostatLocation6 = new Point(3, 330);
        private Point btnTermostatLocation7 = new Point(3, 395);

        /// <summary>
        /// A point of (5, 5) and a size of 880 by 530 pixels.
        /// </summary>
        private Point pTermostatLocation = new Point(5, 5);
        private Size pTermostatSize = new Size(880, 530);

        private Boolean termostatFunctionStatus = false;

        /// <summary>
        /// Stays 0 until ChangeTermostatRoomControllerStatus applies a mode. It then holds the mode
        /// value just handled: 1 for cooling only, 2 for heating only, 3 for both. Any other combo
        /// value leaves it unchanged.
        /// </summary>
        private int roomControllerType = 0;

        /// <summary>
        /// Rows 1 to 9 put labels at x = 25 and inputs at x = 250, starting at y = 15 and stepping
        /// 30 px, so row 9 is at y = 255.
        /// </summary>
        private Point controlLabelRow1 = new Point(25, 15);
        private Point controlObjectRow1 = new Point(250, 15);

        private Point controlLabelRow2 = new Point(25, 45);
        private Point controlObjectRow2 = new Point(250, 45);

        private Point controlLabelRow3 = new Point(25, 75);
        private Point controlObjectRow3 = new Point(250, 75);

        private Point controlLabelRow4 = new Point(25, 105);
        private Point controlObjectRow4 = new Point(250, 105);

        private Point controlLabelRow5 = new Point(25, 135);
        private Point controlObjectRow5 = new Point(250, 135);

        private Point controlLabelRow6 = new Point(25, 165);
        private Point controlObjectRow6 = new Point(250, 165);

        private Point controlLabelRow7 = new Point(25, 195);
        private Point controlObjectRow7 = new Point(250, 195);

        private Point controlLabelRow8 = new Point(25, 225);
        private Point controlObjectRow8 = new Point(250, 225);

        private Point controlLabelRow9 = new Point(25, 255);
        private Point controlObjectRow9 = new Point(250, 255);

        /// <summary>
        /// Rows 10 to 17 move to x = 7 and x = 281 and start at y = 295. They step mostly 30 px,
        /// except 355 to 380 (25 px) and 380 to 415 (35 px).
        /// </summary>
        private Point controlLabelRow10 = new Point(7, 295);
        private Point controlObjectRow10 = new Point(281, 295);

        private Point controlLabelRow11 = new Point(7, 325);
        private Point controlObjectRow11 = new Point(281, 325);

        private Point controlLabelRow12 = new Point(7, 355);
        private Point controlObjectRow12 = new Point(281, 355);

        private Point controlLabelRow13 = new Point(7, 380);
        private Point controlObjectRow13 = new Point(281, 380);

        private Point controlLabelRow14 = new Point(7, 415);
        private Point controlObjectRow14 = new Point(281, 415);

        private Point controlLabelRow15 = new Point(7, 445);
        private Point controlObjectRow15 = new Point(281, 445);

        private Point controlLabelRow16 = new Point(7, 475);
        private Point controlObjectRow16 = new Point(281, 475);

        private Point controlLabelRow17 = new Point(7, 505);
        private Point controlObjectRow17 = new Point(281, 505);

        /// <summary>
        /// An absolute file path kept as a plain string.
        /// </summary>
        private String tempOffsetFilePath = "/smarthome/config/TempOffset.cfg";

        /// <summary>
        /// One thermostat object for the whole form. Every dialog opened from a panel click
        /// receives this same instance, and the object is reloaded from the database after each
        /// dialog closes.
        /// </summary>
        private cTermostat termostat = new cTermostat();

        private IContainer components = null;

        public FormThermostat(ResidanceInfo residanceInfo)
        {
            // The residence info is stored before InitializeComponent runs, so it is already set
            // for anything the designer setup triggers.
            _residanceInfo = residanceInfo;
            InitializeComponent();
        }

        /// <summary>
        /// Fires whenever the send-period combo changes. It only re-evaluates whether the period
        /// input should be visible.
        /// </summary>
        private void cbTermostatSensorSendValuePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnChangeSensor();
        }

        /// <summary>
        /// Shows the send-period label and number box only when the combo's SelectedValue is 2 or
        /// 3; any other value hides them. For example, value 3 gives Visible = true, value 1 gives
        /// false. This does not look at the broadcast setting, so callers that must keep these
        /// controls hidden have to set them afterward.
        /// </summary>
        private void OnChangeSensor()
        {
            try
            {
                // SelectedValue is turned into text and then into an int. A null value (no
                // selection) or non-numeric text throws, and the catch then leaves visibility
                // exactly as it was.
                if (Convert.ToInt32(cbTemperatureSensorSendValuePeriod.SelectedValue.ToString()) == 2 ||
                    Convert.ToInt32(cbTemperatureSensorSendValuePeriod.SelectedValue.ToString()) == 3)
                {
                    lblTemperatureSensorSendValuePeriod.Visible = true;
                    nudTemperatureSensorSendValuePeriod.Visible = true;
                }
                else
                {
                    lblTemperatureSensorSendValuePeriod.Visible = false;
                    nudTemperatureSensorSendValuePeriod.Visible = false;
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Syncs the broadcast sub-controls with whichever broadcast radio is checked. It calls
        /// OnChangeSensor first so that the disable branch can then force the period controls
        /// hidden regardless of the period value. Changing this order would let a period value of 2
        /// or 3 show the period input while broadcasting is off.
        /// </summary>
        private void OnChangeTemperatureSensorKnxBroadcastStatus()
        {
            OnChangeSensor();
            // Scans the panel for the checked radio button and compares it by Name. If no radio in
            // the panel is checked, nothing changes.
            foreach (var control in panelTemperatureSensorKnxBroadcast.Controls)
            {
                var rb = control as RadioButton;
                if (rb != null && rb.Checked)
                {
                    if (rb.Name == rbTemperatureSensorKnxBroadcastEnable.Name)
                    {
                        // When broadcasting is on, the send type, read interval and group address
                        // controls are shown. The period input keeps whatever OnChangeSensor just
                        // decided.
                        lblTemperatureSensorSendValueType.Visible = true;
                        cbTemperatureSensorSendValuePeriod.Visible = true;
                        lblTemperatureSensorReadInterval.Visible = true;
                        cbTemperatureSensorReadInterval.Visible = true;
                        lblTemperatureSensorGroupAddress.Visible = true;
                        txtTemperatureSensorGroupAddress.Visible = true;
                    }
                    else
                    {
                        // When broadcasting is off, every broadcast control is hidden, including
                        // the period pair. This overrides whatever OnChangeSensor just set.
                        lblTemperatureSensorSendValueType.Visible = false;
                        cbTemperatureSensorSendValuePeriod.Visible = false;
                        lblTemperatureSensorReadInterval.Visible = false;
                        cbTemperatureSensorReadInterval.Visible = false;
                        lblTemperatureSensorGroupAddress.Visible = false;
                        txtTemperatureSensorGroupAddress.Visible = false;
                        lblTemperatureSensorSendValuePeriod.Visible = false;
                        nudTemperatureSensorSendValuePeriod.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Switching between the two broadcast radios fires CheckedChanged on both, one losing its
        /// check and one gaining it. The helper therefore runs twice, and since it reads the
        /// current state each time, both runs end the same way.
        /// </summary>
        private void rbTemperatureSensorKnxBroadcastEnable_CheckedChanged(object sender, EventArgs e)
        {
            OnChangeTemperatureSensorKnxBroadcastStatus();
        }

        private void rbTemperatureSensorKnxBroadcastDisable_CheckedChanged(object sender, EventArgs e)
        {
            OnChangeTemperatureSensorKnxBroadcastStatus();
        }

        /// <summary>
        /// Like the broadcast pair, both function radios fire on a switch and both route to the
        /// same state-reading helper.
        /// </summary>
        private void rbTermostatTempRoomControllerFunctionEnable_CheckedChanged(object sender, EventArgs e)
        {
            ChangeTermostatFunctionStatus();
        }

        private void rbTermostatTempRoomControllerFunctionDisable_CheckedChanged(object sender, EventArgs e)
        {
            ChangeTermostatFunctionStatus();
        }

        /// <summary>
        /// Turns the room controller feature on or off. On shows all five section navigation
        /// buttons and the four room-controller panels. Off hides them all.
        /// </summary>
        private void ChangeTermostatFunctionStatus()
        {
            foreach (var control in panelTemperatureRoomControllerStatus.Controls)
            {
                var rb = control as RadioButton;
                if (rb != null && rb.Checked)
                {
                    if (rb.Name == rbTermostatTempRoomControllerFunctionEnable.Name)
                    {
                        // All five buttons are made visible first. The call below then hides
                        // heating or cooling according to the mode combo and moves the remaining
                        // buttons into their slots, so these two steps must stay in this order.
                        btnTermostatGeneral.Visible = true;
                        btnTermostatCooling.Visible = true;
                        btnTermostatHeating.Visible = true;
                        btnTermostatSetPoint.Visible = true;
                        btnTermostatParameters.Visible = true;
                        lblRoomControllerCalcTempTime.Visible = true;
                        cbRoomControllerCalcTempTime.Visible = true;
                        panelRoomControllerGeneralModes.Visible = true;
                        panelRoomControllerRoomTemperature.Visible = true;
                        panelRoomControllerSetPoint.Visible = true;
                        panelRoomControllerTermostatModes.Visible = true;
                        ChangeTermostatRoomControllerStatus();
                    }
                    else
                    {
                        btnTermostatGeneral.Visible = false;
                        btnTermostatCooling.Visible = false;
                        btnTermostatHeating.Visible = false;
                        btnTermostatSetPoint.Visible = false;
                        btnTermostatParameters.Visible = false;

                        lblRoomControllerCalcTempTime.Visible = false;
                        cbRoomControllerCalcTempTime.Visible = false;
                        panelRoomControllerGeneralModes.Visible = false;
                        panelRoomControllerRoomTemperature.Visible = false;
                        panelRoomControllerSetPoint.Visible = false;
                        panelRoomControllerTermostatModes.Visible = false;
                        // With the feature off, ChangeTermostatRoomControllerStatus does nothing
                        // because its whole body depends on the enable radio being checked. This
                        // call has no effect here, and the buttons stay hidden.
                        ChangeTermostatRoomControllerStatus();
                    }
                }
            }
        }

        private void cbRoomControllerTemperatureSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeRoomControllerTemperatureSensor();
        }

        /// <summary>
        /// Reads the room controller's sensor source. Value 1 hides the external thermostat device
        /// label and button, and value 2 shows them. Any other value leaves them as they are, and a
        /// null or non-numeric value is swallowed by the catch.
        /// </summary>
        private void ChangeRoomControllerTemperatureSensor()
        {
            try
            {
                if (Convert.ToInt32(cbRoomControllerTemperatureSensor.SelectedValue.ToString()) == 1)
                {
                    lblRoomControllerExternalTermostatDevice.Visible = false;
                    btnRoomControllerExternalTermostatDevice.Visible = false;
                }
                else if (Convert.ToInt32(cbRoomControllerTemperatureSensor.SelectedValue.ToString()) == 2)
                {
                    lblRoomControllerExternalTermostatDevice.Visible = true;
                    btnRoomControllerExternalTermostatDevice.Visible = true;
                }
            }
            catch (Exception e)
            {

            }

        }

        /// <summary>
        /// Top of the chain. It applies the sensor on/off choice to the whole sensor section and,
        /// when the sensor is off, also forces the room controller feature off.
        /// </summary>
        private void onChangeTemperatureSensor()
        {
            foreach (var control in panelTemperatureSensorStatus.Controls)
            {
                var rb = control as RadioButton;
                if (rb != null && rb.Checked)
                {
                    if (rb.Name == rbTemperatureSensorEnable.Name)
                    {
                        // Enabling first shows every broadcast sub-control unconditionally. The
                        // broadcast helper called next then narrows them to the current broadcast
                        // choice.
                        lblTemperatureSensorKnxBroadcast.Visible = true;
                        panelTemperatureSensorKnxBroadcast.Visible = true;

                        lblTemperatureSensorSendValueType.Visible = true;
                        cbTemperatureSensorSendValuePeriod.Visible = true;
                        lblTemperatureSensorReadInterval.Visible = true;
                        cbTemperatureSensorReadInterval.Visible = true;
                        lblTemperatureSensorGroupAddress.Visible = true;
                        txtTemperatureSensorGroupAddress.Visible = true;

                        lblTemperatureOffsetValue.Visible = true;
                        cbTemperatureOffsetValue.Visible = true;
                        OnChangeTemperatureSensorKnxBroadcastStatus();

                        lblRoomControllerTemperatureSensor.Visible = true;
                        cbRoomControllerTemperatureSensor.Visible = true;
                        btnTermostatRoomController.Visible = true;

                        lblTemperatureSensorVisibility.Visible = true;
                        panelTemperatureSensorVisibility.Visible = true;
                        // Runs the period rule again and then sets the external device controls
                        // from the current sensor-source combo value, so both match the current
                        // selections.
                        OnChangeSensor();
                        ChangeRoomControllerTemperatureSensor();
                    }
                    else
                    {
                        lblTemperatureSensorKnxBroadcast.Visible = false;
                        panelTemperatureSensorKnxBroadcast.Visible = false;

                        lblTemperatureSensorSendValueType.Visible = false;
                        cbTemperatureSensorSendValuePeriod.Visible = false;
                        lblTemperatureSensorReadInterval.Visible = false;
                        cbTemperatureSensorReadInterval.Visible = false;
                        lblTemperatureSensorGroupAddress.Visible = false;
                        txtTemperatureSensorGroupAddress.Visible = false;

                        lblTemperatureOffsetValue.Visible = false;
                        cbTemperatureOffsetValue.Visible = false;

                        lblRoomControllerTemperatureSensor.Visible = false;
                        cbRoomControllerTemperatureSensor.Visible = false;

                        lblTemperatureSensorSendValuePeriod.Visible = false;
                        nudTemperatureSensorSendValuePeriod.Visible = false;

                        btnTermostatRoomController.Visible = false;

                        lblTemperatureSensorVisibility.Visible = false;
                        panelTemperatureSensorVisibility.Visible = false;
                        // Setting Checked fires the disable radio's CheckedChanged only if its
                        // value actually changes. The explicit call below makes the room
                        // controller hide its controls even when the radio was already checked.
                        rbTermostatTempRoomControllerFunctionDisable.Checked = true;

                        ChangeTermostatFunctionStatus();

                        // This can show the external device controls if the sensor-source combo
                        // holds 2. That is why the two lines after it hide them again, and they
                        // must stay after this call.
                        ChangeRoomControllerTemperatureSensor();
                        btnRoomControllerExternalTermostatDevice.Visible = false;
                        lblRoomControllerExternalTermostatDevice.Visible = false;

                    }
                }
            }
        }

        /// <summary>
        /// Both sensor radios fire when the selection moves between them, and both route to the
        /// same helper.
        /// </summary>
        private void rbTemperatureSensorEnable_CheckedChanged(object sender, EventArgs e)
        {
            onChangeTemperatureSensor();
        }

        private void rbrbTemperatureSensorDisable_CheckedChanged(object sender, EventArgs e)
        {
            onChangeTemperatureSensor();
        }

        /// <summary>
        /// Opens the dialog modally with the shared termostat and the value 4 (room temperature
        /// panel). Setpoint, thermostat modes and general modes pass 3, 2 and 1 below. ShowDialog
        /// blocks until the dialog closes, and only then is the termostat reloaded from the
        /// database so the form sees what the dialog saved.
        /// </summary>
        private void panelRoomControllerRoomTemperature_Click(object sender, EventArgs e)
        {
            frmTermostatClickVisiLang frmTermostatClickVisiLang = new frmTermostatClickVisiLang(termostat, 4);
            frmTermostatClickVisiLang.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void panelRoomControllerSetPoint_Click(object sender, EventArgs e)
        {
            frmTermostatClickVisiLang frmTermostatClickVisiLang = new frmTermostatClickVisiLang(termostat, 3);
            frmTermostatClickVisiLang.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void panelRoomControllerTermostatModes_Click(object sender, EventArgs e)
        {
            frmTermostatClickVisiLang frmTermostatClickVisiLang = new frmTermostatClickVisiLang(termostat, 2);
            frmTermostatClickVisiLang.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        private void panelRoomControllerGeneralModes_Click(object sender, EventArgs e)
        {
            frmTermostatClickVisiLang frmTermostatClickVisiLang = new frmTermostatClickVisiLang(termostat, 1);
            frmTermostatClickVisiLang.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        /// <summary>
        /// Same modal pattern as the panel clicks, using the external devices dialog and the value
        /// 100, followed by a reload of the termostat from myDefs.dbResidence.
        /// </summary>
        private void btnRoomControllerExternalTermostatDevice_Click(object sender, EventArgs e)
        {
            frmTermostatExternalDevices frmTermostatExternalDevices = new frmTermostatExternalDevices(termostat, 100);
            frmTermostatExternalDevices.ShowDialog();
            termostat.LoadTermostat(myDefs.dbResidence);
        }

        /// <summary>
        /// Every change of the mode combo re-applies the button layout and the options on the
        /// General section.
        /// </summary>
        private void cbTemperatureGeneralRoomControllerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTermostatRoomControllerStatus();
        }

        /// <summary>
        /// Applies the heating/cooling mode, but only while the room controller feature is enabled.
        /// Mode 2 keeps heating and hides cooling, mode 1 does the reverse, and mode 3 keeps both.
        /// The visible buttons are restacked into slots 4 onward with no gaps, and the General
        /// section's change-over and command options are hidden for modes 1 and 2. Any other value,
        /// or a SelectedValue that cannot be parsed, changes nothing.
        /// </summary>
        private void ChangeTermostatRoomControllerStatus()
        {
            try
            {
                if (rbTermostatTempRoomControllerFunctionEnable.Checked)
                {
                    if (Convert.ToInt32(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == 2)
                    {
                        btnTermostatCooling.Visible = false;
                        btnTermostatHeating.Visible = true;
                        // Heating-only layout: Heating at slot 4 (y = 200), SetPoint at slot 5
                        // (265), Parameters at slot 6 (330). The cooling button is hidden, so no
                        // gap is left.
                        btnTermostatHeating.Location = btnTermostatLocation4;
                        btnTermostatSetPoint.Location = btnTermostatLocation5;
                        btnTermostatParameters.Location = btnTermostatLocation6;
                        roomControllerType = 2;

                        lblTermostatGenerakCommandValueObject.Visible = false;
                        panelTermostatGenerakCommandValueObject.Visible = false;
                        lblTermostatGenerakHeatingCoolingChangeOver.Visible = false;
                        panelTermostatGenerakHeatingCoolingChangeOver.Visible = false;
                        lblTermostatGeneralOperationCommandDevice.Visible = false;
                        btnTermostatGeneralOperationCommandDevice.Visible = false;
                        lblTermostatGenerakHeatingCoolingChangeOverDevice.Visible = false;
                        btnTermostatGenerakHeatingCoolingChangeOverDevice.Visible = false;
                        lblTermostatGenerakRoomControllerModeAfterSelect.Visible = false;
                        cbTermostatGenerakRoomControllerModeAfterSelect.Visible = false;
                    }
                    else if (Convert.ToInt32(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == 1)
                    {
                        btnTermostatHeating.Visible = false;
                        btnTermostatCooling.Visible = true;
                        // Cooling-only layout mirrors the heating one, with Cooling taking slot 4.
                        btnTermostatCooling.Location = btnTermostatLocation4;
                        btnTermostatSetPoint.Location = btnTermostatLocation5;
                        btnTermostatParameters.Location = btnTermostatLocation6;
                        roomControllerType = 1;

                        lblTermostatGenerakCommandValueObject.Visible = false;
                        panelTermostatGenerakCommandValueObject.Visible = false;
                        lblTermostatGenerakHeatingCoolingChangeOver.Visible = false;
                        panelTermostatGenerakHeatingCoolingChangeOver.Visible = false;
                        lblTermostatGeneralOperationCommandDevice.Visible = false;
                        btnTermostatGeneralOperationCommandDevice.Visible = false;
                        lblTermostatGenerakHeatingCoolingChangeOverDevice.Visible = false;
                        btnTermostatGenerakHeatingCoolingChangeOverDevice.Visible = false;
                        lblTermostatGenerakRoomControllerModeAfterSelect.Visible = false;
                        cbTermostatGenerakRoomControllerModeAfterSelect.Visible = false;
                    }
                    else if (Convert.ToInt32(cbTemperatureGeneralRoomControllerMode.SelectedValue.ToString()) == 3)
                    {
                        btnTermostatHeating.Visible = true;
                        btnTermostatCooling.Visible = true;
                        // With both modes active, Heating takes slot 4 and Cooling slot 5, which
                        // pushes SetPoint to slot 6 (y = 330) and Parameters to slot 7 (y = 395).
                        btnTermostatHeating.Location = btnTermostatLocation4;
                        btnTermostatCooling.Location = btnTermostatLocation5;
                        btnTermostatSetPoint.Location = btnTermostatLocation6;
                        btnTermostatParameters.Location = btnTermostatLocation7;
                        roomControllerType = 3;

                        lblTermostatGenerakCommandValueObject.Visible = true;
                        panelTermostatGenerakCommandValueObject.Visible = true;
                        lblTermostatGenerakHeatingCoolingChangeOver.Visible = true;
                        panelTermostatGenerakHeatingCoolingChangeOver.Visible = true;
                        lblTermostatGenerakRoomControllerModeAfterSelect.Visible = true;
                        cbTermostatGenerakRoomControllerModeAfterSelect.Visible = true;
                        // Only the captions and radio panels are shown directly here. Reacting to
                        // the command-value and change-over choices is left to these two helpers.
                        changeTermostatCommandValueObject();
                        changeTermostatGeneralHeatingCoolingChangeOver();
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Both command-value radios fire on a switch and both go through the same helper.
        /// </summary>
        private void rbTermostatGenerakCommandValueObjectNone_CheckedChanged(object sender, EventArgs e)
        {
            changeTermostatCommandValueObject();
        }

        private void rbTermostatGenerakCommandValueObjectKnx_CheckedChanged(object sender, EventArgs e)
        {
            changeTermostatCommandValueObject();
        }

        /// <summary>
        /// Any reaction to the None/Knx command-value choice goes through loadParameters.
        /// </summary>
        private void changeTermostatCommandValueObject()
        {
            loadParameters();
        }

        /// <summary>
        /// Both change-over radios, Auto and Object, route to the same helper, which runs once per
        /// radio whose checked state changes.
        /// </summary>
        private void rbTermostatGenerakHeatingCoolingChangeOverAuto_CheckedChanged(object sender, EventArgs e)
        {
            changeTermostatGeneralHeatingCoolingChangeOver();
        }

        private void rbTermostatGenerakHeatingCoolingChangeOverObject_CheckedChanged(object sender, EventArgs e)
        {
            changeTermostatGeneralHeatingCoolingChangeOver();
        }
    }
}
