namespace PanelConfigurator {
    public partial class FormThermostat {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            panel3 = new System.Windows.Forms.Panel();
            btnTermostatRoomController = new System.Windows.Forms.Button();
            tabControl1 = new System.Windows.Forms.TabControl();
            TabtermostatTemperatureSensor = new System.Windows.Forms.TabPage();
            panelTermostatTemperatureSensor = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            lblTemperatureSensorVisibility = new System.Windows.Forms.Label();
            panelTemperatureSensorVisibility = new System.Windows.Forms.Panel();
            rbTemperatureSensorVisibilityDisable = new System.Windows.Forms.RadioButton();
            rbTemperatureSensorVisibilityEnable = new System.Windows.Forms.RadioButton();
            btnRoomControllerExternalTermostatDevice = new System.Windows.Forms.Button();
            lblRoomControllerExternalTermostatDevice = new System.Windows.Forms.Label();
            lblRoomControllerTemperatureSensor = new System.Windows.Forms.Label();
            cbRoomControllerTemperatureSensor = new System.Windows.Forms.ComboBox();
            cbTemperatureOffsetValue = new System.Windows.Forms.ComboBox();
            txtTermostatTemperatureOffsetValue = new System.Windows.Forms.TextBox();
            lblTermostatTemperatureOffsetValue = new System.Windows.Forms.Label();
            lblTemperatureOffsetValue = new System.Windows.Forms.Label();
            lblTemperatureSensorKnxBroadcast = new System.Windows.Forms.Label();
            lblTemperatureSensorStatus = new System.Windows.Forms.Label();
            panelTemperatureSensorKnxBroadcast = new System.Windows.Forms.Panel();
            rbTemperatureSensorKnxBroadcastDisable = new System.Windows.Forms.RadioButton();
            rbTemperatureSensorKnxBroadcastEnable = new System.Windows.Forms.RadioButton();
            panelTemperatureSensorStatus = new System.Windows.Forms.Panel();
            rbrbTemperatureSensorDisable = new System.Windows.Forms.RadioButton();
            rbTemperatureSensorEnable = new System.Windows.Forms.RadioButton();
            nudTemperatureSensorSendValuePeriod = new System.Windows.Forms.NumericUpDown();
            lblTemperatureSensorSendValuePeriod = new System.Windows.Forms.Label();
            txtTemperatureSensorGroupAddress = new System.Windows.Forms.TextBox();
            lblTemperatureSensorReadInterval = new System.Windows.Forms.Label();
            lblTemperatureSensorSendValueType = new System.Windows.Forms.Label();
            cbTemperatureSensorReadInterval = new System.Windows.Forms.ComboBox();
            cbTemperatureSensorSendValuePeriod = new System.Windows.Forms.ComboBox();
            lblTemperatureSensorGroupAddress = new System.Windows.Forms.Label();
            tabTermostatSetPoint = new System.Windows.Forms.TabPage();
            panelTermostatSetPoint = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            btnSetPointModesStep = new System.Windows.Forms.Button();
            btnSetPointModes = new System.Windows.Forms.Button();
            panelSetPointSelect = new System.Windows.Forms.Panel();
            cbxSetPointSelectStep = new System.Windows.Forms.CheckBox();
            cbxSetPointSelectActual = new System.Windows.Forms.CheckBox();
            lblSetPointModes = new System.Windows.Forms.Label();
            panelSetPointModes = new System.Windows.Forms.Panel();
            rbSetPointModesObject = new System.Windows.Forms.RadioButton();
            rbSetPointModesNone = new System.Windows.Forms.RadioButton();
            txtTermostatSetPointKnxAddress = new System.Windows.Forms.TextBox();
            lblTermostatSetPointKnxAddress = new System.Windows.Forms.Label();
            lblTermostatSetPointStepValue = new System.Windows.Forms.Label();
            cbTermostatSetPointStepValue = new System.Windows.Forms.ComboBox();
            lblTermostatSetPointSendPeriod = new System.Windows.Forms.Label();
            nudTermostatSetPointSendPeriod = new System.Windows.Forms.NumericUpDown();
            lblTermostatSetPointProtectCool = new System.Windows.Forms.Label();
            lblTermostatSetPointProtectHeat = new System.Windows.Forms.Label();
            lblTermostatSetPointNightCool = new System.Windows.Forms.Label();
            lblTermostatSetPointNightHeat = new System.Windows.Forms.Label();
            lblTermostatSetPointStandCool = new System.Windows.Forms.Label();
            lblTermostatSetPointStandHeat = new System.Windows.Forms.Label();
            lblTermostatSetPointComfortCool = new System.Windows.Forms.Label();
            lblTermostatSetPointComfortHeat = new System.Windows.Forms.Label();
            lblTemperatureSetPointPowerFail = new System.Windows.Forms.Label();
            panelTemperatureSetPointPowerFail = new System.Windows.Forms.Panel();
            rbTermostatSetPointDefined = new System.Windows.Forms.RadioButton();
            rbTermostatSetPointPrevious = new System.Windows.Forms.RadioButton();
            lblTemperatureSetPointNewMode = new System.Windows.Forms.Label();
            lblTermostatSetPointManSetAdjMin = new System.Windows.Forms.Label();
            lblTermostatSetPointManSetAdjMax = new System.Windows.Forms.Label();
            cbTermostatSetPointManSetAdjMin = new System.Windows.Forms.ComboBox();
            panelTemperatureSetPointNewMode = new System.Windows.Forms.Panel();
            rbTermostatSetPointKeep = new System.Windows.Forms.RadioButton();
            rbTermostatSetPointReset = new System.Windows.Forms.RadioButton();
            cbTermostatSetPointManSetAdjMax = new System.Windows.Forms.ComboBox();
            cbTermostatSetPointSendType = new System.Windows.Forms.ComboBox();
            cbTermostatSetPointProtectCool = new System.Windows.Forms.ComboBox();
            cbTermostatSetPointProtectHeat = new System.Windows.Forms.ComboBox();
            cbTermostatSetPointNightCool = new System.Windows.Forms.ComboBox();
            cbTermostatSetPointNightHeat = new System.Windows.Forms.ComboBox();
            cbTermostatSetPointStandCool = new System.Windows.Forms.ComboBox();
            cbTermostatSetPointStandHeat = new System.Windows.Forms.ComboBox();
            cbTermostatSetPointComfortCool = new System.Windows.Forms.ComboBox();
            cbTermostatSetPointComfortHeat = new System.Windows.Forms.ComboBox();
            lblTermostatSetPointSendType = new System.Windows.Forms.Label();
            tabTermostatGeneral = new System.Windows.Forms.TabPage();
            panelTermostatGeneral = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            lblTermostatGenerakRoomControllerModeAfterSelect = new System.Windows.Forms.Label();
            cbTermostatGenerakRoomControllerModeAfterSelect = new System.Windows.Forms.ComboBox();
            btnTermostatGenerakHeatingCoolingChangeOverDevice = new System.Windows.Forms.Button();
            lblTermostatGenerakHeatingCoolingChangeOverDevice = new System.Windows.Forms.Label();
            lblTermostatGenerakHeatingCoolingChangeOver = new System.Windows.Forms.Label();
            panelTermostatGenerakHeatingCoolingChangeOver = new System.Windows.Forms.Panel();
            rbTermostatGenerakHeatingCoolingChangeOverObject = new System.Windows.Forms.RadioButton();
            rbTermostatGenerakHeatingCoolingChangeOverAuto = new System.Windows.Forms.RadioButton();
            btnTermostatGeneralOperationCommandDevice = new System.Windows.Forms.Button();
            lblTermostatGeneralOperationCommandDevice = new System.Windows.Forms.Label();
            lblTermostatGenerakCommandValueObject = new System.Windows.Forms.Label();
            panelTermostatGenerakCommandValueObject = new System.Windows.Forms.Panel();
            rbTermostatGenerakCommandValueObjectKnx = new System.Windows.Forms.RadioButton();
            rbTermostatGenerakCommandValueObjectNone = new System.Windows.Forms.RadioButton();
            lblTermostatGenerakOperationModeAfterSelect = new System.Windows.Forms.Label();
            cbTermostatGenerakOperationModeAfterSelect = new System.Windows.Forms.ComboBox();
            lblTemperatureGeneralRoomControllerMode = new System.Windows.Forms.Label();
            cbTemperatureGeneralRoomControllerMode = new System.Windows.Forms.ComboBox();
            tabTermostatCooling = new System.Windows.Forms.TabPage();
            panelTermostatCooling = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            btnTermostatCoolingCloseDevice = new System.Windows.Forms.Button();
            lblTermostatCoolingCloseDevice = new System.Windows.Forms.Label();
            btnTermostatCoolingHighThreshold = new System.Windows.Forms.Button();
            lblTermostatCoolingOpenDevice = new System.Windows.Forms.Label();
            lblTermostatCoolingHighThreshold = new System.Windows.Forms.Label();
            lblTermostatCoolingLowThreshold = new System.Windows.Forms.Label();
            cbTermostatCoolingHighThreshold = new System.Windows.Forms.ComboBox();
            cbTermostatCoolingLowThreshold = new System.Windows.Forms.ComboBox();
            tabHeating = new System.Windows.Forms.TabPage();
            panelTermostatHeating = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            btnTermostatHeatingCloseDevice = new System.Windows.Forms.Button();
            lblTermostatHeatingCloseDevice = new System.Windows.Forms.Label();
            btnTermostatHeatingOpenDevice = new System.Windows.Forms.Button();
            lblTermostatHeatingOpenDevice = new System.Windows.Forms.Label();
            lblTermostatHeatingHighThreshold = new System.Windows.Forms.Label();
            lblTermostatHeatingLowThreshold = new System.Windows.Forms.Label();
            cbTermostatHeatingHighThreshold = new System.Windows.Forms.ComboBox();
            cbTermostatHeatingLowThreshold = new System.Windows.Forms.ComboBox();
            tabRoomController = new System.Windows.Forms.TabPage();
            panelTermostatRoomController = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            panelRoomControllerGeneralModes = new System.Windows.Forms.Panel();
            lblRoomControllerGeneralModesCaption = new System.Windows.Forms.Label();
            btnRoomControllerGeneralModesHeat = new System.Windows.Forms.Button();
            btnRoomControllerGeneralModesCool = new System.Windows.Forms.Button();
            panelRoomControllerSetPoint = new System.Windows.Forms.Panel();
            lblRoomControllerSetPointValue = new System.Windows.Forms.Label();
            btnRoomControllerSetPointUp = new System.Windows.Forms.Button();
            lblRoomControllerSetPointCaption = new System.Windows.Forms.Label();
            btnRoomControllerSetPointDown = new System.Windows.Forms.Button();
            panelRoomControllerTermostatModes = new System.Windows.Forms.Panel();
            panelRoomControllerTermostatModesCaption = new System.Windows.Forms.Label();
            btnRoomControllerTermostatModesNight = new System.Windows.Forms.Button();
            btnRoomControllerTermostatModesStandby = new System.Windows.Forms.Button();
            btnRoomControllerTermostatFrost = new System.Windows.Forms.Button();
            btnRoomControllerTermostatModesConfort = new System.Windows.Forms.Button();
            panelRoomControllerRoomTemperature = new System.Windows.Forms.Panel();
            lblRoomControllerRoomTemperatureValue = new System.Windows.Forms.Label();
            lblRoomControllerRoomTemperatureCaption = new System.Windows.Forms.Label();
            lblRoomControllerCalcTempTime = new System.Windows.Forms.Label();
            cbRoomControllerCalcTempTime = new System.Windows.Forms.ComboBox();
            lblTemperatureRoomControllerStatus = new System.Windows.Forms.Label();
            panelTemperatureRoomControllerStatus = new System.Windows.Forms.Panel();
            rbTermostatTempRoomControllerFunctionDisable = new System.Windows.Forms.RadioButton();
            rbTermostatTempRoomControllerFunctionEnable = new System.Windows.Forms.RadioButton();
            tabParameters = new System.Windows.Forms.TabPage();
            panelTermostatParameters = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            btnTermostatParametersStep = new System.Windows.Forms.Button();
            btnTermostatParametersActual = new System.Windows.Forms.Button();
            btnTermostatParametersSpecial = new System.Windows.Forms.Button();
            btnTermostatParametersProcess = new System.Windows.Forms.Button();
            lblTermostatParametersStep = new System.Windows.Forms.Label();
            lblTermostatParametersActual = new System.Windows.Forms.Label();
            lblTermostatParametersSpecial = new System.Windows.Forms.Label();
            lblTermostatParametersProcess = new System.Windows.Forms.Label();
            btnTermostatParameters = new System.Windows.Forms.Button();
            btnTermostatTemperatureSensor = new System.Windows.Forms.Button();
            btnTermostatSetPoint = new System.Windows.Forms.Button();
            btnTermostatGeneral = new System.Windows.Forms.Button();
            btnTermostatCooling = new System.Windows.Forms.Button();
            btnTermostatHeating = new System.Windows.Forms.Button();
            bindingNavigator2 = new System.Windows.Forms.BindingNavigator(components);
            backTermostat = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            saveTermostat = new System.Windows.Forms.ToolStripButton();
            panel3.SuspendLayout();
            tabControl1.SuspendLayout();
            TabtermostatTemperatureSensor.SuspendLayout();
            panelTermostatTemperatureSensor.SuspendLayout();
            panelTemperatureSensorVisibility.SuspendLayout();
            panelTemperatureSensorKnxBroadcast.SuspendLayout();
            panelTemperatureSensorStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudTemperatureSensorSendValuePeriod).BeginInit();
            tabTermostatSetPoint.SuspendLayout();
            panelTermostatSetPoint.SuspendLayout();
            panelSetPointSelect.SuspendLayout();
            panelSetPointModes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudTermostatSetPointSendPeriod).BeginInit();
            panelTemperatureSetPointPowerFail.SuspendLayout();
            panelTemperatureSetPointNewMode.SuspendLayout();
            tabTermostatGeneral.SuspendLayout();
            panelTermostatGeneral.SuspendLayout();
            panelTermostatGenerakHeatingCoolingChangeOver.SuspendLayout();
            panelTermostatGenerakCommandValueObject.SuspendLayout();
            tabTermostatCooling.SuspendLayout();
            panelTermostatCooling.SuspendLayout();
            tabHeating.SuspendLayout();
            panelTermostatHeating.SuspendLayout();
            tabRoomController.SuspendLayout();
            panelTermostatRoomController.SuspendLayout();
            panelRoomControllerGeneralModes.SuspendLayout();
            panelRoomControllerSetPoint.SuspendLayout();
            panelRoomControllerTermostatModes.SuspendLayout();
            panelRoomControllerRoomTemperature.SuspendLayout();
            panelTemperatureRoomControllerStatus.SuspendLayout();
            tabParameters.SuspendLayout();
            panelTermostatParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator2).BeginInit();
            bindingNavigator2.SuspendLayout();
            SuspendLayout();
            // 
            // panel3
            // 
            panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel3.BackColor = System.Drawing.Color.Transparent;
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(btnTermostatRoomController);
            panel3.Controls.Add(tabControl1);
            panel3.Controls.Add(btnTermostatParameters);
            panel3.Controls.Add(btnTermostatTemperatureSensor);
            panel3.Controls.Add(btnTermostatSetPoint);
            panel3.Controls.Add(btnTermostatGeneral);
            panel3.Controls.Add(btnTermostatCooling);
            panel3.Controls.Add(btnTermostatHeating);
            panel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            panel3.Location = new System.Drawing.Point(16, 42);
            panel3.Margin = new System.Windows.Forms.Padding(4);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1443, 802);
            panel3.TabIndex = 95;
            // 
            // btnTermostatRoomController
            // 
            btnTermostatRoomController.AutoSize = true;
            btnTermostatRoomController.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTermostatRoomController.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnTermostatRoomController.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatRoomController.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatRoomController.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTermostatRoomController.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnTermostatRoomController.Image = Properties.Resources.RoomController;
            btnTermostatRoomController.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTermostatRoomController.Location = new System.Drawing.Point(4, 81);
            btnTermostatRoomController.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatRoomController.Name = "btnTermostatRoomController";
            btnTermostatRoomController.Size = new System.Drawing.Size(216, 70);
            btnTermostatRoomController.TabIndex = 56;
            btnTermostatRoomController.Text = "Room Controller";
            btnTermostatRoomController.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnTermostatRoomController.UseVisualStyleBackColor = true;
            btnTermostatRoomController.Click += btnTermostatRoomController_Click_1;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Controls.Add(TabtermostatTemperatureSensor);
            tabControl1.Controls.Add(tabTermostatSetPoint);
            tabControl1.Controls.Add(tabTermostatGeneral);
            tabControl1.Controls.Add(tabTermostatCooling);
            tabControl1.Controls.Add(tabHeating);
            tabControl1.Controls.Add(tabRoomController);
            tabControl1.Controls.Add(tabParameters);
            tabControl1.ItemSize = new System.Drawing.Size(125, 17);
            tabControl1.Location = new System.Drawing.Point(228, 6);
            tabControl1.Margin = new System.Windows.Forms.Padding(4);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1209, 790);
            tabControl1.TabIndex = 97;
            // 
            // TabtermostatTemperatureSensor
            // 
            TabtermostatTemperatureSensor.Controls.Add(panelTermostatTemperatureSensor);
            TabtermostatTemperatureSensor.Location = new System.Drawing.Point(4, 21);
            TabtermostatTemperatureSensor.Margin = new System.Windows.Forms.Padding(4);
            TabtermostatTemperatureSensor.Name = "TabtermostatTemperatureSensor";
            TabtermostatTemperatureSensor.Padding = new System.Windows.Forms.Padding(4);
            TabtermostatTemperatureSensor.Size = new System.Drawing.Size(1201, 765);
            TabtermostatTemperatureSensor.TabIndex = 0;
            TabtermostatTemperatureSensor.Text = "TemperatureSensor";
            TabtermostatTemperatureSensor.UseVisualStyleBackColor = true;
            // 
            // panelTermostatTemperatureSensor
            // 
            panelTermostatTemperatureSensor.AutoScroll = true;
            panelTermostatTemperatureSensor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTermostatTemperatureSensor.Controls.Add(label1);
            panelTermostatTemperatureSensor.Controls.Add(lblTemperatureSensorVisibility);
            panelTermostatTemperatureSensor.Controls.Add(panelTemperatureSensorVisibility);
            panelTermostatTemperatureSensor.Controls.Add(btnRoomControllerExternalTermostatDevice);
            panelTermostatTemperatureSensor.Controls.Add(lblRoomControllerExternalTermostatDevice);
            panelTermostatTemperatureSensor.Controls.Add(lblRoomControllerTemperatureSensor);
            panelTermostatTemperatureSensor.Controls.Add(cbRoomControllerTemperatureSensor);
            panelTermostatTemperatureSensor.Controls.Add(cbTemperatureOffsetValue);
            panelTermostatTemperatureSensor.Controls.Add(txtTermostatTemperatureOffsetValue);
            panelTermostatTemperatureSensor.Controls.Add(lblTermostatTemperatureOffsetValue);
            panelTermostatTemperatureSensor.Controls.Add(lblTemperatureOffsetValue);
            panelTermostatTemperatureSensor.Controls.Add(lblTemperatureSensorKnxBroadcast);
            panelTermostatTemperatureSensor.Controls.Add(lblTemperatureSensorStatus);
            panelTermostatTemperatureSensor.Controls.Add(panelTemperatureSensorKnxBroadcast);
            panelTermostatTemperatureSensor.Controls.Add(panelTemperatureSensorStatus);
            panelTermostatTemperatureSensor.Controls.Add(nudTemperatureSensorSendValuePeriod);
            panelTermostatTemperatureSensor.Controls.Add(lblTemperatureSensorSendValuePeriod);
            panelTermostatTemperatureSensor.Controls.Add(txtTemperatureSensorGroupAddress);
            panelTermostatTemperatureSensor.Controls.Add(lblTemperatureSensorReadInterval);
            panelTermostatTemperatureSensor.Controls.Add(lblTemperatureSensorSendValueType);
            panelTermostatTemperatureSensor.Controls.Add(cbTemperatureSensorReadInterval);
            panelTermostatTemperatureSensor.Controls.Add(cbTemperatureSensorSendValuePeriod);
            panelTermostatTemperatureSensor.Controls.Add(lblTemperatureSensorGroupAddress);
            panelTermostatTemperatureSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTermostatTemperatureSensor.Location = new System.Drawing.Point(4, 4);
            panelTermostatTemperatureSensor.Margin = new System.Windows.Forms.Padding(4);
            panelTermostatTemperatureSensor.Name = "panelTermostatTemperatureSensor";
            panelTermostatTemperatureSensor.Size = new System.Drawing.Size(1193, 757);
            panelTermostatTemperatureSensor.TabIndex = 9;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label1.Location = new System.Drawing.Point(415, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(194, 17);
            label1.TabIndex = 49;
            label1.Text = "TEMPERATURE SENSOR";
            // 
            // lblTemperatureSensorVisibility
            // 
            lblTemperatureSensorVisibility.Location = new System.Drawing.Point(23, 130);
            lblTemperatureSensorVisibility.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureSensorVisibility.Name = "lblTemperatureSensorVisibility";
            lblTemperatureSensorVisibility.Size = new System.Drawing.Size(251, 38);
            lblTemperatureSensorVisibility.TabIndex = 48;
            lblTemperatureSensorVisibility.Text = "Temperature Sensor Visibility";
            // 
            // panelTemperatureSensorVisibility
            // 
            panelTemperatureSensorVisibility.Controls.Add(rbTemperatureSensorVisibilityDisable);
            panelTemperatureSensorVisibility.Controls.Add(rbTemperatureSensorVisibilityEnable);
            panelTemperatureSensorVisibility.Location = new System.Drawing.Point(376, 130);
            panelTemperatureSensorVisibility.Margin = new System.Windows.Forms.Padding(4);
            panelTemperatureSensorVisibility.Name = "panelTemperatureSensorVisibility";
            panelTemperatureSensorVisibility.Size = new System.Drawing.Size(213, 59);
            panelTemperatureSensorVisibility.TabIndex = 47;
            // 
            // rbTemperatureSensorVisibilityDisable
            // 
            rbTemperatureSensorVisibilityDisable.AutoSize = true;
            rbTemperatureSensorVisibilityDisable.Location = new System.Drawing.Point(0, 37);
            rbTemperatureSensorVisibilityDisable.Margin = new System.Windows.Forms.Padding(4);
            rbTemperatureSensorVisibilityDisable.Name = "rbTemperatureSensorVisibilityDisable";
            rbTemperatureSensorVisibilityDisable.Size = new System.Drawing.Size(79, 21);
            rbTemperatureSensorVisibilityDisable.TabIndex = 13;
            rbTemperatureSensorVisibilityDisable.TabStop = true;
            rbTemperatureSensorVisibilityDisable.Text = "Disable";
            rbTemperatureSensorVisibilityDisable.UseVisualStyleBackColor = true;
            // 
            // rbTemperatureSensorVisibilityEnable
            // 
            rbTemperatureSensorVisibilityEnable.AutoSize = true;
            rbTemperatureSensorVisibilityEnable.Location = new System.Drawing.Point(0, 0);
            rbTemperatureSensorVisibilityEnable.Margin = new System.Windows.Forms.Padding(4);
            rbTemperatureSensorVisibilityEnable.Name = "rbTemperatureSensorVisibilityEnable";
            rbTemperatureSensorVisibilityEnable.Size = new System.Drawing.Size(75, 21);
            rbTemperatureSensorVisibilityEnable.TabIndex = 12;
            rbTemperatureSensorVisibilityEnable.TabStop = true;
            rbTemperatureSensorVisibilityEnable.Text = "Enable";
            rbTemperatureSensorVisibilityEnable.UseVisualStyleBackColor = true;
            // 
            // btnRoomControllerExternalTermostatDevice
            // 
            btnRoomControllerExternalTermostatDevice.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnRoomControllerExternalTermostatDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnRoomControllerExternalTermostatDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnRoomControllerExternalTermostatDevice.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnRoomControllerExternalTermostatDevice.Location = new System.Drawing.Point(979, 199);
            btnRoomControllerExternalTermostatDevice.Margin = new System.Windows.Forms.Padding(4);
            btnRoomControllerExternalTermostatDevice.Name = "btnRoomControllerExternalTermostatDevice";
            btnRoomControllerExternalTermostatDevice.Size = new System.Drawing.Size(181, 26);
            btnRoomControllerExternalTermostatDevice.TabIndex = 43;
            btnRoomControllerExternalTermostatDevice.Tag = "Define";
            btnRoomControllerExternalTermostatDevice.Text = "Define";
            btnRoomControllerExternalTermostatDevice.UseVisualStyleBackColor = true;
            btnRoomControllerExternalTermostatDevice.Click += btnRoomControllerExternalTermostatDevice_Click_1;
            // 
            // lblRoomControllerExternalTermostatDevice
            // 
            lblRoomControllerExternalTermostatDevice.Location = new System.Drawing.Point(620, 204);
            lblRoomControllerExternalTermostatDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRoomControllerExternalTermostatDevice.Name = "lblRoomControllerExternalTermostatDevice";
            lblRoomControllerExternalTermostatDevice.Size = new System.Drawing.Size(240, 33);
            lblRoomControllerExternalTermostatDevice.TabIndex = 46;
            lblRoomControllerExternalTermostatDevice.Tag = "Temp. Sensor External Device";
            lblRoomControllerExternalTermostatDevice.Text = "Temp. Sensor External Device";
            // 
            // lblRoomControllerTemperatureSensor
            // 
            lblRoomControllerTemperatureSensor.Location = new System.Drawing.Point(23, 204);
            lblRoomControllerTemperatureSensor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRoomControllerTemperatureSensor.Name = "lblRoomControllerTemperatureSensor";
            lblRoomControllerTemperatureSensor.Size = new System.Drawing.Size(283, 33);
            lblRoomControllerTemperatureSensor.TabIndex = 45;
            lblRoomControllerTemperatureSensor.Tag = "Temp. Sensor Type";
            lblRoomControllerTemperatureSensor.Text = "Temp. Sensor Type";
            // 
            // cbRoomControllerTemperatureSensor
            // 
            cbRoomControllerTemperatureSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRoomControllerTemperatureSensor.FormattingEnabled = true;
            cbRoomControllerTemperatureSensor.Location = new System.Drawing.Point(376, 204);
            cbRoomControllerTemperatureSensor.Margin = new System.Windows.Forms.Padding(4);
            cbRoomControllerTemperatureSensor.Name = "cbRoomControllerTemperatureSensor";
            cbRoomControllerTemperatureSensor.Size = new System.Drawing.Size(212, 25);
            cbRoomControllerTemperatureSensor.TabIndex = 44;
            // 
            // cbTemperatureOffsetValue
            // 
            cbTemperatureOffsetValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTemperatureOffsetValue.FormattingEnabled = true;
            cbTemperatureOffsetValue.Location = new System.Drawing.Point(376, 241);
            cbTemperatureOffsetValue.Margin = new System.Windows.Forms.Padding(4);
            cbTemperatureOffsetValue.Name = "cbTemperatureOffsetValue";
            cbTemperatureOffsetValue.Size = new System.Drawing.Size(212, 25);
            cbTemperatureOffsetValue.TabIndex = 42;
            // 
            // txtTermostatTemperatureOffsetValue
            // 
            txtTermostatTemperatureOffsetValue.Location = new System.Drawing.Point(979, 245);
            txtTermostatTemperatureOffsetValue.Margin = new System.Windows.Forms.Padding(4);
            txtTermostatTemperatureOffsetValue.Name = "txtTermostatTemperatureOffsetValue";
            txtTermostatTemperatureOffsetValue.Size = new System.Drawing.Size(180, 24);
            txtTermostatTemperatureOffsetValue.TabIndex = 41;
            txtTermostatTemperatureOffsetValue.Visible = false;
            // 
            // lblTermostatTemperatureOffsetValue
            // 
            lblTermostatTemperatureOffsetValue.Location = new System.Drawing.Point(620, 245);
            lblTermostatTemperatureOffsetValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatTemperatureOffsetValue.Name = "lblTermostatTemperatureOffsetValue";
            lblTermostatTemperatureOffsetValue.Size = new System.Drawing.Size(269, 37);
            lblTermostatTemperatureOffsetValue.TabIndex = 40;
            lblTermostatTemperatureOffsetValue.Tag = "Termostat Temp. Sensor Offset Value";
            lblTermostatTemperatureOffsetValue.Text = "Termostat Temp. Sensor Offset Value";
            lblTermostatTemperatureOffsetValue.Visible = false;
            // 
            // lblTemperatureOffsetValue
            // 
            lblTemperatureOffsetValue.Location = new System.Drawing.Point(23, 241);
            lblTemperatureOffsetValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureOffsetValue.Name = "lblTemperatureOffsetValue";
            lblTemperatureOffsetValue.Size = new System.Drawing.Size(263, 37);
            lblTemperatureOffsetValue.TabIndex = 38;
            lblTemperatureOffsetValue.Tag = "Temp. Sensor Offset Value";
            lblTemperatureOffsetValue.Text = "Temp. Sensor Offset Value";
            // 
            // lblTemperatureSensorKnxBroadcast
            // 
            lblTemperatureSensorKnxBroadcast.Location = new System.Drawing.Point(23, 278);
            lblTemperatureSensorKnxBroadcast.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureSensorKnxBroadcast.Name = "lblTemperatureSensorKnxBroadcast";
            lblTemperatureSensorKnxBroadcast.Size = new System.Drawing.Size(251, 38);
            lblTemperatureSensorKnxBroadcast.TabIndex = 37;
            lblTemperatureSensorKnxBroadcast.Text = "Temperature Sensor KNX Broadcast";
            // 
            // lblTemperatureSensorStatus
            // 
            lblTemperatureSensorStatus.Location = new System.Drawing.Point(23, 57);
            lblTemperatureSensorStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureSensorStatus.Name = "lblTemperatureSensorStatus";
            lblTemperatureSensorStatus.Size = new System.Drawing.Size(251, 38);
            lblTemperatureSensorStatus.TabIndex = 35;
            lblTemperatureSensorStatus.Text = "Temperature Sensor";
            // 
            // panelTemperatureSensorKnxBroadcast
            // 
            panelTemperatureSensorKnxBroadcast.Controls.Add(rbTemperatureSensorKnxBroadcastDisable);
            panelTemperatureSensorKnxBroadcast.Controls.Add(rbTemperatureSensorKnxBroadcastEnable);
            panelTemperatureSensorKnxBroadcast.Location = new System.Drawing.Point(376, 278);
            panelTemperatureSensorKnxBroadcast.Margin = new System.Windows.Forms.Padding(4);
            panelTemperatureSensorKnxBroadcast.Name = "panelTemperatureSensorKnxBroadcast";
            panelTemperatureSensorKnxBroadcast.Size = new System.Drawing.Size(213, 59);
            panelTemperatureSensorKnxBroadcast.TabIndex = 36;
            // 
            // rbTemperatureSensorKnxBroadcastDisable
            // 
            rbTemperatureSensorKnxBroadcastDisable.AutoSize = true;
            rbTemperatureSensorKnxBroadcastDisable.Location = new System.Drawing.Point(0, 37);
            rbTemperatureSensorKnxBroadcastDisable.Margin = new System.Windows.Forms.Padding(4);
            rbTemperatureSensorKnxBroadcastDisable.Name = "rbTemperatureSensorKnxBroadcastDisable";
            rbTemperatureSensorKnxBroadcastDisable.Size = new System.Drawing.Size(79, 21);
            rbTemperatureSensorKnxBroadcastDisable.TabIndex = 13;
            rbTemperatureSensorKnxBroadcastDisable.TabStop = true;
            rbTemperatureSensorKnxBroadcastDisable.Text = "Disable";
            rbTemperatureSensorKnxBroadcastDisable.UseVisualStyleBackColor = true;
            rbTemperatureSensorKnxBroadcastDisable.CheckedChanged += rbTemperatureSensorKnxBroadcastDisable_CheckedChanged_1;
            // 
            // rbTemperatureSensorKnxBroadcastEnable
            // 
            rbTemperatureSensorKnxBroadcastEnable.AutoSize = true;
            rbTemperatureSensorKnxBroadcastEnable.Location = new System.Drawing.Point(0, 0);
            rbTemperatureSensorKnxBroadcastEnable.Margin = new System.Windows.Forms.Padding(4);
            rbTemperatureSensorKnxBroadcastEnable.Name = "rbTemperatureSensorKnxBroadcastEnable";
            rbTemperatureSensorKnxBroadcastEnable.Size = new System.Drawing.Size(75, 21);
            rbTemperatureSensorKnxBroadcastEnable.TabIndex = 12;
            rbTemperatureSensorKnxBroadcastEnable.TabStop = true;
            rbTemperatureSensorKnxBroadcastEnable.Text = "Enable";
            rbTemperatureSensorKnxBroadcastEnable.UseVisualStyleBackColor = true;
            rbTemperatureSensorKnxBroadcastEnable.CheckedChanged += rbTemperatureSensorKnxBroadcastEnable_CheckedChanged_1;
            // 
            // panelTemperatureSensorStatus
            // 
            panelTemperatureSensorStatus.Controls.Add(rbrbTemperatureSensorDisable);
            panelTemperatureSensorStatus.Controls.Add(rbTemperatureSensorEnable);
            panelTemperatureSensorStatus.Location = new System.Drawing.Point(376, 57);
            panelTemperatureSensorStatus.Margin = new System.Windows.Forms.Padding(4);
            panelTemperatureSensorStatus.Name = "panelTemperatureSensorStatus";
            panelTemperatureSensorStatus.Size = new System.Drawing.Size(213, 59);
            panelTemperatureSensorStatus.TabIndex = 34;
            // 
            // rbrbTemperatureSensorDisable
            // 
            rbrbTemperatureSensorDisable.AutoSize = true;
            rbrbTemperatureSensorDisable.Location = new System.Drawing.Point(0, 37);
            rbrbTemperatureSensorDisable.Margin = new System.Windows.Forms.Padding(4);
            rbrbTemperatureSensorDisable.Name = "rbrbTemperatureSensorDisable";
            rbrbTemperatureSensorDisable.Size = new System.Drawing.Size(79, 21);
            rbrbTemperatureSensorDisable.TabIndex = 13;
            rbrbTemperatureSensorDisable.TabStop = true;
            rbrbTemperatureSensorDisable.Text = "Disable";
            rbrbTemperatureSensorDisable.UseVisualStyleBackColor = true;
            rbrbTemperatureSensorDisable.CheckedChanged += rbrbTemperatureSensorDisable_CheckedChanged_1;
            // 
            // rbTemperatureSensorEnable
            // 
            rbTemperatureSensorEnable.AutoSize = true;
            rbTemperatureSensorEnable.Location = new System.Drawing.Point(0, 0);
            rbTemperatureSensorEnable.Margin = new System.Windows.Forms.Padding(4);
            rbTemperatureSensorEnable.Name = "rbTemperatureSensorEnable";
            rbTemperatureSensorEnable.Size = new System.Drawing.Size(75, 21);
            rbTemperatureSensorEnable.TabIndex = 12;
            rbTemperatureSensorEnable.TabStop = true;
            rbTemperatureSensorEnable.Text = "Enable";
            rbTemperatureSensorEnable.UseVisualStyleBackColor = true;
            rbTemperatureSensorEnable.CheckedChanged += rbTemperatureSensorEnable_CheckedChanged_1;
            // 
            // nudTemperatureSensorSendValuePeriod
            // 
            nudTemperatureSensorSendValuePeriod.Location = new System.Drawing.Point(979, 350);
            nudTemperatureSensorSendValuePeriod.Margin = new System.Windows.Forms.Padding(4);
            nudTemperatureSensorSendValuePeriod.Maximum = new decimal(new int[] { 110, 0, 0, 0 });
            nudTemperatureSensorSendValuePeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTemperatureSensorSendValuePeriod.Name = "nudTemperatureSensorSendValuePeriod";
            nudTemperatureSensorSendValuePeriod.Size = new System.Drawing.Size(181, 24);
            nudTemperatureSensorSendValuePeriod.TabIndex = 33;
            nudTemperatureSensorSendValuePeriod.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblTemperatureSensorSendValuePeriod
            // 
            lblTemperatureSensorSendValuePeriod.Location = new System.Drawing.Point(620, 352);
            lblTemperatureSensorSendValuePeriod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureSensorSendValuePeriod.Name = "lblTemperatureSensorSendValuePeriod";
            lblTemperatureSensorSendValuePeriod.Size = new System.Drawing.Size(251, 53);
            lblTemperatureSensorSendValuePeriod.TabIndex = 31;
            lblTemperatureSensorSendValuePeriod.Tag = "Termostat Send Value Period(sn)";
            lblTemperatureSensorSendValuePeriod.Text = "Termostat Send Value Period(sn)";
            // 
            // txtTemperatureSensorGroupAddress
            // 
            txtTemperatureSensorGroupAddress.Location = new System.Drawing.Point(376, 426);
            txtTemperatureSensorGroupAddress.Margin = new System.Windows.Forms.Padding(4);
            txtTemperatureSensorGroupAddress.Name = "txtTemperatureSensorGroupAddress";
            txtTemperatureSensorGroupAddress.Size = new System.Drawing.Size(212, 24);
            txtTemperatureSensorGroupAddress.TabIndex = 30;
            // 
            // lblTemperatureSensorReadInterval
            // 
            lblTemperatureSensorReadInterval.Location = new System.Drawing.Point(23, 389);
            lblTemperatureSensorReadInterval.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureSensorReadInterval.Name = "lblTemperatureSensorReadInterval";
            lblTemperatureSensorReadInterval.Size = new System.Drawing.Size(241, 37);
            lblTemperatureSensorReadInterval.TabIndex = 28;
            lblTemperatureSensorReadInterval.Tag = "Temp. Sensor Send Oscillation";
            lblTemperatureSensorReadInterval.Text = "Temp. Sensor Send Oscillation";
            // 
            // lblTemperatureSensorSendValueType
            // 
            lblTemperatureSensorSendValueType.Location = new System.Drawing.Point(23, 356);
            lblTemperatureSensorSendValueType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureSensorSendValueType.Name = "lblTemperatureSensorSendValueType";
            lblTemperatureSensorSendValueType.Size = new System.Drawing.Size(247, 32);
            lblTemperatureSensorSendValueType.TabIndex = 27;
            lblTemperatureSensorSendValueType.Tag = "Temp. Sensor Send Value Type";
            lblTemperatureSensorSendValueType.Text = "Temp. Sensor Send Value Type";
            // 
            // cbTemperatureSensorReadInterval
            // 
            cbTemperatureSensorReadInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTemperatureSensorReadInterval.FormattingEnabled = true;
            cbTemperatureSensorReadInterval.Location = new System.Drawing.Point(376, 389);
            cbTemperatureSensorReadInterval.Margin = new System.Windows.Forms.Padding(4);
            cbTemperatureSensorReadInterval.Name = "cbTemperatureSensorReadInterval";
            cbTemperatureSensorReadInterval.Size = new System.Drawing.Size(212, 25);
            cbTemperatureSensorReadInterval.TabIndex = 26;
            // 
            // cbTemperatureSensorSendValuePeriod
            // 
            cbTemperatureSensorSendValuePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTemperatureSensorSendValuePeriod.FormattingEnabled = true;
            cbTemperatureSensorSendValuePeriod.Location = new System.Drawing.Point(376, 352);
            cbTemperatureSensorSendValuePeriod.Margin = new System.Windows.Forms.Padding(4);
            cbTemperatureSensorSendValuePeriod.Name = "cbTemperatureSensorSendValuePeriod";
            cbTemperatureSensorSendValuePeriod.Size = new System.Drawing.Size(212, 25);
            cbTemperatureSensorSendValuePeriod.TabIndex = 23;
            cbTemperatureSensorSendValuePeriod.SelectedIndexChanged += cbTemperatureSensorSendValuePeriod_SelectedIndexChanged;
            // 
            // lblTemperatureSensorGroupAddress
            // 
            lblTemperatureSensorGroupAddress.Location = new System.Drawing.Point(23, 426);
            lblTemperatureSensorGroupAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureSensorGroupAddress.Name = "lblTemperatureSensorGroupAddress";
            lblTemperatureSensorGroupAddress.Size = new System.Drawing.Size(263, 37);
            lblTemperatureSensorGroupAddress.TabIndex = 21;
            lblTemperatureSensorGroupAddress.Tag = "Temp. Sensor Broadcast Knx Address";
            lblTemperatureSensorGroupAddress.Text = "Temp. Sensor Broadcast Knx Address";
            // 
            // tabTermostatSetPoint
            // 
            tabTermostatSetPoint.Controls.Add(panelTermostatSetPoint);
            tabTermostatSetPoint.Location = new System.Drawing.Point(4, 21);
            tabTermostatSetPoint.Margin = new System.Windows.Forms.Padding(4);
            tabTermostatSetPoint.Name = "tabTermostatSetPoint";
            tabTermostatSetPoint.Padding = new System.Windows.Forms.Padding(4);
            tabTermostatSetPoint.Size = new System.Drawing.Size(1201, 765);
            tabTermostatSetPoint.TabIndex = 1;
            tabTermostatSetPoint.Text = "SetPoint";
            tabTermostatSetPoint.UseVisualStyleBackColor = true;
            // 
            // panelTermostatSetPoint
            // 
            panelTermostatSetPoint.AutoScroll = true;
            panelTermostatSetPoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTermostatSetPoint.Controls.Add(label7);
            panelTermostatSetPoint.Controls.Add(btnSetPointModesStep);
            panelTermostatSetPoint.Controls.Add(btnSetPointModes);
            panelTermostatSetPoint.Controls.Add(panelSetPointSelect);
            panelTermostatSetPoint.Controls.Add(lblSetPointModes);
            panelTermostatSetPoint.Controls.Add(panelSetPointModes);
            panelTermostatSetPoint.Controls.Add(txtTermostatSetPointKnxAddress);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointKnxAddress);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointStepValue);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointStepValue);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointSendPeriod);
            panelTermostatSetPoint.Controls.Add(nudTermostatSetPointSendPeriod);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointProtectCool);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointProtectHeat);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointNightCool);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointNightHeat);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointStandCool);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointStandHeat);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointComfortCool);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointComfortHeat);
            panelTermostatSetPoint.Controls.Add(lblTemperatureSetPointPowerFail);
            panelTermostatSetPoint.Controls.Add(panelTemperatureSetPointPowerFail);
            panelTermostatSetPoint.Controls.Add(lblTemperatureSetPointNewMode);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointManSetAdjMin);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointManSetAdjMax);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointManSetAdjMin);
            panelTermostatSetPoint.Controls.Add(panelTemperatureSetPointNewMode);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointManSetAdjMax);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointSendType);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointProtectCool);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointProtectHeat);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointNightCool);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointNightHeat);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointStandCool);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointStandHeat);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointComfortCool);
            panelTermostatSetPoint.Controls.Add(cbTermostatSetPointComfortHeat);
            panelTermostatSetPoint.Controls.Add(lblTermostatSetPointSendType);
            panelTermostatSetPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTermostatSetPoint.Location = new System.Drawing.Point(4, 4);
            panelTermostatSetPoint.Margin = new System.Windows.Forms.Padding(4);
            panelTermostatSetPoint.Name = "panelTermostatSetPoint";
            panelTermostatSetPoint.Size = new System.Drawing.Size(1193, 757);
            panelTermostatSetPoint.TabIndex = 11;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label7.Location = new System.Drawing.Point(517, 6);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(89, 17);
            label7.TabIndex = 52;
            label7.Text = "SETPOINT";
            // 
            // btnSetPointModesStep
            // 
            btnSetPointModesStep.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnSetPointModesStep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnSetPointModesStep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnSetPointModesStep.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnSetPointModesStep.Location = new System.Drawing.Point(1081, 223);
            btnSetPointModesStep.Margin = new System.Windows.Forms.Padding(4);
            btnSetPointModesStep.Name = "btnSetPointModesStep";
            btnSetPointModesStep.Size = new System.Drawing.Size(97, 26);
            btnSetPointModesStep.TabIndex = 49;
            btnSetPointModesStep.Tag = "STEP";
            btnSetPointModesStep.Text = "STEP";
            btnSetPointModesStep.UseVisualStyleBackColor = true;
            btnSetPointModesStep.Visible = false;
            // 
            // btnSetPointModes
            // 
            btnSetPointModes.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnSetPointModes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnSetPointModes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnSetPointModes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnSetPointModes.Location = new System.Drawing.Point(972, 223);
            btnSetPointModes.Margin = new System.Windows.Forms.Padding(4);
            btnSetPointModes.Name = "btnSetPointModes";
            btnSetPointModes.Size = new System.Drawing.Size(91, 26);
            btnSetPointModes.TabIndex = 48;
            btnSetPointModes.Tag = "ACT";
            btnSetPointModes.Text = "ACT";
            btnSetPointModes.UseVisualStyleBackColor = true;
            btnSetPointModes.Visible = false;
            // 
            // panelSetPointSelect
            // 
            panelSetPointSelect.Controls.Add(cbxSetPointSelectStep);
            panelSetPointSelect.Controls.Add(cbxSetPointSelectActual);
            panelSetPointSelect.Location = new System.Drawing.Point(972, 149);
            panelSetPointSelect.Margin = new System.Windows.Forms.Padding(4);
            panelSetPointSelect.Name = "panelSetPointSelect";
            panelSetPointSelect.Size = new System.Drawing.Size(207, 59);
            panelSetPointSelect.TabIndex = 41;
            panelSetPointSelect.Visible = false;
            // 
            // cbxSetPointSelectStep
            // 
            cbxSetPointSelectStep.AutoSize = true;
            cbxSetPointSelectStep.Location = new System.Drawing.Point(0, 37);
            cbxSetPointSelectStep.Margin = new System.Windows.Forms.Padding(4);
            cbxSetPointSelectStep.Name = "cbxSetPointSelectStep";
            cbxSetPointSelectStep.Size = new System.Drawing.Size(63, 21);
            cbxSetPointSelectStep.TabIndex = 49;
            cbxSetPointSelectStep.Text = "Step";
            cbxSetPointSelectStep.UseVisualStyleBackColor = true;
            // 
            // cbxSetPointSelectActual
            // 
            cbxSetPointSelectActual.AutoSize = true;
            cbxSetPointSelectActual.Location = new System.Drawing.Point(0, 0);
            cbxSetPointSelectActual.Margin = new System.Windows.Forms.Padding(4);
            cbxSetPointSelectActual.Name = "cbxSetPointSelectActual";
            cbxSetPointSelectActual.Size = new System.Drawing.Size(137, 21);
            cbxSetPointSelectActual.TabIndex = 48;
            cbxSetPointSelectActual.Text = "Actual SetPoint";
            cbxSetPointSelectActual.UseVisualStyleBackColor = true;
            cbxSetPointSelectActual.CheckedChanged += cbxSetPointSelectActual_CheckedChanged_1;
            // 
            // lblSetPointModes
            // 
            lblSetPointModes.Location = new System.Drawing.Point(713, 75);
            lblSetPointModes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSetPointModes.Name = "lblSetPointModes";
            lblSetPointModes.Size = new System.Drawing.Size(237, 38);
            lblSetPointModes.TabIndex = 41;
            lblSetPointModes.Text = "Operation Mode Via Object";
            lblSetPointModes.Visible = false;
            // 
            // panelSetPointModes
            // 
            panelSetPointModes.Controls.Add(rbSetPointModesObject);
            panelSetPointModes.Controls.Add(rbSetPointModesNone);
            panelSetPointModes.Location = new System.Drawing.Point(972, 75);
            panelSetPointModes.Margin = new System.Windows.Forms.Padding(4);
            panelSetPointModes.Name = "panelSetPointModes";
            panelSetPointModes.Size = new System.Drawing.Size(207, 59);
            panelSetPointModes.TabIndex = 40;
            panelSetPointModes.Visible = false;
            // 
            // rbSetPointModesObject
            // 
            rbSetPointModesObject.AutoSize = true;
            rbSetPointModesObject.Location = new System.Drawing.Point(0, 37);
            rbSetPointModesObject.Margin = new System.Windows.Forms.Padding(4);
            rbSetPointModesObject.Name = "rbSetPointModesObject";
            rbSetPointModesObject.Size = new System.Drawing.Size(101, 21);
            rbSetPointModesObject.TabIndex = 13;
            rbSetPointModesObject.TabStop = true;
            rbSetPointModesObject.Text = "Via Object";
            rbSetPointModesObject.UseVisualStyleBackColor = true;
            rbSetPointModesObject.CheckedChanged += rbSetPointModesObject_CheckedChanged_1;
            // 
            // rbSetPointModesNone
            // 
            rbSetPointModesNone.AutoSize = true;
            rbSetPointModesNone.Location = new System.Drawing.Point(0, 0);
            rbSetPointModesNone.Margin = new System.Windows.Forms.Padding(4);
            rbSetPointModesNone.Name = "rbSetPointModesNone";
            rbSetPointModesNone.Size = new System.Drawing.Size(65, 21);
            rbSetPointModesNone.TabIndex = 12;
            rbSetPointModesNone.TabStop = true;
            rbSetPointModesNone.Tag = "None";
            rbSetPointModesNone.Text = "None";
            rbSetPointModesNone.UseVisualStyleBackColor = true;
            rbSetPointModesNone.CheckedChanged += rbSetPointModesNone_CheckedChanged_1;
            // 
            // txtTermostatSetPointKnxAddress
            // 
            txtTermostatSetPointKnxAddress.Location = new System.Drawing.Point(375, 183);
            txtTermostatSetPointKnxAddress.Margin = new System.Windows.Forms.Padding(4);
            txtTermostatSetPointKnxAddress.Name = "txtTermostatSetPointKnxAddress";
            txtTermostatSetPointKnxAddress.Size = new System.Drawing.Size(212, 24);
            txtTermostatSetPointKnxAddress.TabIndex = 47;
            // 
            // lblTermostatSetPointKnxAddress
            // 
            lblTermostatSetPointKnxAddress.AutoSize = true;
            lblTermostatSetPointKnxAddress.Location = new System.Drawing.Point(9, 186);
            lblTermostatSetPointKnxAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointKnxAddress.Name = "lblTermostatSetPointKnxAddress";
            lblTermostatSetPointKnxAddress.Size = new System.Drawing.Size(164, 17);
            lblTermostatSetPointKnxAddress.TabIndex = 46;
            lblTermostatSetPointKnxAddress.Tag = "Setpoint Knx Address";
            lblTermostatSetPointKnxAddress.Text = "Setpoint Knx Address";
            // 
            // lblTermostatSetPointStepValue
            // 
            lblTermostatSetPointStepValue.AutoSize = true;
            lblTermostatSetPointStepValue.Location = new System.Drawing.Point(9, 149);
            lblTermostatSetPointStepValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointStepValue.Name = "lblTermostatSetPointStepValue";
            lblTermostatSetPointStepValue.Size = new System.Drawing.Size(148, 17);
            lblTermostatSetPointStepValue.TabIndex = 32;
            lblTermostatSetPointStepValue.Tag = "Setpoint Step Value";
            lblTermostatSetPointStepValue.Text = "Setpoint Step Value";
            // 
            // cbTermostatSetPointStepValue
            // 
            cbTermostatSetPointStepValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointStepValue.FormattingEnabled = true;
            cbTermostatSetPointStepValue.Location = new System.Drawing.Point(375, 146);
            cbTermostatSetPointStepValue.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointStepValue.Name = "cbTermostatSetPointStepValue";
            cbTermostatSetPointStepValue.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointStepValue.TabIndex = 31;
            // 
            // lblTermostatSetPointSendPeriod
            // 
            lblTermostatSetPointSendPeriod.Location = new System.Drawing.Point(713, 38);
            lblTermostatSetPointSendPeriod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointSendPeriod.Name = "lblTermostatSetPointSendPeriod";
            lblTermostatSetPointSendPeriod.Size = new System.Drawing.Size(237, 37);
            lblTermostatSetPointSendPeriod.TabIndex = 30;
            lblTermostatSetPointSendPeriod.Tag = "Period of sending (sn)";
            lblTermostatSetPointSendPeriod.Text = "Period of sending (sn)";
            lblTermostatSetPointSendPeriod.Visible = false;
            // 
            // nudTermostatSetPointSendPeriod
            // 
            nudTermostatSetPointSendPeriod.Location = new System.Drawing.Point(972, 38);
            nudTermostatSetPointSendPeriod.Margin = new System.Windows.Forms.Padding(4);
            nudTermostatSetPointSendPeriod.Maximum = new decimal(new int[] { 110, 0, 0, 0 });
            nudTermostatSetPointSendPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTermostatSetPointSendPeriod.Name = "nudTermostatSetPointSendPeriod";
            nudTermostatSetPointSendPeriod.Size = new System.Drawing.Size(207, 24);
            nudTermostatSetPointSendPeriod.TabIndex = 29;
            nudTermostatSetPointSendPeriod.Value = new decimal(new int[] { 5, 0, 0, 0 });
            nudTermostatSetPointSendPeriod.Visible = false;
            // 
            // lblTermostatSetPointProtectCool
            // 
            lblTermostatSetPointProtectCool.AutoSize = true;
            lblTermostatSetPointProtectCool.Location = new System.Drawing.Point(9, 646);
            lblTermostatSetPointProtectCool.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointProtectCool.Name = "lblTermostatSetPointProtectCool";
            lblTermostatSetPointProtectCool.Size = new System.Drawing.Size(178, 17);
            lblTermostatSetPointProtectCool.TabIndex = 28;
            lblTermostatSetPointProtectCool.Tag = "Setpoint cool protection";
            lblTermostatSetPointProtectCool.Text = "Setpoint cool protection";
            // 
            // lblTermostatSetPointProtectHeat
            // 
            lblTermostatSetPointProtectHeat.AutoSize = true;
            lblTermostatSetPointProtectHeat.Location = new System.Drawing.Point(9, 609);
            lblTermostatSetPointProtectHeat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointProtectHeat.Name = "lblTermostatSetPointProtectHeat";
            lblTermostatSetPointProtectHeat.Size = new System.Drawing.Size(181, 17);
            lblTermostatSetPointProtectHeat.TabIndex = 27;
            lblTermostatSetPointProtectHeat.Tag = "Setpoint heat protection";
            lblTermostatSetPointProtectHeat.Text = "Setpoint heat protection";
            // 
            // lblTermostatSetPointNightCool
            // 
            lblTermostatSetPointNightCool.AutoSize = true;
            lblTermostatSetPointNightCool.Location = new System.Drawing.Point(9, 572);
            lblTermostatSetPointNightCool.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointNightCool.Name = "lblTermostatSetPointNightCool";
            lblTermostatSetPointNightCool.Size = new System.Drawing.Size(187, 17);
            lblTermostatSetPointNightCool.TabIndex = 26;
            lblTermostatSetPointNightCool.Tag = "Cool setpoint night mode";
            lblTermostatSetPointNightCool.Text = "Cool setpoint night mode";
            // 
            // lblTermostatSetPointNightHeat
            // 
            lblTermostatSetPointNightHeat.AutoSize = true;
            lblTermostatSetPointNightHeat.Location = new System.Drawing.Point(9, 535);
            lblTermostatSetPointNightHeat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointNightHeat.Name = "lblTermostatSetPointNightHeat";
            lblTermostatSetPointNightHeat.Size = new System.Drawing.Size(188, 17);
            lblTermostatSetPointNightHeat.TabIndex = 25;
            lblTermostatSetPointNightHeat.Tag = "Heat setpoint night mode";
            lblTermostatSetPointNightHeat.Text = "Heat setpoint night mode";
            // 
            // lblTermostatSetPointStandCool
            // 
            lblTermostatSetPointStandCool.AutoSize = true;
            lblTermostatSetPointStandCool.Location = new System.Drawing.Point(9, 498);
            lblTermostatSetPointStandCool.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointStandCool.Name = "lblTermostatSetPointStandCool";
            lblTermostatSetPointStandCool.Size = new System.Drawing.Size(208, 17);
            lblTermostatSetPointStandCool.TabIndex = 24;
            lblTermostatSetPointStandCool.Tag = "Cool setpoint standby mode";
            lblTermostatSetPointStandCool.Text = "Cool setpoint standby mode";
            // 
            // lblTermostatSetPointStandHeat
            // 
            lblTermostatSetPointStandHeat.AutoSize = true;
            lblTermostatSetPointStandHeat.Location = new System.Drawing.Point(9, 462);
            lblTermostatSetPointStandHeat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointStandHeat.Name = "lblTermostatSetPointStandHeat";
            lblTermostatSetPointStandHeat.Size = new System.Drawing.Size(209, 17);
            lblTermostatSetPointStandHeat.TabIndex = 23;
            lblTermostatSetPointStandHeat.Tag = "Heat setpoint standby mode";
            lblTermostatSetPointStandHeat.Text = "Heat setpoint standby mode";
            // 
            // lblTermostatSetPointComfortCool
            // 
            lblTermostatSetPointComfortCool.AutoSize = true;
            lblTermostatSetPointComfortCool.Location = new System.Drawing.Point(9, 425);
            lblTermostatSetPointComfortCool.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointComfortCool.Name = "lblTermostatSetPointComfortCool";
            lblTermostatSetPointComfortCool.Size = new System.Drawing.Size(206, 17);
            lblTermostatSetPointComfortCool.TabIndex = 22;
            lblTermostatSetPointComfortCool.Tag = "Cool setpoint comfort mode";
            lblTermostatSetPointComfortCool.Text = "Cool setpoint comfort mode";
            // 
            // lblTermostatSetPointComfortHeat
            // 
            lblTermostatSetPointComfortHeat.AutoSize = true;
            lblTermostatSetPointComfortHeat.Location = new System.Drawing.Point(9, 388);
            lblTermostatSetPointComfortHeat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointComfortHeat.Name = "lblTermostatSetPointComfortHeat";
            lblTermostatSetPointComfortHeat.Size = new System.Drawing.Size(207, 17);
            lblTermostatSetPointComfortHeat.TabIndex = 21;
            lblTermostatSetPointComfortHeat.Tag = "Heat setpoint comfort mode";
            lblTermostatSetPointComfortHeat.Text = "Heat setpoint comfort mode";
            // 
            // lblTemperatureSetPointPowerFail
            // 
            lblTemperatureSetPointPowerFail.Location = new System.Drawing.Point(9, 297);
            lblTemperatureSetPointPowerFail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureSetPointPowerFail.Name = "lblTemperatureSetPointPowerFail";
            lblTemperatureSetPointPowerFail.Size = new System.Drawing.Size(252, 38);
            lblTemperatureSetPointPowerFail.TabIndex = 20;
            lblTemperatureSetPointPowerFail.Text = "Setpoint temperature after power failure";
            // 
            // panelTemperatureSetPointPowerFail
            // 
            panelTemperatureSetPointPowerFail.Controls.Add(rbTermostatSetPointDefined);
            panelTemperatureSetPointPowerFail.Controls.Add(rbTermostatSetPointPrevious);
            panelTemperatureSetPointPowerFail.Location = new System.Drawing.Point(375, 294);
            panelTemperatureSetPointPowerFail.Margin = new System.Windows.Forms.Padding(4);
            panelTemperatureSetPointPowerFail.Name = "panelTemperatureSetPointPowerFail";
            panelTemperatureSetPointPowerFail.Size = new System.Drawing.Size(395, 59);
            panelTemperatureSetPointPowerFail.TabIndex = 15;
            // 
            // rbTermostatSetPointDefined
            // 
            rbTermostatSetPointDefined.AutoSize = true;
            rbTermostatSetPointDefined.Location = new System.Drawing.Point(0, 37);
            rbTermostatSetPointDefined.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatSetPointDefined.Name = "rbTermostatSetPointDefined";
            rbTermostatSetPointDefined.Size = new System.Drawing.Size(176, 21);
            rbTermostatSetPointDefined.TabIndex = 13;
            rbTermostatSetPointDefined.TabStop = true;
            rbTermostatSetPointDefined.Text = "Defined in parameter";
            rbTermostatSetPointDefined.UseVisualStyleBackColor = true;
            // 
            // rbTermostatSetPointPrevious
            // 
            rbTermostatSetPointPrevious.AutoSize = true;
            rbTermostatSetPointPrevious.Location = new System.Drawing.Point(0, 0);
            rbTermostatSetPointPrevious.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatSetPointPrevious.Name = "rbTermostatSetPointPrevious";
            rbTermostatSetPointPrevious.Size = new System.Drawing.Size(129, 21);
            rbTermostatSetPointPrevious.TabIndex = 12;
            rbTermostatSetPointPrevious.TabStop = true;
            rbTermostatSetPointPrevious.Text = "Previous value";
            rbTermostatSetPointPrevious.UseVisualStyleBackColor = true;
            // 
            // lblTemperatureSetPointNewMode
            // 
            lblTemperatureSetPointNewMode.Location = new System.Drawing.Point(9, 223);
            lblTemperatureSetPointNewMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureSetPointNewMode.Name = "lblTemperatureSetPointNewMode";
            lblTemperatureSetPointNewMode.Size = new System.Drawing.Size(252, 38);
            lblTemperatureSetPointNewMode.TabIndex = 19;
            lblTemperatureSetPointNewMode.Text = "Behavior after receiving new mode set point";
            // 
            // lblTermostatSetPointManSetAdjMin
            // 
            lblTermostatSetPointManSetAdjMin.AutoSize = true;
            lblTermostatSetPointManSetAdjMin.Location = new System.Drawing.Point(9, 112);
            lblTermostatSetPointManSetAdjMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointManSetAdjMin.Name = "lblTermostatSetPointManSetAdjMin";
            lblTermostatSetPointManSetAdjMin.Size = new System.Drawing.Size(240, 17);
            lblTermostatSetPointManSetAdjMin.TabIndex = 18;
            lblTermostatSetPointManSetAdjMin.Text = "Min. manuel setpoint adjustment";
            // 
            // lblTermostatSetPointManSetAdjMax
            // 
            lblTermostatSetPointManSetAdjMax.AutoSize = true;
            lblTermostatSetPointManSetAdjMax.Location = new System.Drawing.Point(9, 75);
            lblTermostatSetPointManSetAdjMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointManSetAdjMax.Name = "lblTermostatSetPointManSetAdjMax";
            lblTermostatSetPointManSetAdjMax.Size = new System.Drawing.Size(245, 17);
            lblTermostatSetPointManSetAdjMax.TabIndex = 17;
            lblTermostatSetPointManSetAdjMax.Text = "Max. manuel setpoint adjustment";
            // 
            // cbTermostatSetPointManSetAdjMin
            // 
            cbTermostatSetPointManSetAdjMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointManSetAdjMin.FormattingEnabled = true;
            cbTermostatSetPointManSetAdjMin.Location = new System.Drawing.Point(375, 110);
            cbTermostatSetPointManSetAdjMin.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointManSetAdjMin.Name = "cbTermostatSetPointManSetAdjMin";
            cbTermostatSetPointManSetAdjMin.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointManSetAdjMin.TabIndex = 16;
            // 
            // panelTemperatureSetPointNewMode
            // 
            panelTemperatureSetPointNewMode.Controls.Add(rbTermostatSetPointKeep);
            panelTemperatureSetPointNewMode.Controls.Add(rbTermostatSetPointReset);
            panelTemperatureSetPointNewMode.Location = new System.Drawing.Point(375, 220);
            panelTemperatureSetPointNewMode.Margin = new System.Windows.Forms.Padding(4);
            panelTemperatureSetPointNewMode.Name = "panelTemperatureSetPointNewMode";
            panelTemperatureSetPointNewMode.Size = new System.Drawing.Size(395, 59);
            panelTemperatureSetPointNewMode.TabIndex = 14;
            // 
            // rbTermostatSetPointKeep
            // 
            rbTermostatSetPointKeep.AutoSize = true;
            rbTermostatSetPointKeep.Location = new System.Drawing.Point(0, 37);
            rbTermostatSetPointKeep.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatSetPointKeep.Name = "rbTermostatSetPointKeep";
            rbTermostatSetPointKeep.Size = new System.Drawing.Size(191, 21);
            rbTermostatSetPointKeep.TabIndex = 13;
            rbTermostatSetPointKeep.TabStop = true;
            rbTermostatSetPointKeep.Text = "Keep manuel operation";
            rbTermostatSetPointKeep.UseVisualStyleBackColor = true;
            // 
            // rbTermostatSetPointReset
            // 
            rbTermostatSetPointReset.AutoSize = true;
            rbTermostatSetPointReset.Location = new System.Drawing.Point(0, 0);
            rbTermostatSetPointReset.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatSetPointReset.Name = "rbTermostatSetPointReset";
            rbTermostatSetPointReset.Size = new System.Drawing.Size(196, 21);
            rbTermostatSetPointReset.TabIndex = 12;
            rbTermostatSetPointReset.TabStop = true;
            rbTermostatSetPointReset.Text = "Reset manuel operation";
            rbTermostatSetPointReset.UseVisualStyleBackColor = true;
            // 
            // cbTermostatSetPointManSetAdjMax
            // 
            cbTermostatSetPointManSetAdjMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointManSetAdjMax.FormattingEnabled = true;
            cbTermostatSetPointManSetAdjMax.Location = new System.Drawing.Point(375, 73);
            cbTermostatSetPointManSetAdjMax.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointManSetAdjMax.Name = "cbTermostatSetPointManSetAdjMax";
            cbTermostatSetPointManSetAdjMax.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointManSetAdjMax.TabIndex = 11;
            // 
            // cbTermostatSetPointSendType
            // 
            cbTermostatSetPointSendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointSendType.FormattingEnabled = true;
            cbTermostatSetPointSendType.Location = new System.Drawing.Point(375, 36);
            cbTermostatSetPointSendType.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointSendType.Name = "cbTermostatSetPointSendType";
            cbTermostatSetPointSendType.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointSendType.TabIndex = 10;
            cbTermostatSetPointSendType.SelectedIndexChanged += cbTermostatSetPointSendType_SelectedIndexChanged_1;
            // 
            // cbTermostatSetPointProtectCool
            // 
            cbTermostatSetPointProtectCool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointProtectCool.FormattingEnabled = true;
            cbTermostatSetPointProtectCool.Location = new System.Drawing.Point(375, 644);
            cbTermostatSetPointProtectCool.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointProtectCool.Name = "cbTermostatSetPointProtectCool";
            cbTermostatSetPointProtectCool.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointProtectCool.TabIndex = 9;
            // 
            // cbTermostatSetPointProtectHeat
            // 
            cbTermostatSetPointProtectHeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointProtectHeat.FormattingEnabled = true;
            cbTermostatSetPointProtectHeat.Location = new System.Drawing.Point(375, 607);
            cbTermostatSetPointProtectHeat.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointProtectHeat.Name = "cbTermostatSetPointProtectHeat";
            cbTermostatSetPointProtectHeat.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointProtectHeat.TabIndex = 8;
            // 
            // cbTermostatSetPointNightCool
            // 
            cbTermostatSetPointNightCool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointNightCool.FormattingEnabled = true;
            cbTermostatSetPointNightCool.Location = new System.Drawing.Point(375, 570);
            cbTermostatSetPointNightCool.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointNightCool.Name = "cbTermostatSetPointNightCool";
            cbTermostatSetPointNightCool.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointNightCool.TabIndex = 7;
            // 
            // cbTermostatSetPointNightHeat
            // 
            cbTermostatSetPointNightHeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointNightHeat.FormattingEnabled = true;
            cbTermostatSetPointNightHeat.Location = new System.Drawing.Point(375, 535);
            cbTermostatSetPointNightHeat.Margin = new System.Windows.Forms.Padding(5);
            cbTermostatSetPointNightHeat.Name = "cbTermostatSetPointNightHeat";
            cbTermostatSetPointNightHeat.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointNightHeat.TabIndex = 6;
            // 
            // cbTermostatSetPointStandCool
            // 
            cbTermostatSetPointStandCool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointStandCool.FormattingEnabled = true;
            cbTermostatSetPointStandCool.Location = new System.Drawing.Point(375, 496);
            cbTermostatSetPointStandCool.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointStandCool.Name = "cbTermostatSetPointStandCool";
            cbTermostatSetPointStandCool.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointStandCool.TabIndex = 5;
            // 
            // cbTermostatSetPointStandHeat
            // 
            cbTermostatSetPointStandHeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointStandHeat.FormattingEnabled = true;
            cbTermostatSetPointStandHeat.Location = new System.Drawing.Point(375, 459);
            cbTermostatSetPointStandHeat.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointStandHeat.Name = "cbTermostatSetPointStandHeat";
            cbTermostatSetPointStandHeat.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointStandHeat.TabIndex = 4;
            // 
            // cbTermostatSetPointComfortCool
            // 
            cbTermostatSetPointComfortCool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointComfortCool.FormattingEnabled = true;
            cbTermostatSetPointComfortCool.Location = new System.Drawing.Point(375, 422);
            cbTermostatSetPointComfortCool.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointComfortCool.Name = "cbTermostatSetPointComfortCool";
            cbTermostatSetPointComfortCool.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointComfortCool.TabIndex = 3;
            cbTermostatSetPointComfortCool.SelectedIndexChanged += cbTermostatSetPointComfortCool_SelectedIndexChanged_1;
            // 
            // cbTermostatSetPointComfortHeat
            // 
            cbTermostatSetPointComfortHeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatSetPointComfortHeat.FormattingEnabled = true;
            cbTermostatSetPointComfortHeat.Location = new System.Drawing.Point(375, 385);
            cbTermostatSetPointComfortHeat.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatSetPointComfortHeat.Name = "cbTermostatSetPointComfortHeat";
            cbTermostatSetPointComfortHeat.Size = new System.Drawing.Size(212, 25);
            cbTermostatSetPointComfortHeat.TabIndex = 2;
            cbTermostatSetPointComfortHeat.SelectedIndexChanged += cbTermostatSetPointComfortHeat_SelectedIndexChanged_1;
            // 
            // lblTermostatSetPointSendType
            // 
            lblTermostatSetPointSendType.AutoSize = true;
            lblTermostatSetPointSendType.Location = new System.Drawing.Point(9, 38);
            lblTermostatSetPointSendType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatSetPointSendType.Name = "lblTermostatSetPointSendType";
            lblTermostatSetPointSendType.Size = new System.Drawing.Size(147, 17);
            lblTermostatSetPointSendType.TabIndex = 1;
            lblTermostatSetPointSendType.Tag = "Sending of setpoint";
            lblTermostatSetPointSendType.Text = "Sending of setpoint";
            // 
            // tabTermostatGeneral
            // 
            tabTermostatGeneral.Controls.Add(panelTermostatGeneral);
            tabTermostatGeneral.Location = new System.Drawing.Point(4, 21);
            tabTermostatGeneral.Margin = new System.Windows.Forms.Padding(4);
            tabTermostatGeneral.Name = "tabTermostatGeneral";
            tabTermostatGeneral.Padding = new System.Windows.Forms.Padding(4);
            tabTermostatGeneral.Size = new System.Drawing.Size(1201, 765);
            tabTermostatGeneral.TabIndex = 2;
            tabTermostatGeneral.Text = "TermostatGeneral";
            tabTermostatGeneral.UseVisualStyleBackColor = true;
            // 
            // panelTermostatGeneral
            // 
            panelTermostatGeneral.AutoScroll = true;
            panelTermostatGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTermostatGeneral.Controls.Add(label6);
            panelTermostatGeneral.Controls.Add(lblTermostatGenerakRoomControllerModeAfterSelect);
            panelTermostatGeneral.Controls.Add(cbTermostatGenerakRoomControllerModeAfterSelect);
            panelTermostatGeneral.Controls.Add(btnTermostatGenerakHeatingCoolingChangeOverDevice);
            panelTermostatGeneral.Controls.Add(lblTermostatGenerakHeatingCoolingChangeOverDevice);
            panelTermostatGeneral.Controls.Add(lblTermostatGenerakHeatingCoolingChangeOver);
            panelTermostatGeneral.Controls.Add(panelTermostatGenerakHeatingCoolingChangeOver);
            panelTermostatGeneral.Controls.Add(btnTermostatGeneralOperationCommandDevice);
            panelTermostatGeneral.Controls.Add(lblTermostatGeneralOperationCommandDevice);
            panelTermostatGeneral.Controls.Add(lblTermostatGenerakCommandValueObject);
            panelTermostatGeneral.Controls.Add(panelTermostatGenerakCommandValueObject);
            panelTermostatGeneral.Controls.Add(lblTermostatGenerakOperationModeAfterSelect);
            panelTermostatGeneral.Controls.Add(cbTermostatGenerakOperationModeAfterSelect);
            panelTermostatGeneral.Controls.Add(lblTemperatureGeneralRoomControllerMode);
            panelTermostatGeneral.Controls.Add(cbTemperatureGeneralRoomControllerMode);
            panelTermostatGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTermostatGeneral.Location = new System.Drawing.Point(4, 4);
            panelTermostatGeneral.Margin = new System.Windows.Forms.Padding(4);
            panelTermostatGeneral.Name = "panelTermostatGeneral";
            panelTermostatGeneral.Size = new System.Drawing.Size(1193, 757);
            panelTermostatGeneral.TabIndex = 11;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label6.Location = new System.Drawing.Point(444, 6);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(194, 17);
            label6.TabIndex = 52;
            label6.Text = "THERMOSTAT GENERAL";
            // 
            // lblTermostatGenerakRoomControllerModeAfterSelect
            // 
            lblTermostatGenerakRoomControllerModeAfterSelect.AutoSize = true;
            lblTermostatGenerakRoomControllerModeAfterSelect.Location = new System.Drawing.Point(7, 292);
            lblTermostatGenerakRoomControllerModeAfterSelect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatGenerakRoomControllerModeAfterSelect.Name = "lblTermostatGenerakRoomControllerModeAfterSelect";
            lblTermostatGenerakRoomControllerModeAfterSelect.Size = new System.Drawing.Size(250, 17);
            lblTermostatGenerakRoomControllerModeAfterSelect.TabIndex = 46;
            lblTermostatGenerakRoomControllerModeAfterSelect.Tag = "Room Controller Mode After Reset";
            lblTermostatGenerakRoomControllerModeAfterSelect.Text = "Room Controller Mode After Reset";
            // 
            // cbTermostatGenerakRoomControllerModeAfterSelect
            // 
            cbTermostatGenerakRoomControllerModeAfterSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatGenerakRoomControllerModeAfterSelect.FormattingEnabled = true;
            cbTermostatGenerakRoomControllerModeAfterSelect.Location = new System.Drawing.Point(379, 288);
            cbTermostatGenerakRoomControllerModeAfterSelect.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatGenerakRoomControllerModeAfterSelect.Name = "cbTermostatGenerakRoomControllerModeAfterSelect";
            cbTermostatGenerakRoomControllerModeAfterSelect.Size = new System.Drawing.Size(200, 25);
            cbTermostatGenerakRoomControllerModeAfterSelect.TabIndex = 47;
            // 
            // btnTermostatGenerakHeatingCoolingChangeOverDevice
            // 
            btnTermostatGenerakHeatingCoolingChangeOverDevice.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatGenerakHeatingCoolingChangeOverDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatGenerakHeatingCoolingChangeOverDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatGenerakHeatingCoolingChangeOverDevice.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnTermostatGenerakHeatingCoolingChangeOverDevice.Location = new System.Drawing.Point(985, 217);
            btnTermostatGenerakHeatingCoolingChangeOverDevice.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatGenerakHeatingCoolingChangeOverDevice.Name = "btnTermostatGenerakHeatingCoolingChangeOverDevice";
            btnTermostatGenerakHeatingCoolingChangeOverDevice.Size = new System.Drawing.Size(161, 26);
            btnTermostatGenerakHeatingCoolingChangeOverDevice.TabIndex = 45;
            btnTermostatGenerakHeatingCoolingChangeOverDevice.Tag = "Define";
            btnTermostatGenerakHeatingCoolingChangeOverDevice.Text = "Define";
            btnTermostatGenerakHeatingCoolingChangeOverDevice.UseVisualStyleBackColor = true;
            // 
            // lblTermostatGenerakHeatingCoolingChangeOverDevice
            // 
            lblTermostatGenerakHeatingCoolingChangeOverDevice.Location = new System.Drawing.Point(700, 220);
            lblTermostatGenerakHeatingCoolingChangeOverDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatGenerakHeatingCoolingChangeOverDevice.Name = "lblTermostatGenerakHeatingCoolingChangeOverDevice";
            lblTermostatGenerakHeatingCoolingChangeOverDevice.Size = new System.Drawing.Size(277, 44);
            lblTermostatGenerakHeatingCoolingChangeOverDevice.TabIndex = 43;
            lblTermostatGenerakHeatingCoolingChangeOverDevice.Tag = "Heating Cooling Device";
            lblTermostatGenerakHeatingCoolingChangeOverDevice.Text = "Heating Cooling Device";
            // 
            // lblTermostatGenerakHeatingCoolingChangeOver
            // 
            lblTermostatGenerakHeatingCoolingChangeOver.Location = new System.Drawing.Point(7, 223);
            lblTermostatGenerakHeatingCoolingChangeOver.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatGenerakHeatingCoolingChangeOver.Name = "lblTermostatGenerakHeatingCoolingChangeOver";
            lblTermostatGenerakHeatingCoolingChangeOver.Size = new System.Drawing.Size(257, 38);
            lblTermostatGenerakHeatingCoolingChangeOver.TabIndex = 42;
            lblTermostatGenerakHeatingCoolingChangeOver.Tag = "Heating Cooling Change Over";
            lblTermostatGenerakHeatingCoolingChangeOver.Text = "Heating Cooling Change Over";
            // 
            // panelTermostatGenerakHeatingCoolingChangeOver
            // 
            panelTermostatGenerakHeatingCoolingChangeOver.Controls.Add(rbTermostatGenerakHeatingCoolingChangeOverObject);
            panelTermostatGenerakHeatingCoolingChangeOver.Controls.Add(rbTermostatGenerakHeatingCoolingChangeOverAuto);
            panelTermostatGenerakHeatingCoolingChangeOver.Location = new System.Drawing.Point(379, 220);
            panelTermostatGenerakHeatingCoolingChangeOver.Margin = new System.Windows.Forms.Padding(4);
            panelTermostatGenerakHeatingCoolingChangeOver.Name = "panelTermostatGenerakHeatingCoolingChangeOver";
            panelTermostatGenerakHeatingCoolingChangeOver.Size = new System.Drawing.Size(201, 59);
            panelTermostatGenerakHeatingCoolingChangeOver.TabIndex = 41;
            // 
            // rbTermostatGenerakHeatingCoolingChangeOverObject
            // 
            rbTermostatGenerakHeatingCoolingChangeOverObject.AutoSize = true;
            rbTermostatGenerakHeatingCoolingChangeOverObject.Location = new System.Drawing.Point(0, 37);
            rbTermostatGenerakHeatingCoolingChangeOverObject.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatGenerakHeatingCoolingChangeOverObject.Name = "rbTermostatGenerakHeatingCoolingChangeOverObject";
            rbTermostatGenerakHeatingCoolingChangeOverObject.Size = new System.Drawing.Size(77, 21);
            rbTermostatGenerakHeatingCoolingChangeOverObject.TabIndex = 13;
            rbTermostatGenerakHeatingCoolingChangeOverObject.TabStop = true;
            rbTermostatGenerakHeatingCoolingChangeOverObject.Tag = "Manuel";
            rbTermostatGenerakHeatingCoolingChangeOverObject.Text = "Manuel";
            rbTermostatGenerakHeatingCoolingChangeOverObject.UseVisualStyleBackColor = true;
            rbTermostatGenerakHeatingCoolingChangeOverObject.CheckedChanged += rbTermostatGenerakHeatingCoolingChangeOverObject_CheckedChanged_1;
            // 
            // rbTermostatGenerakHeatingCoolingChangeOverAuto
            // 
            rbTermostatGenerakHeatingCoolingChangeOverAuto.AutoSize = true;
            rbTermostatGenerakHeatingCoolingChangeOverAuto.Location = new System.Drawing.Point(0, 0);
            rbTermostatGenerakHeatingCoolingChangeOverAuto.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatGenerakHeatingCoolingChangeOverAuto.Name = "rbTermostatGenerakHeatingCoolingChangeOverAuto";
            rbTermostatGenerakHeatingCoolingChangeOverAuto.Size = new System.Drawing.Size(100, 21);
            rbTermostatGenerakHeatingCoolingChangeOverAuto.TabIndex = 12;
            rbTermostatGenerakHeatingCoolingChangeOverAuto.TabStop = true;
            rbTermostatGenerakHeatingCoolingChangeOverAuto.Text = "Automatic";
            rbTermostatGenerakHeatingCoolingChangeOverAuto.UseVisualStyleBackColor = true;
            rbTermostatGenerakHeatingCoolingChangeOverAuto.CheckedChanged += rbTermostatGenerakHeatingCoolingChangeOverAuto_CheckedChanged_1;
            // 
            // btnTermostatGeneralOperationCommandDevice
            // 
            btnTermostatGeneralOperationCommandDevice.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatGeneralOperationCommandDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatGeneralOperationCommandDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatGeneralOperationCommandDevice.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnTermostatGeneralOperationCommandDevice.Location = new System.Drawing.Point(985, 138);
            btnTermostatGeneralOperationCommandDevice.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatGeneralOperationCommandDevice.Name = "btnTermostatGeneralOperationCommandDevice";
            btnTermostatGeneralOperationCommandDevice.Size = new System.Drawing.Size(161, 26);
            btnTermostatGeneralOperationCommandDevice.TabIndex = 39;
            btnTermostatGeneralOperationCommandDevice.Tag = "Define";
            btnTermostatGeneralOperationCommandDevice.Text = "Define";
            btnTermostatGeneralOperationCommandDevice.UseVisualStyleBackColor = true;
            // 
            // lblTermostatGeneralOperationCommandDevice
            // 
            lblTermostatGeneralOperationCommandDevice.Location = new System.Drawing.Point(700, 139);
            lblTermostatGeneralOperationCommandDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatGeneralOperationCommandDevice.Name = "lblTermostatGeneralOperationCommandDevice";
            lblTermostatGeneralOperationCommandDevice.Size = new System.Drawing.Size(255, 46);
            lblTermostatGeneralOperationCommandDevice.TabIndex = 40;
            lblTermostatGeneralOperationCommandDevice.Tag = "Temp. Sensor External Device";
            lblTermostatGeneralOperationCommandDevice.Text = "Opreating Command Device";
            // 
            // lblTermostatGenerakCommandValueObject
            // 
            lblTermostatGenerakCommandValueObject.Location = new System.Drawing.Point(7, 150);
            lblTermostatGenerakCommandValueObject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatGenerakCommandValueObject.Name = "lblTermostatGenerakCommandValueObject";
            lblTermostatGenerakCommandValueObject.Size = new System.Drawing.Size(257, 38);
            lblTermostatGenerakCommandValueObject.TabIndex = 37;
            lblTermostatGenerakCommandValueObject.Tag = "Command Value Object";
            lblTermostatGenerakCommandValueObject.Text = "Operation Mode Via Object";
            // 
            // panelTermostatGenerakCommandValueObject
            // 
            panelTermostatGenerakCommandValueObject.Controls.Add(rbTermostatGenerakCommandValueObjectKnx);
            panelTermostatGenerakCommandValueObject.Controls.Add(rbTermostatGenerakCommandValueObjectNone);
            panelTermostatGenerakCommandValueObject.Location = new System.Drawing.Point(379, 146);
            panelTermostatGenerakCommandValueObject.Margin = new System.Windows.Forms.Padding(4);
            panelTermostatGenerakCommandValueObject.Name = "panelTermostatGenerakCommandValueObject";
            panelTermostatGenerakCommandValueObject.Size = new System.Drawing.Size(201, 59);
            panelTermostatGenerakCommandValueObject.TabIndex = 36;
            // 
            // rbTermostatGenerakCommandValueObjectKnx
            // 
            rbTermostatGenerakCommandValueObjectKnx.AutoSize = true;
            rbTermostatGenerakCommandValueObjectKnx.Location = new System.Drawing.Point(0, 37);
            rbTermostatGenerakCommandValueObjectKnx.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatGenerakCommandValueObjectKnx.Name = "rbTermostatGenerakCommandValueObjectKnx";
            rbTermostatGenerakCommandValueObjectKnx.Size = new System.Drawing.Size(59, 21);
            rbTermostatGenerakCommandValueObjectKnx.TabIndex = 13;
            rbTermostatGenerakCommandValueObjectKnx.TabStop = true;
            rbTermostatGenerakCommandValueObjectKnx.Text = "KNX";
            rbTermostatGenerakCommandValueObjectKnx.UseVisualStyleBackColor = true;
            rbTermostatGenerakCommandValueObjectKnx.CheckedChanged += rbTermostatGenerakCommandValueObjectKnx_CheckedChanged_1;
            // 
            // rbTermostatGenerakCommandValueObjectNone
            // 
            rbTermostatGenerakCommandValueObjectNone.AutoSize = true;
            rbTermostatGenerakCommandValueObjectNone.Location = new System.Drawing.Point(0, 0);
            rbTermostatGenerakCommandValueObjectNone.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatGenerakCommandValueObjectNone.Name = "rbTermostatGenerakCommandValueObjectNone";
            rbTermostatGenerakCommandValueObjectNone.Size = new System.Drawing.Size(65, 21);
            rbTermostatGenerakCommandValueObjectNone.TabIndex = 12;
            rbTermostatGenerakCommandValueObjectNone.TabStop = true;
            rbTermostatGenerakCommandValueObjectNone.Text = "None";
            rbTermostatGenerakCommandValueObjectNone.UseVisualStyleBackColor = true;
            rbTermostatGenerakCommandValueObjectNone.CheckedChanged += rbTermostatGenerakCommandValueObjectNone_CheckedChanged_1;
            // 
            // lblTermostatGenerakOperationModeAfterSelect
            // 
            lblTermostatGenerakOperationModeAfterSelect.Location = new System.Drawing.Point(7, 108);
            lblTermostatGenerakOperationModeAfterSelect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatGenerakOperationModeAfterSelect.Name = "lblTermostatGenerakOperationModeAfterSelect";
            lblTermostatGenerakOperationModeAfterSelect.Size = new System.Drawing.Size(327, 30);
            lblTermostatGenerakOperationModeAfterSelect.TabIndex = 13;
            lblTermostatGenerakOperationModeAfterSelect.Tag = "Operating Mode After Reset";
            lblTermostatGenerakOperationModeAfterSelect.Text = "Operating Mode After Reset";
            // 
            // cbTermostatGenerakOperationModeAfterSelect
            // 
            cbTermostatGenerakOperationModeAfterSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatGenerakOperationModeAfterSelect.FormattingEnabled = true;
            cbTermostatGenerakOperationModeAfterSelect.Location = new System.Drawing.Point(379, 101);
            cbTermostatGenerakOperationModeAfterSelect.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatGenerakOperationModeAfterSelect.Name = "cbTermostatGenerakOperationModeAfterSelect";
            cbTermostatGenerakOperationModeAfterSelect.Size = new System.Drawing.Size(200, 25);
            cbTermostatGenerakOperationModeAfterSelect.TabIndex = 14;
            // 
            // lblTemperatureGeneralRoomControllerMode
            // 
            lblTemperatureGeneralRoomControllerMode.Location = new System.Drawing.Point(7, 73);
            lblTemperatureGeneralRoomControllerMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureGeneralRoomControllerMode.Name = "lblTemperatureGeneralRoomControllerMode";
            lblTemperatureGeneralRoomControllerMode.Size = new System.Drawing.Size(327, 32);
            lblTemperatureGeneralRoomControllerMode.TabIndex = 11;
            lblTemperatureGeneralRoomControllerMode.Tag = "Room Controller Mode";
            lblTemperatureGeneralRoomControllerMode.Text = "Room Controller Mode";
            // 
            // cbTemperatureGeneralRoomControllerMode
            // 
            cbTemperatureGeneralRoomControllerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTemperatureGeneralRoomControllerMode.FormattingEnabled = true;
            cbTemperatureGeneralRoomControllerMode.Location = new System.Drawing.Point(379, 69);
            cbTemperatureGeneralRoomControllerMode.Margin = new System.Windows.Forms.Padding(4);
            cbTemperatureGeneralRoomControllerMode.Name = "cbTemperatureGeneralRoomControllerMode";
            cbTemperatureGeneralRoomControllerMode.Size = new System.Drawing.Size(200, 25);
            cbTemperatureGeneralRoomControllerMode.TabIndex = 12;
            cbTemperatureGeneralRoomControllerMode.SelectedIndexChanged += cbTemperatureGeneralRoomControllerMode_SelectedIndexChanged_1;
            // 
            // tabTermostatCooling
            // 
            tabTermostatCooling.Controls.Add(panelTermostatCooling);
            tabTermostatCooling.Location = new System.Drawing.Point(4, 21);
            tabTermostatCooling.Margin = new System.Windows.Forms.Padding(4);
            tabTermostatCooling.Name = "tabTermostatCooling";
            tabTermostatCooling.Padding = new System.Windows.Forms.Padding(4);
            tabTermostatCooling.Size = new System.Drawing.Size(1201, 765);
            tabTermostatCooling.TabIndex = 3;
            tabTermostatCooling.Text = "TermostatCooling";
            tabTermostatCooling.UseVisualStyleBackColor = true;
            // 
            // panelTermostatCooling
            // 
            panelTermostatCooling.AutoScroll = true;
            panelTermostatCooling.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTermostatCooling.Controls.Add(label5);
            panelTermostatCooling.Controls.Add(btnTermostatCoolingCloseDevice);
            panelTermostatCooling.Controls.Add(lblTermostatCoolingCloseDevice);
            panelTermostatCooling.Controls.Add(btnTermostatCoolingHighThreshold);
            panelTermostatCooling.Controls.Add(lblTermostatCoolingOpenDevice);
            panelTermostatCooling.Controls.Add(lblTermostatCoolingHighThreshold);
            panelTermostatCooling.Controls.Add(lblTermostatCoolingLowThreshold);
            panelTermostatCooling.Controls.Add(cbTermostatCoolingHighThreshold);
            panelTermostatCooling.Controls.Add(cbTermostatCoolingLowThreshold);
            panelTermostatCooling.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTermostatCooling.Location = new System.Drawing.Point(4, 4);
            panelTermostatCooling.Margin = new System.Windows.Forms.Padding(4);
            panelTermostatCooling.Name = "panelTermostatCooling";
            panelTermostatCooling.Size = new System.Drawing.Size(1193, 757);
            panelTermostatCooling.TabIndex = 10;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label5.Location = new System.Drawing.Point(449, 6);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(195, 17);
            label5.TabIndex = 51;
            label5.Text = "THERMOSTAT COOLING";
            // 
            // btnTermostatCoolingCloseDevice
            // 
            btnTermostatCoolingCloseDevice.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatCoolingCloseDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatCoolingCloseDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatCoolingCloseDevice.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnTermostatCoolingCloseDevice.Location = new System.Drawing.Point(388, 179);
            btnTermostatCoolingCloseDevice.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatCoolingCloseDevice.Name = "btnTermostatCoolingCloseDevice";
            btnTermostatCoolingCloseDevice.Size = new System.Drawing.Size(214, 26);
            btnTermostatCoolingCloseDevice.TabIndex = 45;
            btnTermostatCoolingCloseDevice.Tag = "Define";
            btnTermostatCoolingCloseDevice.Text = "Define";
            btnTermostatCoolingCloseDevice.UseVisualStyleBackColor = true;
            btnTermostatCoolingCloseDevice.Click += btnTermostatCoolingCloseDevice_Click_1;
            // 
            // lblTermostatCoolingCloseDevice
            // 
            lblTermostatCoolingCloseDevice.AutoSize = true;
            lblTermostatCoolingCloseDevice.Location = new System.Drawing.Point(18, 176);
            lblTermostatCoolingCloseDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatCoolingCloseDevice.Name = "lblTermostatCoolingCloseDevice";
            lblTermostatCoolingCloseDevice.Size = new System.Drawing.Size(137, 17);
            lblTermostatCoolingCloseDevice.TabIndex = 46;
            lblTermostatCoolingCloseDevice.Tag = "Cool Close Device ";
            lblTermostatCoolingCloseDevice.Text = "Cool Close Device ";
            // 
            // btnTermostatCoolingHighThreshold
            // 
            btnTermostatCoolingHighThreshold.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatCoolingHighThreshold.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatCoolingHighThreshold.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatCoolingHighThreshold.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnTermostatCoolingHighThreshold.Location = new System.Drawing.Point(388, 140);
            btnTermostatCoolingHighThreshold.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatCoolingHighThreshold.Name = "btnTermostatCoolingHighThreshold";
            btnTermostatCoolingHighThreshold.Size = new System.Drawing.Size(214, 26);
            btnTermostatCoolingHighThreshold.TabIndex = 43;
            btnTermostatCoolingHighThreshold.Tag = "Define";
            btnTermostatCoolingHighThreshold.Text = "Define";
            btnTermostatCoolingHighThreshold.UseVisualStyleBackColor = true;
            btnTermostatCoolingHighThreshold.Click += btnTermostatCoolingHighThreshold_Click_1;
            // 
            // lblTermostatCoolingOpenDevice
            // 
            lblTermostatCoolingOpenDevice.AutoSize = true;
            lblTermostatCoolingOpenDevice.Location = new System.Drawing.Point(18, 136);
            lblTermostatCoolingOpenDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatCoolingOpenDevice.Name = "lblTermostatCoolingOpenDevice";
            lblTermostatCoolingOpenDevice.Size = new System.Drawing.Size(136, 17);
            lblTermostatCoolingOpenDevice.TabIndex = 44;
            lblTermostatCoolingOpenDevice.Tag = "Cool Open Device ";
            lblTermostatCoolingOpenDevice.Text = "Cool Open Device ";
            // 
            // lblTermostatCoolingHighThreshold
            // 
            lblTermostatCoolingHighThreshold.AutoSize = true;
            lblTermostatCoolingHighThreshold.Location = new System.Drawing.Point(15, 58);
            lblTermostatCoolingHighThreshold.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatCoolingHighThreshold.Name = "lblTermostatCoolingHighThreshold";
            lblTermostatCoolingHighThreshold.Size = new System.Drawing.Size(228, 17);
            lblTermostatCoolingHighThreshold.TabIndex = 32;
            lblTermostatCoolingHighThreshold.Tag = "Cool Hysteresis High Threshold";
            lblTermostatCoolingHighThreshold.Text = "Cool Hysteresis High Threshold";
            // 
            // lblTermostatCoolingLowThreshold
            // 
            lblTermostatCoolingLowThreshold.AutoSize = true;
            lblTermostatCoolingLowThreshold.Location = new System.Drawing.Point(18, 99);
            lblTermostatCoolingLowThreshold.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatCoolingLowThreshold.Name = "lblTermostatCoolingLowThreshold";
            lblTermostatCoolingLowThreshold.Size = new System.Drawing.Size(225, 17);
            lblTermostatCoolingLowThreshold.TabIndex = 31;
            lblTermostatCoolingLowThreshold.Tag = "Cool Hysteresis Low Threshold";
            lblTermostatCoolingLowThreshold.Text = "Cool Hysteresis Low Threshold";
            // 
            // cbTermostatCoolingHighThreshold
            // 
            cbTermostatCoolingHighThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatCoolingHighThreshold.FormattingEnabled = true;
            cbTermostatCoolingHighThreshold.Location = new System.Drawing.Point(388, 59);
            cbTermostatCoolingHighThreshold.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatCoolingHighThreshold.Name = "cbTermostatCoolingHighThreshold";
            cbTermostatCoolingHighThreshold.Size = new System.Drawing.Size(214, 25);
            cbTermostatCoolingHighThreshold.TabIndex = 30;
            // 
            // cbTermostatCoolingLowThreshold
            // 
            cbTermostatCoolingLowThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatCoolingLowThreshold.FormattingEnabled = true;
            cbTermostatCoolingLowThreshold.Location = new System.Drawing.Point(388, 98);
            cbTermostatCoolingLowThreshold.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatCoolingLowThreshold.Name = "cbTermostatCoolingLowThreshold";
            cbTermostatCoolingLowThreshold.Size = new System.Drawing.Size(214, 25);
            cbTermostatCoolingLowThreshold.TabIndex = 29;
            // 
            // tabHeating
            // 
            tabHeating.Controls.Add(panelTermostatHeating);
            tabHeating.Location = new System.Drawing.Point(4, 21);
            tabHeating.Margin = new System.Windows.Forms.Padding(4);
            tabHeating.Name = "tabHeating";
            tabHeating.Padding = new System.Windows.Forms.Padding(4);
            tabHeating.Size = new System.Drawing.Size(1201, 765);
            tabHeating.TabIndex = 4;
            tabHeating.Text = "Heating";
            tabHeating.UseVisualStyleBackColor = true;
            // 
            // panelTermostatHeating
            // 
            panelTermostatHeating.AutoScroll = true;
            panelTermostatHeating.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTermostatHeating.Controls.Add(label3);
            panelTermostatHeating.Controls.Add(btnTermostatHeatingCloseDevice);
            panelTermostatHeating.Controls.Add(lblTermostatHeatingCloseDevice);
            panelTermostatHeating.Controls.Add(btnTermostatHeatingOpenDevice);
            panelTermostatHeating.Controls.Add(lblTermostatHeatingOpenDevice);
            panelTermostatHeating.Controls.Add(lblTermostatHeatingHighThreshold);
            panelTermostatHeating.Controls.Add(lblTermostatHeatingLowThreshold);
            panelTermostatHeating.Controls.Add(cbTermostatHeatingHighThreshold);
            panelTermostatHeating.Controls.Add(cbTermostatHeatingLowThreshold);
            panelTermostatHeating.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTermostatHeating.Location = new System.Drawing.Point(4, 4);
            panelTermostatHeating.Margin = new System.Windows.Forms.Padding(4);
            panelTermostatHeating.Name = "panelTermostatHeating";
            panelTermostatHeating.Size = new System.Drawing.Size(1193, 757);
            panelTermostatHeating.TabIndex = 10;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label3.Location = new System.Drawing.Point(465, 6);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(80, 17);
            label3.TabIndex = 50;
            label3.Text = "HEATING";
            // 
            // btnTermostatHeatingCloseDevice
            // 
            btnTermostatHeatingCloseDevice.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatHeatingCloseDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatHeatingCloseDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatHeatingCloseDevice.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnTermostatHeatingCloseDevice.Location = new System.Drawing.Point(379, 174);
            btnTermostatHeatingCloseDevice.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatHeatingCloseDevice.Name = "btnTermostatHeatingCloseDevice";
            btnTermostatHeatingCloseDevice.Size = new System.Drawing.Size(213, 26);
            btnTermostatHeatingCloseDevice.TabIndex = 41;
            btnTermostatHeatingCloseDevice.Tag = "Define";
            btnTermostatHeatingCloseDevice.Text = "Define";
            btnTermostatHeatingCloseDevice.UseVisualStyleBackColor = true;
            btnTermostatHeatingCloseDevice.Click += btnTermostatHeatingCloseDevice_Click_1;
            // 
            // lblTermostatHeatingCloseDevice
            // 
            lblTermostatHeatingCloseDevice.Location = new System.Drawing.Point(17, 179);
            lblTermostatHeatingCloseDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatHeatingCloseDevice.Name = "lblTermostatHeatingCloseDevice";
            lblTermostatHeatingCloseDevice.Size = new System.Drawing.Size(320, 28);
            lblTermostatHeatingCloseDevice.TabIndex = 42;
            lblTermostatHeatingCloseDevice.Tag = "Heat Close Device ";
            lblTermostatHeatingCloseDevice.Text = "Heat Close Device ";
            // 
            // btnTermostatHeatingOpenDevice
            // 
            btnTermostatHeatingOpenDevice.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatHeatingOpenDevice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatHeatingOpenDevice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatHeatingOpenDevice.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnTermostatHeatingOpenDevice.Location = new System.Drawing.Point(379, 136);
            btnTermostatHeatingOpenDevice.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatHeatingOpenDevice.Name = "btnTermostatHeatingOpenDevice";
            btnTermostatHeatingOpenDevice.Size = new System.Drawing.Size(213, 26);
            btnTermostatHeatingOpenDevice.TabIndex = 39;
            btnTermostatHeatingOpenDevice.Tag = "Define";
            btnTermostatHeatingOpenDevice.Text = "Define";
            btnTermostatHeatingOpenDevice.UseVisualStyleBackColor = true;
            btnTermostatHeatingOpenDevice.Click += btnTermostatHeatingOpenDevice_Click_1;
            // 
            // lblTermostatHeatingOpenDevice
            // 
            lblTermostatHeatingOpenDevice.Location = new System.Drawing.Point(17, 140);
            lblTermostatHeatingOpenDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatHeatingOpenDevice.Name = "lblTermostatHeatingOpenDevice";
            lblTermostatHeatingOpenDevice.Size = new System.Drawing.Size(320, 32);
            lblTermostatHeatingOpenDevice.TabIndex = 40;
            lblTermostatHeatingOpenDevice.Tag = "Heat Open Device ";
            lblTermostatHeatingOpenDevice.Text = "Heat Open Device ";
            // 
            // lblTermostatHeatingHighThreshold
            // 
            lblTermostatHeatingHighThreshold.Location = new System.Drawing.Point(17, 61);
            lblTermostatHeatingHighThreshold.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatHeatingHighThreshold.Name = "lblTermostatHeatingHighThreshold";
            lblTermostatHeatingHighThreshold.Size = new System.Drawing.Size(320, 31);
            lblTermostatHeatingHighThreshold.TabIndex = 32;
            lblTermostatHeatingHighThreshold.Text = "Heat Hysteresis High Threshold";
            // 
            // lblTermostatHeatingLowThreshold
            // 
            lblTermostatHeatingLowThreshold.Location = new System.Drawing.Point(17, 101);
            lblTermostatHeatingLowThreshold.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatHeatingLowThreshold.Name = "lblTermostatHeatingLowThreshold";
            lblTermostatHeatingLowThreshold.Size = new System.Drawing.Size(320, 34);
            lblTermostatHeatingLowThreshold.TabIndex = 31;
            lblTermostatHeatingLowThreshold.Tag = "Heat Hysteresis Low Threshold";
            lblTermostatHeatingLowThreshold.Text = "Heat Hysteresis Low Threshold";
            // 
            // cbTermostatHeatingHighThreshold
            // 
            cbTermostatHeatingHighThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatHeatingHighThreshold.FormattingEnabled = true;
            cbTermostatHeatingHighThreshold.Location = new System.Drawing.Point(379, 60);
            cbTermostatHeatingHighThreshold.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatHeatingHighThreshold.Name = "cbTermostatHeatingHighThreshold";
            cbTermostatHeatingHighThreshold.Size = new System.Drawing.Size(212, 25);
            cbTermostatHeatingHighThreshold.TabIndex = 30;
            // 
            // cbTermostatHeatingLowThreshold
            // 
            cbTermostatHeatingLowThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTermostatHeatingLowThreshold.FormattingEnabled = true;
            cbTermostatHeatingLowThreshold.Location = new System.Drawing.Point(379, 98);
            cbTermostatHeatingLowThreshold.Margin = new System.Windows.Forms.Padding(4);
            cbTermostatHeatingLowThreshold.Name = "cbTermostatHeatingLowThreshold";
            cbTermostatHeatingLowThreshold.Size = new System.Drawing.Size(212, 25);
            cbTermostatHeatingLowThreshold.TabIndex = 29;
            // 
            // tabRoomController
            // 
            tabRoomController.Controls.Add(panelTermostatRoomController);
            tabRoomController.Location = new System.Drawing.Point(4, 21);
            tabRoomController.Margin = new System.Windows.Forms.Padding(4);
            tabRoomController.Name = "tabRoomController";
            tabRoomController.Padding = new System.Windows.Forms.Padding(4);
            tabRoomController.Size = new System.Drawing.Size(1201, 765);
            tabRoomController.TabIndex = 5;
            tabRoomController.Text = "RoomController";
            tabRoomController.UseVisualStyleBackColor = true;
            // 
            // panelTermostatRoomController
            // 
            panelTermostatRoomController.AutoScroll = true;
            panelTermostatRoomController.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTermostatRoomController.Controls.Add(label4);
            panelTermostatRoomController.Controls.Add(panelRoomControllerGeneralModes);
            panelTermostatRoomController.Controls.Add(panelRoomControllerSetPoint);
            panelTermostatRoomController.Controls.Add(panelRoomControllerTermostatModes);
            panelTermostatRoomController.Controls.Add(panelRoomControllerRoomTemperature);
            panelTermostatRoomController.Controls.Add(lblRoomControllerCalcTempTime);
            panelTermostatRoomController.Controls.Add(cbRoomControllerCalcTempTime);
            panelTermostatRoomController.Controls.Add(lblTemperatureRoomControllerStatus);
            panelTermostatRoomController.Controls.Add(panelTemperatureRoomControllerStatus);
            panelTermostatRoomController.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTermostatRoomController.Location = new System.Drawing.Point(4, 4);
            panelTermostatRoomController.Margin = new System.Windows.Forms.Padding(4);
            panelTermostatRoomController.Name = "panelTermostatRoomController";
            panelTermostatRoomController.Size = new System.Drawing.Size(1193, 757);
            panelTermostatRoomController.TabIndex = 11;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label4.Location = new System.Drawing.Point(495, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(167, 17);
            label4.TabIndex = 51;
            label4.Text = "ROOM CONTROLLER";
            // 
            // panelRoomControllerGeneralModes
            // 
            panelRoomControllerGeneralModes.BackColor = System.Drawing.Color.Gainsboro;
            panelRoomControllerGeneralModes.Controls.Add(lblRoomControllerGeneralModesCaption);
            panelRoomControllerGeneralModes.Controls.Add(btnRoomControllerGeneralModesHeat);
            panelRoomControllerGeneralModes.Controls.Add(btnRoomControllerGeneralModesCool);
            panelRoomControllerGeneralModes.Cursor = System.Windows.Forms.Cursors.Hand;
            panelRoomControllerGeneralModes.Location = new System.Drawing.Point(573, 313);
            panelRoomControllerGeneralModes.Margin = new System.Windows.Forms.Padding(4);
            panelRoomControllerGeneralModes.Name = "panelRoomControllerGeneralModes";
            panelRoomControllerGeneralModes.Size = new System.Drawing.Size(513, 144);
            panelRoomControllerGeneralModes.TabIndex = 42;
            panelRoomControllerGeneralModes.Click += panelRoomControllerGeneralModes_Click_1;
            panelRoomControllerGeneralModes.MouseEnter += panelRoomControllerGeneralModes_MouseEnter;
            panelRoomControllerGeneralModes.MouseLeave += panelRoomControllerGeneralModes_MouseLeave;
            // 
            // lblRoomControllerGeneralModesCaption
            // 
            lblRoomControllerGeneralModesCaption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblRoomControllerGeneralModesCaption.AutoSize = true;
            lblRoomControllerGeneralModesCaption.BackColor = System.Drawing.Color.Transparent;
            lblRoomControllerGeneralModesCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblRoomControllerGeneralModesCaption.ForeColor = System.Drawing.Color.Black;
            lblRoomControllerGeneralModesCaption.Location = new System.Drawing.Point(235, 21);
            lblRoomControllerGeneralModesCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRoomControllerGeneralModesCaption.Name = "lblRoomControllerGeneralModesCaption";
            lblRoomControllerGeneralModesCaption.Size = new System.Drawing.Size(66, 21);
            lblRoomControllerGeneralModesCaption.TabIndex = 6;
            lblRoomControllerGeneralModesCaption.Text = "Modes";
            lblRoomControllerGeneralModesCaption.Click += lblRoomControllerGeneralModesCaption_Click;
            // 
            // btnRoomControllerGeneralModesHeat
            // 
            btnRoomControllerGeneralModesHeat.BackColor = System.Drawing.Color.Gainsboro;
            btnRoomControllerGeneralModesHeat.BackgroundImage = Properties.Resources.r1;
            btnRoomControllerGeneralModesHeat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRoomControllerGeneralModesHeat.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRoomControllerGeneralModesHeat.FlatAppearance.BorderSize = 0;
            btnRoomControllerGeneralModesHeat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnRoomControllerGeneralModesHeat.Location = new System.Drawing.Point(343, 49);
            btnRoomControllerGeneralModesHeat.Margin = new System.Windows.Forms.Padding(4);
            btnRoomControllerGeneralModesHeat.Name = "btnRoomControllerGeneralModesHeat";
            btnRoomControllerGeneralModesHeat.Size = new System.Drawing.Size(87, 80);
            btnRoomControllerGeneralModesHeat.TabIndex = 1;
            btnRoomControllerGeneralModesHeat.UseVisualStyleBackColor = false;
            btnRoomControllerGeneralModesHeat.Click += btnRoomControllerGeneralModesHeat_Click;
            // 
            // btnRoomControllerGeneralModesCool
            // 
            btnRoomControllerGeneralModesCool.BackColor = System.Drawing.Color.Gainsboro;
            btnRoomControllerGeneralModesCool.BackgroundImage = Properties.Resources.r2;
            btnRoomControllerGeneralModesCool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRoomControllerGeneralModesCool.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRoomControllerGeneralModesCool.FlatAppearance.BorderSize = 2;
            btnRoomControllerGeneralModesCool.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnRoomControllerGeneralModesCool.ForeColor = System.Drawing.Color.Black;
            btnRoomControllerGeneralModesCool.Location = new System.Drawing.Point(85, 48);
            btnRoomControllerGeneralModesCool.Margin = new System.Windows.Forms.Padding(4);
            btnRoomControllerGeneralModesCool.Name = "btnRoomControllerGeneralModesCool";
            btnRoomControllerGeneralModesCool.Size = new System.Drawing.Size(87, 80);
            btnRoomControllerGeneralModesCool.TabIndex = 0;
            btnRoomControllerGeneralModesCool.UseVisualStyleBackColor = false;
            btnRoomControllerGeneralModesCool.Click += btnRoomControllerGeneralModesCool_Click;
            // 
            // panelRoomControllerSetPoint
            // 
            panelRoomControllerSetPoint.BackColor = System.Drawing.Color.Gainsboro;
            panelRoomControllerSetPoint.Controls.Add(lblRoomControllerSetPointValue);
            panelRoomControllerSetPoint.Controls.Add(btnRoomControllerSetPointUp);
            panelRoomControllerSetPoint.Controls.Add(lblRoomControllerSetPointCaption);
            panelRoomControllerSetPoint.Controls.Add(btnRoomControllerSetPointDown);
            panelRoomControllerSetPoint.Cursor = System.Windows.Forms.Cursors.Hand;
            panelRoomControllerSetPoint.Location = new System.Drawing.Point(33, 313);
            panelRoomControllerSetPoint.Margin = new System.Windows.Forms.Padding(4);
            panelRoomControllerSetPoint.Name = "panelRoomControllerSetPoint";
            panelRoomControllerSetPoint.Size = new System.Drawing.Size(513, 144);
            panelRoomControllerSetPoint.TabIndex = 40;
            panelRoomControllerSetPoint.Click += panelRoomControllerSetPoint_Click_1;
            panelRoomControllerSetPoint.MouseEnter += panelRoomControllerSetPoint_MouseEnter;
            panelRoomControllerSetPoint.MouseLeave += panelRoomControllerSetPoint_MouseLeave;
            // 
            // lblRoomControllerSetPointValue
            // 
            lblRoomControllerSetPointValue.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            lblRoomControllerSetPointValue.ForeColor = System.Drawing.Color.Black;
            lblRoomControllerSetPointValue.Location = new System.Drawing.Point(189, 59);
            lblRoomControllerSetPointValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRoomControllerSetPointValue.Name = "lblRoomControllerSetPointValue";
            lblRoomControllerSetPointValue.Size = new System.Drawing.Size(164, 80);
            lblRoomControllerSetPointValue.TabIndex = 5;
            lblRoomControllerSetPointValue.Text = "20°C";
            lblRoomControllerSetPointValue.Click += lblRoomControllerSetPointValue_Click;
            // 
            // btnRoomControllerSetPointUp
            // 
            btnRoomControllerSetPointUp.BackColor = System.Drawing.Color.Gainsboro;
            btnRoomControllerSetPointUp.BackgroundImage = Properties.Resources.r8;
            btnRoomControllerSetPointUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRoomControllerSetPointUp.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRoomControllerSetPointUp.FlatAppearance.BorderSize = 0;
            btnRoomControllerSetPointUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnRoomControllerSetPointUp.Location = new System.Drawing.Point(401, 48);
            btnRoomControllerSetPointUp.Margin = new System.Windows.Forms.Padding(4);
            btnRoomControllerSetPointUp.Name = "btnRoomControllerSetPointUp";
            btnRoomControllerSetPointUp.Size = new System.Drawing.Size(87, 80);
            btnRoomControllerSetPointUp.TabIndex = 1;
            btnRoomControllerSetPointUp.UseVisualStyleBackColor = false;
            btnRoomControllerSetPointUp.Click += btnRoomControllerSetPointUp_Click;
            // 
            // lblRoomControllerSetPointCaption
            // 
            lblRoomControllerSetPointCaption.AutoSize = true;
            lblRoomControllerSetPointCaption.BackColor = System.Drawing.Color.Transparent;
            lblRoomControllerSetPointCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblRoomControllerSetPointCaption.ForeColor = System.Drawing.Color.Black;
            lblRoomControllerSetPointCaption.Location = new System.Drawing.Point(167, 21);
            lblRoomControllerSetPointCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRoomControllerSetPointCaption.Name = "lblRoomControllerSetPointCaption";
            lblRoomControllerSetPointCaption.Size = new System.Drawing.Size(197, 21);
            lblRoomControllerSetPointCaption.TabIndex = 4;
            lblRoomControllerSetPointCaption.Text = "Setpiont Temperature";
            lblRoomControllerSetPointCaption.Click += lblRoomControllerSetPointCaption_Click;
            // 
            // btnRoomControllerSetPointDown
            // 
            btnRoomControllerSetPointDown.BackColor = System.Drawing.Color.Gainsboro;
            btnRoomControllerSetPointDown.BackgroundImage = Properties.Resources.r7;
            btnRoomControllerSetPointDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRoomControllerSetPointDown.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRoomControllerSetPointDown.FlatAppearance.BorderSize = 0;
            btnRoomControllerSetPointDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnRoomControllerSetPointDown.ForeColor = System.Drawing.Color.Black;
            btnRoomControllerSetPointDown.Location = new System.Drawing.Point(24, 47);
            btnRoomControllerSetPointDown.Margin = new System.Windows.Forms.Padding(4);
            btnRoomControllerSetPointDown.Name = "btnRoomControllerSetPointDown";
            btnRoomControllerSetPointDown.Size = new System.Drawing.Size(87, 80);
            btnRoomControllerSetPointDown.TabIndex = 0;
            btnRoomControllerSetPointDown.UseVisualStyleBackColor = false;
            btnRoomControllerSetPointDown.Click += btnRoomControllerSetPointDown_Click;
            // 
            // panelRoomControllerTermostatModes
            // 
            panelRoomControllerTermostatModes.BackColor = System.Drawing.Color.Gainsboro;
            panelRoomControllerTermostatModes.Controls.Add(panelRoomControllerTermostatModesCaption);
            panelRoomControllerTermostatModes.Controls.Add(btnRoomControllerTermostatModesNight);
            panelRoomControllerTermostatModes.Controls.Add(btnRoomControllerTermostatModesStandby);
            panelRoomControllerTermostatModes.Controls.Add(btnRoomControllerTermostatFrost);
            panelRoomControllerTermostatModes.Controls.Add(btnRoomControllerTermostatModesConfort);
            panelRoomControllerTermostatModes.Cursor = System.Windows.Forms.Cursors.Hand;
            panelRoomControllerTermostatModes.Location = new System.Drawing.Point(573, 137);
            panelRoomControllerTermostatModes.Margin = new System.Windows.Forms.Padding(4);
            panelRoomControllerTermostatModes.Name = "panelRoomControllerTermostatModes";
            panelRoomControllerTermostatModes.Size = new System.Drawing.Size(513, 144);
            panelRoomControllerTermostatModes.TabIndex = 41;
            panelRoomControllerTermostatModes.Click += panelRoomControllerTermostatModes_Click_1;
            panelRoomControllerTermostatModes.MouseEnter += panelRoomControllerTermostatModes_MouseEnter;
            panelRoomControllerTermostatModes.MouseLeave += panelRoomControllerTermostatModes_MouseLeave;
            // 
            // panelRoomControllerTermostatModesCaption
            // 
            panelRoomControllerTermostatModesCaption.AutoSize = true;
            panelRoomControllerTermostatModesCaption.BackColor = System.Drawing.Color.Transparent;
            panelRoomControllerTermostatModesCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            panelRoomControllerTermostatModesCaption.ForeColor = System.Drawing.Color.Black;
            panelRoomControllerTermostatModesCaption.Location = new System.Drawing.Point(217, 14);
            panelRoomControllerTermostatModesCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            panelRoomControllerTermostatModesCaption.Name = "panelRoomControllerTermostatModesCaption";
            panelRoomControllerTermostatModesCaption.Size = new System.Drawing.Size(66, 21);
            panelRoomControllerTermostatModesCaption.TabIndex = 7;
            panelRoomControllerTermostatModesCaption.Text = "Modes";
            panelRoomControllerTermostatModesCaption.Click += panelRoomControllerTermostatModesCaption_Click;
            // 
            // btnRoomControllerTermostatModesNight
            // 
            btnRoomControllerTermostatModesNight.BackColor = System.Drawing.Color.Gainsboro;
            btnRoomControllerTermostatModesNight.BackgroundImage = Properties.Resources.r3;
            btnRoomControllerTermostatModesNight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRoomControllerTermostatModesNight.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRoomControllerTermostatModesNight.FlatAppearance.BorderSize = 0;
            btnRoomControllerTermostatModesNight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnRoomControllerTermostatModesNight.ForeColor = System.Drawing.Color.Black;
            btnRoomControllerTermostatModesNight.Location = new System.Drawing.Point(275, 49);
            btnRoomControllerTermostatModesNight.Margin = new System.Windows.Forms.Padding(4);
            btnRoomControllerTermostatModesNight.Name = "btnRoomControllerTermostatModesNight";
            btnRoomControllerTermostatModesNight.Size = new System.Drawing.Size(85, 79);
            btnRoomControllerTermostatModesNight.TabIndex = 3;
            btnRoomControllerTermostatModesNight.UseVisualStyleBackColor = false;
            btnRoomControllerTermostatModesNight.Click += btnRoomControllerTermostatModesNight_Click;
            // 
            // btnRoomControllerTermostatModesStandby
            // 
            btnRoomControllerTermostatModesStandby.BackColor = System.Drawing.Color.Gainsboro;
            btnRoomControllerTermostatModesStandby.BackgroundImage = Properties.Resources.r4;
            btnRoomControllerTermostatModesStandby.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRoomControllerTermostatModesStandby.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRoomControllerTermostatModesStandby.FlatAppearance.BorderSize = 0;
            btnRoomControllerTermostatModesStandby.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnRoomControllerTermostatModesStandby.ForeColor = System.Drawing.Color.Black;
            btnRoomControllerTermostatModesStandby.Location = new System.Drawing.Point(149, 49);
            btnRoomControllerTermostatModesStandby.Margin = new System.Windows.Forms.Padding(4);
            btnRoomControllerTermostatModesStandby.Name = "btnRoomControllerTermostatModesStandby";
            btnRoomControllerTermostatModesStandby.Size = new System.Drawing.Size(85, 79);
            btnRoomControllerTermostatModesStandby.TabIndex = 2;
            btnRoomControllerTermostatModesStandby.UseVisualStyleBackColor = false;
            btnRoomControllerTermostatModesStandby.Click += btnRoomControllerTermostatModesStandby_Click;
            // 
            // btnRoomControllerTermostatFrost
            // 
            btnRoomControllerTermostatFrost.BackColor = System.Drawing.Color.Gainsboro;
            btnRoomControllerTermostatFrost.BackgroundImage = Properties.Resources.r5;
            btnRoomControllerTermostatFrost.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRoomControllerTermostatFrost.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRoomControllerTermostatFrost.FlatAppearance.BorderSize = 0;
            btnRoomControllerTermostatFrost.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnRoomControllerTermostatFrost.Location = new System.Drawing.Point(401, 49);
            btnRoomControllerTermostatFrost.Margin = new System.Windows.Forms.Padding(4);
            btnRoomControllerTermostatFrost.Name = "btnRoomControllerTermostatFrost";
            btnRoomControllerTermostatFrost.Size = new System.Drawing.Size(85, 79);
            btnRoomControllerTermostatFrost.TabIndex = 1;
            btnRoomControllerTermostatFrost.UseVisualStyleBackColor = false;
            btnRoomControllerTermostatFrost.Click += btnRoomControllerTermostatFrost_Click;
            // 
            // btnRoomControllerTermostatModesConfort
            // 
            btnRoomControllerTermostatModesConfort.BackColor = System.Drawing.Color.Gainsboro;
            btnRoomControllerTermostatModesConfort.BackgroundImage = Properties.Resources.r6;
            btnRoomControllerTermostatModesConfort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRoomControllerTermostatModesConfort.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRoomControllerTermostatModesConfort.FlatAppearance.BorderSize = 0;
            btnRoomControllerTermostatModesConfort.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnRoomControllerTermostatModesConfort.ForeColor = System.Drawing.Color.Black;
            btnRoomControllerTermostatModesConfort.Location = new System.Drawing.Point(24, 49);
            btnRoomControllerTermostatModesConfort.Margin = new System.Windows.Forms.Padding(4);
            btnRoomControllerTermostatModesConfort.Name = "btnRoomControllerTermostatModesConfort";
            btnRoomControllerTermostatModesConfort.Size = new System.Drawing.Size(85, 79);
            btnRoomControllerTermostatModesConfort.TabIndex = 0;
            btnRoomControllerTermostatModesConfort.UseVisualStyleBackColor = false;
            btnRoomControllerTermostatModesConfort.Click += btnRoomControllerTermostatModesConfort_Click;
            // 
            // panelRoomControllerRoomTemperature
            // 
            panelRoomControllerRoomTemperature.BackColor = System.Drawing.Color.Gainsboro;
            panelRoomControllerRoomTemperature.Controls.Add(lblRoomControllerRoomTemperatureValue);
            panelRoomControllerRoomTemperature.Controls.Add(lblRoomControllerRoomTemperatureCaption);
            panelRoomControllerRoomTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            panelRoomControllerRoomTemperature.Location = new System.Drawing.Point(33, 137);
            panelRoomControllerRoomTemperature.Margin = new System.Windows.Forms.Padding(4);
            panelRoomControllerRoomTemperature.Name = "panelRoomControllerRoomTemperature";
            panelRoomControllerRoomTemperature.Size = new System.Drawing.Size(513, 144);
            panelRoomControllerRoomTemperature.TabIndex = 39;
            panelRoomControllerRoomTemperature.Click += panelRoomControllerRoomTemperature_Click_1;
            panelRoomControllerRoomTemperature.Paint += panelRoomControllerRoomTemperature_Paint;
            panelRoomControllerRoomTemperature.MouseEnter += panelRoomControllerRoomTemperature_MouseEnter;
            panelRoomControllerRoomTemperature.MouseLeave += panelRoomControllerRoomTemperature_MouseLeave;
            // 
            // lblRoomControllerRoomTemperatureValue
            // 
            lblRoomControllerRoomTemperatureValue.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            lblRoomControllerRoomTemperatureValue.ForeColor = System.Drawing.Color.Black;
            lblRoomControllerRoomTemperatureValue.Location = new System.Drawing.Point(189, 63);
            lblRoomControllerRoomTemperatureValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRoomControllerRoomTemperatureValue.Name = "lblRoomControllerRoomTemperatureValue";
            lblRoomControllerRoomTemperatureValue.Size = new System.Drawing.Size(164, 80);
            lblRoomControllerRoomTemperatureValue.TabIndex = 3;
            lblRoomControllerRoomTemperatureValue.Text = "20°C";
            lblRoomControllerRoomTemperatureValue.Click += lblRoomControllerRoomTemperatureValue_Click;
            // 
            // lblRoomControllerRoomTemperatureCaption
            // 
            lblRoomControllerRoomTemperatureCaption.AutoSize = true;
            lblRoomControllerRoomTemperatureCaption.BackColor = System.Drawing.Color.Transparent;
            lblRoomControllerRoomTemperatureCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lblRoomControllerRoomTemperatureCaption.ForeColor = System.Drawing.Color.Black;
            lblRoomControllerRoomTemperatureCaption.Location = new System.Drawing.Point(167, 16);
            lblRoomControllerRoomTemperatureCaption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRoomControllerRoomTemperatureCaption.Name = "lblRoomControllerRoomTemperatureCaption";
            lblRoomControllerRoomTemperatureCaption.Size = new System.Drawing.Size(196, 21);
            lblRoomControllerRoomTemperatureCaption.TabIndex = 2;
            lblRoomControllerRoomTemperatureCaption.Text = "Ambient Temperature";
            lblRoomControllerRoomTemperatureCaption.Click += lblRoomControllerRoomTemperatureCaption_Click;
            // 
            // lblRoomControllerCalcTempTime
            // 
            lblRoomControllerCalcTempTime.Location = new System.Drawing.Point(33, 95);
            lblRoomControllerCalcTempTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblRoomControllerCalcTempTime.Name = "lblRoomControllerCalcTempTime";
            lblRoomControllerCalcTempTime.Size = new System.Drawing.Size(353, 33);
            lblRoomControllerCalcTempTime.TabIndex = 37;
            lblRoomControllerCalcTempTime.Tag = "Termostat Sensor Calc. Temp. Time";
            lblRoomControllerCalcTempTime.Text = "Termostat Sensor Calc. Temp. Time";
            // 
            // cbRoomControllerCalcTempTime
            // 
            cbRoomControllerCalcTempTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRoomControllerCalcTempTime.FormattingEnabled = true;
            cbRoomControllerCalcTempTime.Items.AddRange(new object[] { "fast", "normal", "slow" });
            cbRoomControllerCalcTempTime.Location = new System.Drawing.Point(420, 92);
            cbRoomControllerCalcTempTime.Margin = new System.Windows.Forms.Padding(4);
            cbRoomControllerCalcTempTime.Name = "cbRoomControllerCalcTempTime";
            cbRoomControllerCalcTempTime.Size = new System.Drawing.Size(212, 25);
            cbRoomControllerCalcTempTime.TabIndex = 36;
            // 
            // lblTemperatureRoomControllerStatus
            // 
            lblTemperatureRoomControllerStatus.Location = new System.Drawing.Point(33, 30);
            lblTemperatureRoomControllerStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTemperatureRoomControllerStatus.Name = "lblTemperatureRoomControllerStatus";
            lblTemperatureRoomControllerStatus.Size = new System.Drawing.Size(257, 38);
            lblTemperatureRoomControllerStatus.TabIndex = 32;
            lblTemperatureRoomControllerStatus.Tag = "Room Controller ";
            lblTemperatureRoomControllerStatus.Text = "Room Controller ";
            // 
            // panelTemperatureRoomControllerStatus
            // 
            panelTemperatureRoomControllerStatus.Controls.Add(rbTermostatTempRoomControllerFunctionDisable);
            panelTemperatureRoomControllerStatus.Controls.Add(rbTermostatTempRoomControllerFunctionEnable);
            panelTemperatureRoomControllerStatus.Location = new System.Drawing.Point(420, 26);
            panelTemperatureRoomControllerStatus.Margin = new System.Windows.Forms.Padding(4);
            panelTemperatureRoomControllerStatus.Name = "panelTemperatureRoomControllerStatus";
            panelTemperatureRoomControllerStatus.Size = new System.Drawing.Size(213, 59);
            panelTemperatureRoomControllerStatus.TabIndex = 31;
            // 
            // rbTermostatTempRoomControllerFunctionDisable
            // 
            rbTermostatTempRoomControllerFunctionDisable.AutoSize = true;
            rbTermostatTempRoomControllerFunctionDisable.Location = new System.Drawing.Point(0, 37);
            rbTermostatTempRoomControllerFunctionDisable.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatTempRoomControllerFunctionDisable.Name = "rbTermostatTempRoomControllerFunctionDisable";
            rbTermostatTempRoomControllerFunctionDisable.Size = new System.Drawing.Size(79, 21);
            rbTermostatTempRoomControllerFunctionDisable.TabIndex = 13;
            rbTermostatTempRoomControllerFunctionDisable.TabStop = true;
            rbTermostatTempRoomControllerFunctionDisable.Text = "Disable";
            rbTermostatTempRoomControllerFunctionDisable.UseVisualStyleBackColor = true;
            rbTermostatTempRoomControllerFunctionDisable.CheckedChanged += rbTermostatTempRoomControllerFunctionDisable_CheckedChanged_1;
            // 
            // rbTermostatTempRoomControllerFunctionEnable
            // 
            rbTermostatTempRoomControllerFunctionEnable.AutoSize = true;
            rbTermostatTempRoomControllerFunctionEnable.Location = new System.Drawing.Point(0, 0);
            rbTermostatTempRoomControllerFunctionEnable.Margin = new System.Windows.Forms.Padding(4);
            rbTermostatTempRoomControllerFunctionEnable.Name = "rbTermostatTempRoomControllerFunctionEnable";
            rbTermostatTempRoomControllerFunctionEnable.Size = new System.Drawing.Size(75, 21);
            rbTermostatTempRoomControllerFunctionEnable.TabIndex = 12;
            rbTermostatTempRoomControllerFunctionEnable.TabStop = true;
            rbTermostatTempRoomControllerFunctionEnable.Text = "Enable";
            rbTermostatTempRoomControllerFunctionEnable.UseVisualStyleBackColor = true;
            rbTermostatTempRoomControllerFunctionEnable.CheckedChanged += rbTermostatTempRoomControllerFunctionEnable_CheckedChanged_1;
            // 
            // tabParameters
            // 
            tabParameters.Controls.Add(panelTermostatParameters);
            tabParameters.Location = new System.Drawing.Point(4, 21);
            tabParameters.Margin = new System.Windows.Forms.Padding(4);
            tabParameters.Name = "tabParameters";
            tabParameters.Padding = new System.Windows.Forms.Padding(4);
            tabParameters.Size = new System.Drawing.Size(1201, 765);
            tabParameters.TabIndex = 6;
            tabParameters.Text = "Parameters";
            tabParameters.UseVisualStyleBackColor = true;
            // 
            // panelTermostatParameters
            // 
            panelTermostatParameters.AutoScroll = true;
            panelTermostatParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTermostatParameters.Controls.Add(label2);
            panelTermostatParameters.Controls.Add(btnTermostatParametersStep);
            panelTermostatParameters.Controls.Add(btnTermostatParametersActual);
            panelTermostatParameters.Controls.Add(btnTermostatParametersSpecial);
            panelTermostatParameters.Controls.Add(btnTermostatParametersProcess);
            panelTermostatParameters.Controls.Add(lblTermostatParametersStep);
            panelTermostatParameters.Controls.Add(lblTermostatParametersActual);
            panelTermostatParameters.Controls.Add(lblTermostatParametersSpecial);
            panelTermostatParameters.Controls.Add(lblTermostatParametersProcess);
            panelTermostatParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTermostatParameters.Location = new System.Drawing.Point(4, 4);
            panelTermostatParameters.Margin = new System.Windows.Forms.Padding(4);
            panelTermostatParameters.Name = "panelTermostatParameters";
            panelTermostatParameters.Size = new System.Drawing.Size(1193, 757);
            panelTermostatParameters.TabIndex = 50;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            label2.Location = new System.Drawing.Point(467, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(115, 17);
            label2.TabIndex = 50;
            label2.Text = "PARAMETERS";
            // 
            // btnTermostatParametersStep
            // 
            btnTermostatParametersStep.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatParametersStep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatParametersStep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatParametersStep.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnTermostatParametersStep.Location = new System.Drawing.Point(431, 164);
            btnTermostatParametersStep.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatParametersStep.Name = "btnTermostatParametersStep";
            btnTermostatParametersStep.Size = new System.Drawing.Size(213, 26);
            btnTermostatParametersStep.TabIndex = 36;
            btnTermostatParametersStep.Tag = "Define";
            btnTermostatParametersStep.Text = "Define";
            btnTermostatParametersStep.UseVisualStyleBackColor = true;
            btnTermostatParametersStep.Click += btnTermostatParametersStep_Click_1;
            // 
            // btnTermostatParametersActual
            // 
            btnTermostatParametersActual.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatParametersActual.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatParametersActual.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatParametersActual.Location = new System.Drawing.Point(431, 124);
            btnTermostatParametersActual.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatParametersActual.Name = "btnTermostatParametersActual";
            btnTermostatParametersActual.Size = new System.Drawing.Size(213, 26);
            btnTermostatParametersActual.TabIndex = 35;
            btnTermostatParametersActual.Tag = "Define";
            btnTermostatParametersActual.Text = "Define";
            btnTermostatParametersActual.UseVisualStyleBackColor = true;
            btnTermostatParametersActual.Click += btnTermostatParametersActual_Click_1;
            // 
            // btnTermostatParametersSpecial
            // 
            btnTermostatParametersSpecial.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatParametersSpecial.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatParametersSpecial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatParametersSpecial.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnTermostatParametersSpecial.Location = new System.Drawing.Point(431, 84);
            btnTermostatParametersSpecial.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatParametersSpecial.Name = "btnTermostatParametersSpecial";
            btnTermostatParametersSpecial.Size = new System.Drawing.Size(213, 26);
            btnTermostatParametersSpecial.TabIndex = 34;
            btnTermostatParametersSpecial.Tag = "Define";
            btnTermostatParametersSpecial.Text = "Define";
            btnTermostatParametersSpecial.UseVisualStyleBackColor = true;
            btnTermostatParametersSpecial.Click += btnTermostatParametersSpecial_Click_1;
            // 
            // btnTermostatParametersProcess
            // 
            btnTermostatParametersProcess.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btnTermostatParametersProcess.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatParametersProcess.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatParametersProcess.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnTermostatParametersProcess.Location = new System.Drawing.Point(431, 46);
            btnTermostatParametersProcess.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatParametersProcess.Name = "btnTermostatParametersProcess";
            btnTermostatParametersProcess.Size = new System.Drawing.Size(213, 26);
            btnTermostatParametersProcess.TabIndex = 33;
            btnTermostatParametersProcess.Tag = "Define";
            btnTermostatParametersProcess.Text = "Define";
            btnTermostatParametersProcess.UseVisualStyleBackColor = true;
            btnTermostatParametersProcess.Click += btnTermostatParametersProcess_Click_1;
            // 
            // lblTermostatParametersStep
            // 
            lblTermostatParametersStep.Location = new System.Drawing.Point(19, 168);
            lblTermostatParametersStep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatParametersStep.Name = "lblTermostatParametersStep";
            lblTermostatParametersStep.Size = new System.Drawing.Size(361, 41);
            lblTermostatParametersStep.TabIndex = 32;
            lblTermostatParametersStep.Tag = "Manuel SetPoint Step Device";
            lblTermostatParametersStep.Text = "Manuel SetPoint Step Device";
            // 
            // lblTermostatParametersActual
            // 
            lblTermostatParametersActual.Location = new System.Drawing.Point(19, 127);
            lblTermostatParametersActual.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatParametersActual.Name = "lblTermostatParametersActual";
            lblTermostatParametersActual.Size = new System.Drawing.Size(361, 34);
            lblTermostatParametersActual.TabIndex = 18;
            lblTermostatParametersActual.Tag = "Manuel Set Point Device";
            lblTermostatParametersActual.Text = "Manuel Set Point Device";
            // 
            // lblTermostatParametersSpecial
            // 
            lblTermostatParametersSpecial.Location = new System.Drawing.Point(19, 89);
            lblTermostatParametersSpecial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatParametersSpecial.Name = "lblTermostatParametersSpecial";
            lblTermostatParametersSpecial.Size = new System.Drawing.Size(361, 34);
            lblTermostatParametersSpecial.TabIndex = 17;
            lblTermostatParametersSpecial.Tag = "Operating Mode Device";
            lblTermostatParametersSpecial.Text = "Operating Mode Device";
            // 
            // lblTermostatParametersProcess
            // 
            lblTermostatParametersProcess.Location = new System.Drawing.Point(19, 51);
            lblTermostatParametersProcess.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblTermostatParametersProcess.Name = "lblTermostatParametersProcess";
            lblTermostatParametersProcess.Size = new System.Drawing.Size(361, 34);
            lblTermostatParametersProcess.TabIndex = 1;
            lblTermostatParametersProcess.Tag = "Room Comtroller Mode Device";
            lblTermostatParametersProcess.Text = "Room Comtroller Mode Device";
            // 
            // btnTermostatParameters
            // 
            btnTermostatParameters.AutoSize = true;
            btnTermostatParameters.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTermostatParameters.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnTermostatParameters.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatParameters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatParameters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTermostatParameters.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnTermostatParameters.Image = Properties.Resources.Parameters;
            btnTermostatParameters.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTermostatParameters.Location = new System.Drawing.Point(4, 466);
            btnTermostatParameters.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatParameters.Name = "btnTermostatParameters";
            btnTermostatParameters.Size = new System.Drawing.Size(216, 70);
            btnTermostatParameters.TabIndex = 55;
            btnTermostatParameters.Text = "Parameters";
            btnTermostatParameters.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnTermostatParameters.UseVisualStyleBackColor = true;
            btnTermostatParameters.Click += btnTermostatParameters_Click_1;
            // 
            // btnTermostatTemperatureSensor
            // 
            btnTermostatTemperatureSensor.AutoSize = true;
            btnTermostatTemperatureSensor.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTermostatTemperatureSensor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnTermostatTemperatureSensor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatTemperatureSensor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatTemperatureSensor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTermostatTemperatureSensor.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnTermostatTemperatureSensor.Image = Properties.Resources.TemperatureSensor;
            btnTermostatTemperatureSensor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTermostatTemperatureSensor.Location = new System.Drawing.Point(4, 6);
            btnTermostatTemperatureSensor.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatTemperatureSensor.Name = "btnTermostatTemperatureSensor";
            btnTermostatTemperatureSensor.Size = new System.Drawing.Size(216, 70);
            btnTermostatTemperatureSensor.TabIndex = 50;
            btnTermostatTemperatureSensor.Text = "Temperature Sensor";
            btnTermostatTemperatureSensor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnTermostatTemperatureSensor.UseVisualStyleBackColor = true;
            btnTermostatTemperatureSensor.Click += btnTermostatTemperatureSensor_Click_1;
            // 
            // btnTermostatSetPoint
            // 
            btnTermostatSetPoint.AutoSize = true;
            btnTermostatSetPoint.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTermostatSetPoint.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnTermostatSetPoint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatSetPoint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatSetPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTermostatSetPoint.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnTermostatSetPoint.Image = Properties.Resources.Set_Controller;
            btnTermostatSetPoint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTermostatSetPoint.Location = new System.Drawing.Point(4, 389);
            btnTermostatSetPoint.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatSetPoint.Name = "btnTermostatSetPoint";
            btnTermostatSetPoint.Size = new System.Drawing.Size(216, 70);
            btnTermostatSetPoint.TabIndex = 54;
            btnTermostatSetPoint.Text = "Set Point";
            btnTermostatSetPoint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnTermostatSetPoint.UseVisualStyleBackColor = true;
            btnTermostatSetPoint.Click += btnTermostatSetPoint_Click_1;
            // 
            // btnTermostatGeneral
            // 
            btnTermostatGeneral.AutoSize = true;
            btnTermostatGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTermostatGeneral.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnTermostatGeneral.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatGeneral.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTermostatGeneral.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnTermostatGeneral.Image = Properties.Resources.General_Settings;
            btnTermostatGeneral.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTermostatGeneral.Location = new System.Drawing.Point(4, 156);
            btnTermostatGeneral.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatGeneral.Name = "btnTermostatGeneral";
            btnTermostatGeneral.Size = new System.Drawing.Size(216, 70);
            btnTermostatGeneral.TabIndex = 51;
            btnTermostatGeneral.Text = "General";
            btnTermostatGeneral.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnTermostatGeneral.UseVisualStyleBackColor = true;
            btnTermostatGeneral.Click += btnTermostatGeneral_Click_1;
            // 
            // btnTermostatCooling
            // 
            btnTermostatCooling.AutoSize = true;
            btnTermostatCooling.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTermostatCooling.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnTermostatCooling.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatCooling.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatCooling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTermostatCooling.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnTermostatCooling.Image = Properties.Resources.Cooling;
            btnTermostatCooling.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTermostatCooling.Location = new System.Drawing.Point(4, 311);
            btnTermostatCooling.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatCooling.Name = "btnTermostatCooling";
            btnTermostatCooling.Size = new System.Drawing.Size(216, 70);
            btnTermostatCooling.TabIndex = 53;
            btnTermostatCooling.Text = "Cooling";
            btnTermostatCooling.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnTermostatCooling.UseVisualStyleBackColor = true;
            btnTermostatCooling.Click += btnTermostatCooling_Click_1;
            // 
            // btnTermostatHeating
            // 
            btnTermostatHeating.AutoSize = true;
            btnTermostatHeating.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTermostatHeating.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btnTermostatHeating.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnTermostatHeating.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            btnTermostatHeating.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTermostatHeating.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnTermostatHeating.Image = Properties.Resources.Heating;
            btnTermostatHeating.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnTermostatHeating.Location = new System.Drawing.Point(4, 234);
            btnTermostatHeating.Margin = new System.Windows.Forms.Padding(4);
            btnTermostatHeating.Name = "btnTermostatHeating";
            btnTermostatHeating.Size = new System.Drawing.Size(216, 70);
            btnTermostatHeating.TabIndex = 52;
            btnTermostatHeating.Text = "Heating";
            btnTermostatHeating.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnTermostatHeating.UseVisualStyleBackColor = true;
            btnTermostatHeating.Click += btnTermostatHeating_Click_1;
            // 
            // bindingNavigator2
            // 
            bindingNavigator2.AddNewItem = null;
            bindingNavigator2.BackColor = System.Drawing.Color.Transparent;
            bindingNavigator2.CountItem = null;
            bindingNavigator2.DeleteItem = null;
            bindingNavigator2.Dock = System.Windows.Forms.DockStyle.None;
            bindingNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            bindingNavigator2.ImageScalingSize = new System.Drawing.Size(20, 20);
            bindingNavigator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { backTermostat, toolStripSeparator14, saveTermostat });
            bindingNavigator2.Location = new System.Drawing.Point(8, 7);
            bindingNavigator2.MoveFirstItem = null;
            bindingNavigator2.MoveLastItem = null;
            bindingNavigator2.MoveNextItem = null;
            bindingNavigator2.MovePreviousItem = null;
            bindingNavigator2.Name = "bindingNavigator2";
            bindingNavigator2.PositionItem = null;
            bindingNavigator2.Size = new System.Drawing.Size(232, 31);
            bindingNavigator2.TabIndex = 96;
            bindingNavigator2.Text = "bindingNavigator24";
            // 
            // backTermostat
            // 
            backTermostat.BackColor = System.Drawing.Color.Transparent;
            backTermostat.Image = Properties.Resources._00000Back;
            backTermostat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            backTermostat.ImageTransparentColor = System.Drawing.Color.Magenta;
            backTermostat.Name = "backTermostat";
            backTermostat.Size = new System.Drawing.Size(107, 28);
            backTermostat.Tag = "Back [ESC]";
            backTermostat.Text = "Back [ESC]";
            backTermostat.ToolTipText = "Add New";
            backTermostat.Click += backTermostat_Click_1;
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.BackColor = System.Drawing.Color.Transparent;
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(6, 31);
            // 
            // saveTermostat
            // 
            saveTermostat.BackColor = System.Drawing.Color.Transparent;
            saveTermostat.Image = Properties.Resources._0000SAve;
            saveTermostat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            saveTermostat.ImageTransparentColor = System.Drawing.Color.Magenta;
            saveTermostat.Name = "saveTermostat";
            saveTermostat.Size = new System.Drawing.Size(116, 28);
            saveTermostat.Tag = "Save [Enter]";
            saveTermostat.Text = "Save [Enter]";
            saveTermostat.ToolTipText = "Save [Enter]";
            saveTermostat.Click += saveTermostat_Click_1;
            // 
            // FormThermostat
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(1476, 859);
            Controls.Add(bindingNavigator2);
            Controls.Add(panel3);
            DoubleBuffered = true;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "FormThermostat";
            Text = "Thermostat";
            Load += FormThermostat_Load;
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            tabControl1.ResumeLayout(false);
            TabtermostatTemperatureSensor.ResumeLayout(false);
            panelTermostatTemperatureSensor.ResumeLayout(false);
            panelTermostatTemperatureSensor.PerformLayout();
            panelTemperatureSensorVisibility.ResumeLayout(false);
            panelTemperatureSensorVisibility.PerformLayout();
            panelTemperatureSensorKnxBroadcast.ResumeLayout(false);
            panelTemperatureSensorKnxBroadcast.PerformLayout();
            panelTemperatureSensorStatus.ResumeLayout(false);
            panelTemperatureSensorStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudTemperatureSensorSendValuePeriod).EndInit();
            tabTermostatSetPoint.ResumeLayout(false);
            panelTermostatSetPoint.ResumeLayout(false);
            panelTermostatSetPoint.PerformLayout();
            panelSetPointSelect.ResumeLayout(false);
            panelSetPointSelect.PerformLayout();
            panelSetPointModes.ResumeLayout(false);
            panelSetPointModes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudTermostatSetPointSendPeriod).EndInit();
            panelTemperatureSetPointPowerFail.ResumeLayout(false);
            panelTemperatureSetPointPowerFail.PerformLayout();
            panelTemperatureSetPointNewMode.ResumeLayout(false);
            panelTemperatureSetPointNewMode.PerformLayout();
            tabTermostatGeneral.ResumeLayout(false);
            panelTermostatGeneral.ResumeLayout(false);
            panelTermostatGeneral.PerformLayout();
            panelTermostatGenerakHeatingCoolingChangeOver.ResumeLayout(false);
            panelTermostatGenerakHeatingCoolingChangeOver.PerformLayout();
            panelTermostatGenerakCommandValueObject.ResumeLayout(false);
            panelTermostatGenerakCommandValueObject.PerformLayout();
            tabTermostatCooling.ResumeLayout(false);
            panelTermostatCooling.ResumeLayout(false);
            panelTermostatCooling.PerformLayout();
            tabHeating.ResumeLayout(false);
            panelTermostatHeating.ResumeLayout(false);
            panelTermostatHeating.PerformLayout();
            tabRoomController.ResumeLayout(false);
            panelTermostatRoomController.ResumeLayout(false);
            panelTermostatRoomController.PerformLayout();
            panelRoomControllerGeneralModes.ResumeLayout(false);
            panelRoomControllerGeneralModes.PerformLayout();
            panelRoomControllerSetPoint.ResumeLayout(false);
            panelRoomControllerSetPoint.PerformLayout();
            panelRoomControllerTermostatModes.ResumeLayout(false);
            panelRoomControllerTermostatModes.PerformLayout();
            panelRoomControllerRoomTemperature.ResumeLayout(false);
            panelRoomControllerRoomTemperature.PerformLayout();
            panelTemperatureRoomControllerStatus.ResumeLayout(false);
            panelTemperatureRoomControllerStatus.PerformLayout();
            tabParameters.ResumeLayout(false);
            panelTermostatParameters.ResumeLayout(false);
            panelTermostatParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavigator2).EndInit();
            bindingNavigator2.ResumeLayout(false);
            bindingNavigator2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
