/*
 * Holds the thermostat configuration as private fields, filled from the key/value rows of a
 * Thermostat table and written back one key at a time. LoadTermostat reads every row through the
 * databaseManager it is given and matches each Key against the TermostatReferances names. It
 * assigns the Value text to the matching field, or parses it with the invariant culture for
 * numeric fields, and then takes one value from the residence Settings table. The getters and
 * setters only read and write fields, so a change made through a setter stays in memory until a
 * caller hands a key and value to saveParameter. The helper methods take a caller-supplied
 * SQLiteCommand and reuse it for each statement. They reset stored settings, insert missing
 * defaults, or delete object-type-29 rows from the residence Devices table, which the isExist
 * methods also query.
 */
using SelleZa;
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace PanelConfigurator
{
    #region Termostat
    /// <summary>
    /// Each instance holds its own set of fields, reached only through the Get and set methods. Two
    /// instances loaded from the same table do not share state, and changing one never changes the
    /// other or the database.
    /// </summary>
    public class cTermostat
    {
        #region private variables
        /// <summary>
        /// Unlike every other field, this one is read from the Settings table and written back
        /// through SaveGeneralRoomTemperatureVisibility. saveParameter only writes the Thermostat
        /// table, so it never stores this value.
        /// </summary>
        private string GeneralRoomTemperatureVisibility = "";
        /// <summary>
        /// The string fields keep the stored Value text exactly as read, with no parsing or
        /// validation. An empty string is their starting value, so it also shows up when the table
        /// had no row for the key.
        /// </summary>
        private string OperationModeType = "";
        private string SpecialModeAfterReset = "";
        private string SaveSpecialModeState = "";
        private string SaveOperationModeState = "";
        /// <summary>
        /// The double fields are parsed from stored text with the invariant culture, so a stored
        /// "19.5" becomes 19.5 whatever the machine's regional settings are.
        /// </summary>
        private double HeatHysteresisLowThreshold = 0;
        private double HeatHysteresisHighThreshold = 0;
        private double CoolHysteresisLowThreshold = 0;
        private double CoolHysteresisHighThreshold = 0;
        private string HeatingCoolingChangeOverType = "";
        private string OperationModeAfterReset = "";
        private double HeatComfortSetPoint = 0;
        private double HeatStandbySetPoint = 0;
        private double HeatEconomySetPoint = 0;
        private double HeatProtectionSetPoint = 0;
        private double CoolComfortSetPoint = 0;
        private double CoolStandbySetPoint = 0;
        private double CoolEconomySetPoint = 0;
        private double CoolProtectionSetPoint = 0;
        private string RoomTemperatureVisibility = "";
        private string SetPointTemperatureVisibility = "";
        private string ProcessModeVisibility = "";
        private string SpecialModeVisibility = "";
        private string RoomTemperatureLangId = "";
        private string SetPointTemperatureLangId = "";
        private string ProcessModeLangId = "";
        private string SpecialModeLangId = "";
        private string ProcessModeClickable = "";
        private string SpecialModeClickable = "";
        /// <summary>
        /// These step values stay as text, while SetPointStepValue further down is parsed into a
        /// double when loaded.
        /// </summary>
        private string SetPointStepIncreaseValue = "";
        private string SetPointStepDecreaseValue = "";
        private string SetPointSendTimeType = "";
        private string SensorSourceReadTime = "";
        private string SetPointSendTimeInterval = "";
        private string SetPointSaveType = "";
        private string SetPointTypeAfterNewMode = "";
        private string SensorSourceType = "";
        private string SendTemperatureSensorToKNX = "";
        /// <summary>
        /// KNX addresses are kept as the stored text; nothing in this class checks their format.
        /// </summary>
        private string TemperatureSensorKNXAddress = "";
        private string TemperatureSensorKNXSendType = "";
        private string TemperatureSensorKNXSendTimeInterval = "";
        private double TemperatureSensorKNXSendOscillation = 0;
        private string ThermostatRoomController = "";
        private string SetPointSendKNXAddress = "";
        /// <summary>
        /// SetPointStepValue is the only step setting held as a number.
        /// </summary>
        private double SetPointStepValue = 0;
        private string ActionJobCooling = "";
        private string ActionJobCloseCooling = "";
        private string ActionJobHeating = "";
        private string ActionJobCloseHeating = "";
        /// <summary>
        /// The sensor source device id is plain text here; it is not checked against the Devices
        /// table when loaded or set.
        /// </summary>
        private string SensorSourceDeviceId = "";
        private string ControlMethodType = "";
        private string HeatSendingCommandValuePeriodically = "0";
        private string HeatSendIndicationRequired = "0";
        private string CoolSendingCommandValuePeriodically = "0";
        private string CoolSendIndicationRequired = "0";
        private string SetPointSetType = "";
        private string SetPointDifferenceAfterNewMode = "0";
        /// <summary>
        /// The general, cool and heat current set points are three separate doubles, each loaded
        /// from its own key, with no link kept between them.
        /// </summary>
        private double CurrentSetPointTemperature = 0;
        private string SensorTemperatureInterval = "";
        private double CoolCurrentSetPointTemperature = 0;
        private double HeatCurrentSetPointTemperature = 0;
        private string TemperatureSourceEnable = "";
        /// <summary>
        /// This field is filled from the TEMPERATURE_SOURCE_OFFSET key, whose name differs from the
        /// field's.
        /// </summary>
        private double SensorSourceOffset = 0;
        /// <summary>
        /// This is the only bool field. LoadTermostat fills it from the literal key
        /// "IsCommandValueObjectKNX" rather than a TermostatReferances name, and the class has no
        /// setter for it, so only a load changes it.
        /// </summary>
        private bool IsCommandValueObjectKNXBool = false;
        #endregion

        #region constructor
        /// <summary>
        /// The constructor sets the baseline that LoadTermostat starts from. Control method type
        /// and set-point set type begin at "1", the send and indication flags and the set-point
        /// difference begin at "0", and all other fields begin empty or at zero.
        /// </summary>
        public cTermostat()
        {
            // IsCommandValueObjectKNXBool is the only field not assigned here, so it keeps its
            // initializer value, false.
            OperationModeType = "";
            SpecialModeAfterReset = "";
            // The initializers set ControlMethodType and SetPointSetType to empty text. The
            // constructor runs after them, so "1" is the value a new object actually starts with.
            ControlMethodType = "1";

            HeatHysteresisLowThreshold = 0;
            HeatHysteresisHighThreshold = 0;

            HeatSendingCommandValuePeriodically = "0";
            HeatSendIndicationRequired = "0";

            CoolHysteresisLowThreshold = 0;
            CoolHysteresisHighThreshold = 0;

            CoolSendingCommandValuePeriodically = "0";
            CoolSendIndicationRequired = "0";

            HeatingCoolingChangeOverType = "";
            OperationModeAfterReset = "";
            RoomTemperatureVisibility = "";
            SetPointTemperatureVisibility = "";
            ProcessModeVisibility = "";
            SpecialModeVisibility = "";

            RoomTemperatureLangId = "";
            SetPointTemperatureLangId = "";
            ProcessModeLangId = "";
            SpecialModeLangId = "";

            ProcessModeClickable = "";
            SpecialModeClickable = "";

            SensorSourceReadTime = "";

            HeatComfortSetPoint = 0;
            HeatStandbySetPoint = 0;
            HeatEconomySetPoint = 0;
            HeatProtectionSetPoint = 0;

            CoolComfortSetPoint = 0;
            CoolStandbySetPoint = 0;
            CoolEconomySetPoint = 0;
            CoolProtectionSetPoint = 0;

            ActionJobCooling = "";
            ActionJobCloseCooling = "";
            ActionJobHeating = "";
            ActionJobCloseHeating = "";

            SetPointStepIncreaseValue = "";
            SetPointStepDecreaseValue = "";
            SetPointStepValue = 0;
            SetPointSendTimeType = "";
            SetPointSendKNXAddress = "";
            SetPointSendTimeInterval = "";
            SetPointSaveType = "";
            SetPointSetType = "1";
            SetPointTypeAfterNewMode = "";
            CurrentSetPointTemperature = 0;

            SaveSpecialModeState = "";
            SaveOperationModeState = "";

            SensorSourceDeviceId = "";
            // Sensor source and KNX send settings start empty; a Thermostat table without these
            // keys leaves them empty after a load.
            SensorSourceType = "";

            SendTemperatureSensorToKNX = "";
            TemperatureSensorKNXAddress = "";

            ThermostatRoomController = "";
            SensorTemperatureInterval = "";

            TemperatureSensorKNXSendType = "";
            TemperatureSensorKNXSendOscillation = 0;
            TemperatureSensorKNXSendTimeInterval = "";

            CoolCurrentSetPointTemperature = 0;
            HeatCurrentSetPointTemperature = 0;
            SetPointDifferenceAfterNewMode = "0";
            GeneralRoomTemperatureVisibility = "";
            TemperatureSourceEnable = "";
            // The offset starts at 0, so a table with no TEMPERATURE_SOURCE_OFFSET row gives an
            // offset of zero on a new object.
            SensorSourceOffset = 0;
        }
        #endregion

        #region public functions
        /// <summary>
        /// This loads every key/value row of the Thermostat table into the matching field. It
        /// returns true only when that table has at least one row.
        /// </summary>
        public bool LoadTermostat(databaseManager db)
        {
            // Every column is fetched, but only Key and Value are read below. A table without
            // columns of exactly those names makes the row indexer throw.
            String Query = "select * from Thermostat";
            // The db argument is used only for this query. The Settings read further down always
            // goes to myDefs.dbResidence, whichever database was passed in.
            DataTable TermostatTable = db.dtfill(Query);

            // An empty Thermostat table returns false and leaves every field at its constructor
            // value. The Settings table is then not read either.
            if (TermostatTable.Rows.Count > 0)
            {
                // Rows are applied in the order the table returns them. If a key appears in more
                // than one row, the last one wins, because each match simply overwrites the field.
                // Fields whose key has no row are not reset, so they keep whatever the object held
                // before, whether from the constructor, an earlier load or a setter.
                foreach (DataRow row in TermostatTable.Rows)
                {
                    // Each row is matched against the known keys in a fixed order, and only the
                    // first match applies. A row whose key matches none of them is ignored.
                    if (TermostatReferances.OPERATION_MODE_TYPE == row["Key"].ToString())
                    {
                        // Value is read through ToString, so a NULL Value becomes an empty string
                        // for text fields instead of failing.
                        OperationModeType = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SPECIAL_MODE_AFTER_RESET == row["Key"].ToString())
                    {
                        SpecialModeAfterReset = row["Value"].ToString();
                    }
                    else if ("IsCommandValueObjectKNX" == row["Key"].ToString())
                    {
                        string value = row["Value"].ToString();
                        // Only the exact text "1" gives true. Any other stored text, including
                        // "true", gives false.
                        IsCommandValueObjectKNXBool = value == "1" ? true : false;
                    }
                    else if (TermostatReferances.CONTROL_METHOD_TYPE == row["Key"].ToString())
                    {
                        ControlMethodType = row["Value"].ToString();
                    }
                    else if (TermostatReferances.HEAT_HYSTERESIS_LOW_THRESHOLD == row["Key"].ToString())
                    {
                        HeatHysteresisLowThreshold = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.HEAT_HYSTERESIS_HIGH_THRESHOLD == row["Key"].ToString())
                    {
                        HeatHysteresisHighThreshold = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.HEAT_SENDING_COMMAND_VALUE_PERIODICALLY == row["Key"].ToString())
                    {
                        // The heat and cool send and indication flags stay as text; SaveDefaults
                        // writes "0" under their keys when those keys are missing.
                        HeatSendingCommandValuePeriodically = row["Value"].ToString();
                    }
                    else if (TermostatReferances.HEAT_SEND_INDICATION_REQUIRED == row["Key"].ToString())
                    {
                        HeatSendIndicationRequired = row["Value"].ToString();
                    }
                    else if (TermostatReferances.COOL_HYSTERESIS_LOW_THRESHOLD == row["Key"].ToString())
                    {
                        CoolHysteresisLowThreshold = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.COOL_HYSTERESIS_HIGH_THRESHOLD == row["Key"].ToString())
                    {
                        CoolHysteresisHighThreshold = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.COOL_SENDIG_COMMAND_VAULE_PERIODICALLY == row["Key"].ToString())
                    {
                        // COOL_SENDIG_COMMAND_VAULE_PERIODICALLY is the constant used both here
                        // and in SaveDefaults, so the key written by one is the key read by the
                        // other.
                        CoolSendingCommandValuePeriodically = row["Value"].ToString();
                    }
                    else if (TermostatReferances.COOL_SEND_INDICATION_REQUIRED == row["Key"].ToString())
                    {
                        CoolSendIndicationRequired = row["Value"].ToString();
                    }
                    else if (TermostatReferances.HEATING_COOLING_CHANGE_OVER_TYPE == row["Key"].ToString())
                    {
                        HeatingCoolingChangeOverType = row["Value"].ToString();
                    }
                    else if (TermostatReferances.OPERATION_MODE_AFTER_RESET == row["Key"].ToString())
                    {
                        OperationModeAfterReset = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SENSOR_SOURCE_READ_TIME == row["Key"].ToString())
                    {
                        SensorSourceReadTime = row["Value"].ToString();
                    }
                    else if (TermostatReferances.HEAT_COMFORT_SET_POINT == row["Key"].ToString())
                    {
                        // A stored "22.5" under the heat comfort key becomes 22.5 here. The four
                        // heat and four cool set points are independent fields, and no ordering
                        // between them is checked.
                        HeatComfortSetPoint = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.HEAT_STANDBY_SET_POINT == row["Key"].ToString())
                    {
                        HeatStandbySetPoint = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.HEAT_ECONOMY_SET_POINT == row["Key"].ToString())
                    {
                        HeatEconomySetPoint = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.HEAT_PROTECTION_SET_POINT == row["Key"].ToString())
                    {
                        HeatProtectionSetPoint = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.COOL_COMFORT_SET_POINT == row["Key"].ToString())
                    {
                        CoolComfortSetPoint = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.COOL_STANDBY_SET_POINT == row["Key"].ToString())
                    {
                        CoolStandbySetPoint = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.COOL_ECONOMY_SET_POINT == row["Key"].ToString())
                    {
                        CoolEconomySetPoint = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.COOL_PROTECTION_SET_POINT == row["Key"].ToString())
                    {
                        CoolProtectionSetPoint = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.ROOM_TEMPERATURE_VISIBILITY == row["Key"].ToString())
                    {
                        RoomTemperatureVisibility = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_TEMPERATURE_VISIBILITY == row["Key"].ToString())
                    {
                        SetPointTemperatureVisibility = row["Value"].ToString();
                    }
                    else if (TermostatReferances.PROCESS_MODE_VISIBILITY == row["Key"].ToString())
                    {
                        ProcessModeVisibility = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SPECIAL_MODE_VISIBILITY == row["Key"].ToString())
                    {
                        SpecialModeVisibility = row["Value"].ToString();
                    }
                    else if (TermostatReferances.ROOM_TEMPERATURE_LANG_ID == row["Key"].ToString())
                    {
                        RoomTemperatureLangId = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_TEMPERATURE_LANG_ID == row["Key"].ToString())
                    {
                        SetPointTemperatureLangId = row["Value"].ToString();
                    }
                    else if (TermostatReferances.PROCESS_TEMPERATURE_LANG_ID == row["Key"].ToString())
                    {
                        // ProcessModeLangId is filled from PROCESS_TEMPERATURE_LANG_ID, and
                        // ProcessModeClickable below from PROCESS_TEMPERATURE_CLICKABLE. The key
                        // and field names differ, so searches by field name will not find these
                        // keys.
                        ProcessModeLangId = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SPECIAL_MODE_LANG_ID == row["Key"].ToString())
                    {
                        SpecialModeLangId = row["Value"].ToString();
                    }
                    else if (TermostatReferances.PROCESS_TEMPERATURE_CLICKABLE == row["Key"].ToString())
                    {
                        ProcessModeClickable = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SPECIAL_MODE_CLICKABLE == row["Key"].ToString())
                    {
                        SpecialModeClickable = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_STEP_INCREASE_VALUE == row["Key"].ToString())
                    {
                        SetPointStepIncreaseValue = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_STEP_DECREASE_VALUE == row["Key"].ToString())
                    {
                        SetPointStepDecreaseValue = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_STEP_VALUE == row["Key"].ToString())
                    {
                        // SetPointStepValue is parsed as a number and can throw on bad text, while
                        // the increase and decrease step values above are copied as text and
                        // cannot fail.
                        SetPointStepValue = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.SETPOINT_SEND_TIME_TYPE == row["Key"].ToString())
                    {
                        SetPointSendTimeType = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_SEND_KNX_ADDRESS == row["Key"].ToString())
                    {
                        SetPointSendKNXAddress = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_SEND_TIME_INTERVAL == row["Key"].ToString())
                    {
                        SetPointSendTimeInterval = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_SAVE_TYPE == row["Key"].ToString())
                    {
                        SetPointSaveType = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_SET_TYPE == row["Key"].ToString())
                    {
                        // A stored SETPOINT_SET_TYPE replaces the "1" set by the constructor.
                        // Without that row the field stays "1".
                        SetPointSetType = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SETPOINT_TYPE_AFTER_NEW_MODE == row["Key"].ToString())
                    {
                        SetPointTypeAfterNewMode = row["Value"].ToString();
                    }
                    else if (TermostatReferances.CURRENT_SETPOINT_TEMPERATURE == row["Key"].ToString())
                    {
                        CurrentSetPointTemperature = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.SAVE_SPECIAL_MODE_STATE == row["Key"].ToString())
                    {
                        SaveSpecialModeState = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SAVE_OPERATION_MODE_STATE == row["Key"].ToString())
                    {
                        SaveOperationModeState = row["Value"].ToString();
                    }
                    else if (TermostatReferances.ACTION_OPEN_JOB_COOLING == row["Key"].ToString())
                    {
                        // The ACTION_OPEN keys fill ActionJobCooling and ActionJobHeating, and the
                        // ACTION_CLOSE keys fill the fields with Close in their names.
                        ActionJobCooling = row["Value"].ToString();
                    }
                    else if (TermostatReferances.ACTION_CLOSE_JOB_COOLING == row["Key"].ToString())
                    {
                        ActionJobCloseCooling = row["Value"].ToString();
                    }
                    else if (TermostatReferances.ACTION_OPEN_JOB_HEATING == row["Key"].ToString())
                    {
                        ActionJobHeating = row["Value"].ToString();
                    }
                    else if (TermostatReferances.ACTION_CLOSE_JOB_HEATING == row["Key"].ToString())
                    {
                        ActionJobCloseHeating = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SENSOR_SOURCE_DEVICE_ID == row["Key"].ToString())
                    {
                        SensorSourceDeviceId = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SENSOR_SOURCE_TYPE == row["Key"].ToString())
                    {
                        SensorSourceType = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SEND_TEMPERATURE_SENSOR_TO_KNX == row["Key"].ToString())
                    {
                        SendTemperatureSensorToKNX = row["Value"].ToString();
                    }
                    else if (TermostatReferances.TEMPERATURE_SENSOR_KNX_ADDRESS == row["Key"].ToString())
                    {
                        TemperatureSensorKNXAddress = row["Value"].ToString();
                    }
                    else if (TermostatReferances.THERMOSTAT_ROOM_CONTROLLER == row["Key"].ToString())
                    {
                        ThermostatRoomController = row["Value"].ToString();
                    }
                    else if (TermostatReferances.SENSOR_TEMPERATURE_INTERVAL == row["Key"].ToString())
                    {
                        SensorTemperatureInterval = row["Value"].ToString();
                    }
                    else if (TermostatReferances.TEMPERATURE_SENSOR_KNX_SEND_TYPE == row["Key"].ToString())
                    {
                        TemperatureSensorKNXSendType = row["Value"].ToString();
                    }
                    else if (TermostatReferances.TEMPERATURE_SENSOR_KNX_SEND_OSCILLATION == row["Key"].ToString())
                    {
                        // The KNX send oscillation is the only KNX send setting parsed as a
                        // number; the send type and time interval stay as text.
                        TemperatureSensorKNXSendOscillation = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.TEMPERATURE_SENSOR_KNX_SEND_TIME_INTERVAL == row["Key"].ToString())
                    {
                        TemperatureSensorKNXSendTimeInterval = row["Value"].ToString();
                    }
                    else if (TermostatReferances.COOL_CURRENT_SETPOINT_TEMPERATURE == row["Key"].ToString())
                    {
                        CoolCurrentSetPointTemperature = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.HEAT_CURRENT_SETPOINT_TEMPERATURE == row["Key"].ToString())
                    {
                        HeatCurrentSetPointTemperature = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                    else if (TermostatReferances.SET_POINT_DIFFRENCE_AFTER_NEW_MODE == row["Key"].ToString())
                    {
                        SetPointDifferenceAfterNewMode = row["Value"].ToString();
                    }
                    else if (TermostatReferances.TEMPERATURE_SOURCE_ENABLE == row["Key"].ToString())
                    {
                        TemperatureSourceEnable = row["Value"].ToString();
                    }
                    else if (TermostatReferances.TEMPERATURE_SOURCE_OFFSET == row["Key"].ToString())
                    {
                        // A stored "-0.5" under TEMPERATURE_SOURCE_OFFSET gives SensorSourceOffset
                        // -0.5.
                        SensorSourceOffset = Convert.ToDouble(row["Value"].ToString(), CultureInfo.InvariantCulture);
                    }
                }

                // The general room-temperature visibility comes from the Settings table of
                // myDefs.dbResidence, not from the db argument. It is read only when that table
                // has rows.
                TermostatTable = myDefs.dbResidence.dtfill("SELECT * from Settings");
                // TermostatTable is reused to hold the Settings rows, since the Thermostat rows
                // are no longer needed. If Settings is empty, GeneralRoomTemperatureVisibility
                // keeps its previous value.
                if (TermostatTable.Rows.Count != 0)
                {
                    // The key text "RoomTemperatureVisibility" here must match the fixed key that
                    // SaveGeneralRoomTemperatureVisibility updates.
                    GeneralRoomTemperatureVisibility = myFunc.getTableValueFromKey(TermostatTable, "RoomTemperatureVisibility").ToString();
                }

                // True is returned once the Thermostat table had rows, whether or not Settings had
                // any and whether or not any row matched a known key.
                return true;
            }

            // False is returned only when the Thermostat query gave no rows, and in that case no
            // field has been changed.
            return false;
        }
        /// <summary>
        /// Each getter returns its field as it stands, without touching the database. After a load
        /// that returned false, these are the constructor values.
        /// </summary>
        public string GetOperationModeType()
        {
            return OperationModeType;
        }
        /// <summary>
        /// This returns the Settings-table value, not the Thermostat-table
        /// RoomTemperatureVisibility that GetRoomTemperatureVisibility returns.
        /// </summary>
        public string GetGeneralRoomTemperatureVisibility()
        {
            return GeneralRoomTemperatureVisibility;
        }
        /// <summary>
        /// The offset is returned as a double, as loaded from TEMPERATURE_SOURCE_OFFSET or as last
        /// set.
        /// </summary>
        public double GetSensorSourceOffset()
        {
            return SensorSourceOffset;
        }
        /// <summary>
        /// This is true only if the last load saw the exact text "1"; a new object returns false.
        /// </summary>
        public bool GetIsCommandValueObjectKNX()
        {
            return IsCommandValueObjectKNXBool;
        }
        public string GetTemperatureSourceEnable()
        {
            return TemperatureSourceEnable;
        }

        public string getSpecialModeAfterReset()
        {
            return SpecialModeAfterReset;
        }

        /// <summary>
        /// A new object returns "1" here until a load or a setter replaces it.
        /// </summary>
        public string GetControlMethodType()
        {
            return ControlMethodType;
        }
        /// <summary>
        /// The hysteresis thresholds are returned as loaded; no relation between low and high
        /// values is enforced.
        /// </summary>
        public double GetHeatHysteresisLowThreshold()
        {
            return HeatHysteresisLowThreshold;
        }
        public double GetHeatHysteresisHighThreshold()
        {
            return HeatHysteresisHighThreshold;
        }
        public string GetHeatSendingCommandValuePeriodically()
        {
            return HeatSendingCommandValuePeriodically;
        }
        public string GetHeatSendIndicationRequired()
        {
            return HeatSendIndicationRequired;
        }
        public double GetCoolHysteresisLowThreshold()
        {
            return CoolHysteresisLowThreshold;
        }
        public double GetCoolHysteresisHighThreshold()
        {
            return CoolHysteresisHighThreshold;
        }
        public string GetCoolSendingCommandValuePeriodically()
        {
            return CoolSendingCommandValuePeriodically;
        }
        public string GetCoolSendIndicationRequired()
        {
            return CoolSendIndicationRequired;
        }
        public string GetHeatingCoolingChangeOverType()
        {
            return HeatingCoolingChangeOverType;
        }
        public string GetOperationModeAfterReset()
        {
            return OperationModeAfterReset;
        }
        public string GetSensorSourceReadTime()
        {
            return SensorSourceReadTime;
        }
        public double GetHeatComfortSetPoint()
        {
            return HeatComfortSetPoint;
        }
        public double GetHeatStandbySetPoint()
        {
            return HeatStandbySetPoint;
        }
        public double GetHeatEconomySetPoint()
        {
            return HeatEconomySetPoint;
        }
        public double GetHeatProtectionSetPoint()
        {
            return HeatProtectionSetPoint;
        }
        public double GetCoolComfortSetPoint()
        {
            return CoolComfortSetPoint;
        }
        public double GetCoolStandbySetPoint()
        {
            return CoolStandbySetPoint;
        }
        public double GetCoolEconomySetPoint()
        {
            return CoolEconomySetPoint;
        }
        public double GetCoolProtectionSetPoint()
        {
            return CoolProtectionSetPoint;
        }
        /// <summary>
        /// This is the Thermostat-table visibility, which clearAllData keeps through a reset.
        /// </summary>
        public string GetRoomTemperatureVisibility()
        {
            return RoomTemperatureVisibility;
        }
        public string GetSetPointTemperatureVisibility()
        {
            return SetPointTemperatureVisibility;
        }
        public string GetProcessModeVisibility()
        {
            return ProcessModeVisibility;
        }
        public string GetSpecialModeVisibility()
        {
            return SpecialModeVisibility;
        }
        public string GetRoomTemperatureLangId()
        {
            return RoomTemperatureLangId;
        }
        public string GetSetPointTemperatureLangId()
        {
            return SetPointTemperatureLangId;
        }
        public string GetProcessModeLangId()
        {
            return ProcessModeLangId;
        }
        public string GetSpecialModeLangId()
        {
            return SpecialModeLangId;
        }
        public string GetProcessModeClickable()
        {
            return ProcessModeClickable;
        }
        public string GetSpecialModeClickable()
        {
            return SpecialModeClickable;
        }
        public string GetSetPointStepIncreaseValue()
        {
            return SetPointStepIncreaseValue;
        }
        public string GetSetPointStepDecreaseValue()
        {
            return SetPointStepDecreaseValue;
        }
        /// <summary>
        /// This is a double, while the increase and decrease step getters around it return text.
        /// </summary>
        public double GetSetPointStepValue()
        {
            return SetPointStepValue;
        }
        public string GetSetPointSendTimeType()
        {
            return SetPointSendTimeType;
        }
        public string GetSetPointSendKNXAddress()
        {
            return SetPointSendKNXAddress;
        }
        public string GetSetPointSendTimeInterval()
        {
            return SetPointSendTimeInterval;
        }
        public string GetSetPointSaveType()
        {
            return SetPointSaveType;
        }
        public string GetSetPointSetType()
        {
            return SetPointSetType;
        }
        public string GetSetPointTypeAfterNewMode()
        {
            return SetPointTypeAfterNewMode;
        }
        /// <summary>
        /// This returns the general current set point, separate from the cool and heat current set
        /// points further down.
        /// </summary>
        public double GetCurrentSetPointTemperature()
        {
            return CurrentSetPointTemperature;
        }
        public string GetSaveSpecialModeState()
        {
            return SaveSpecialModeState;
        }
        public string GetSaveOperationModeState()
        {
            return SaveOperationModeState;
        }
        public string GetActionJobCooling()
        {
            return ActionJobCooling;
        }
        public string GetActionJobCloseCooling()
        {
            return ActionJobCloseCooling;
        }
        public string GetActionJobHeating()
        {
            return ActionJobHeating;
        }
        public string GetActionJobCloseHeating()
        {
            return ActionJobCloseHeating;
        }
        public string GetSensorSourceDeviceId()
        {
            return SensorSourceDeviceId;
        }
        public string GetSensorSourceType()
        {
            return SensorSourceType;
        }
        public string GetSendTemperatureSensorToKNX()
        {
            return SendTemperatureSensorToKNX;
        }
        public string GetTemperatureSensorKNXAddress()
        {
            return TemperatureSensorKNXAddress;
        }
        public string GetThermostatRoomController()
        {
            return ThermostatRoomController;
        }
        public string GetSensorTemperatureInterval()
        {
            return SensorTemperatureInterval;
        }
        public string GetTemperatureSensorKNXSendType()
        {
            return TemperatureSensorKNXSendType;
        }
        /// <summary>
        /// The oscillation is the only KNX sensor send setting returned as a double.
        /// </summary>
        public double GetTemperatureSensorKNXSendOscillation()
        {
            return TemperatureSensorKNXSendOscillation;
        }
        public string GetTemperatureSensorKNXSendTimeInterval()
        {
            return TemperatureSensorKNXSendTimeInterval;
        }
        public double GetCoolCurrentSetPointTemperature()
        {
            return CoolCurrentSetPointTemperature;
        }
        public double GetHeatCurrentSetPointTemperature()
        {
            return HeatCurrentSetPointTemperature;
        }
        /// <summary>
        /// This is returned as text, "0" on a new object, matching the default SaveDefaults stores
        /// for its key.
        /// </summary>
        public string GetSetPointDifferenceAfterNewMode()
        {
            return SetPointDifferenceAfterNewMode;
        }
        /// <summary>
        /// This returns true when at least one object-type-29 device has property type 101, 102 or
        /// 103.
        /// </summary>
        public bool isExistActAndStep()
        {
            // All matching rows are fetched just to test whether the count is greater than zero.
            String Query = "select * from Devices where ObjectType=29 and PropertyType In(101,102,103)";
            // The Devices table is read from myDefs.dbResidence, not from any database passed to
            // LoadTermostat.
            DataTable deviceTable = myDefs.dbResidence.dtfill(Query);

            // Property types 101, 102 and 103 are the union of the types that isExistStep and
            // isExistAct test, so this gives the same result as isExistAct() || isExistStep().
            if (deviceTable.Rows.Count > 0)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// This returns true when at least one object-type-29 device has property type 103.
        /// </summary>
        public bool isExistAct()
        {
            String Query = "select * from Devices where ObjectType=29 and PropertyType In(103)";
            // Type 103 is the same filter that ClearAct uses when it deletes devices.
            DataTable deviceTable = myDefs.dbResidence.dtfill(Query);

            if (deviceTable.Rows.Count > 0)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// This returns true when at least one object-type-29 device has property type 104.
        /// </summary>
        public bool isExistOperationMode()
        {
            String Query = "select * from Devices where ObjectType=29 and PropertyType In(104)";
            // Type 104 is tested only here. No Clear method in this class targets it alone; only
            // ClearAllDevices removes those devices, along with every other object-type-29 device.
            DataTable deviceTable = myDefs.dbResidence.dtfill(Query);

            if (deviceTable.Rows.Count > 0)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// This returns true when at least one object-type-29 device has property type 101 or 102.
        /// </summary>
        public bool isExistStep()
        {
            String Query = "select * from Devices where ObjectType=29 and PropertyType In(101,102)";
            // Types 101 and 102 are the same filter that ClearStep uses when it deletes devices.
            DataTable deviceTable = myDefs.dbResidence.dtfill(Query);

            if (deviceTable.Rows.Count > 0)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Setters only change this object; nothing reaches the database until a caller passes the
        /// value to saveParameter.
        /// </summary>
        public void setOperationModeType(string value)
        {
            OperationModeType = value;
        }
        /// <summary>
        /// This writes RoomTemperatureVisibility, the field that is loaded from the Thermostat
        /// table.
        /// </summary>
        public void setRoomTemperatureVisibility(string value)
        {
            RoomTemperatureVisibility = value;
        }
        /// <summary>
        /// The text is stored as given, with no check against the values LoadTermostat reads.
        /// </summary>
        public void setTemperatureSourceEnable(string value)
        {
            TemperatureSourceEnable = value;
        }
        /// <summary>
        /// The offset set here is what saveParameter would store under TEMPERATURE_SOURCE_OFFSET if
        /// a caller passes it there.
        /// </summary>
        public void setSensorSourceOffset(double value)
        {
            SensorSourceOffset = value;
        }
        #endregion

        #region setters
        public void setSpecialModeAfterReset(string value)
        {
            SpecialModeAfterReset = value;
        }
        /// <summary>
        /// Any text is accepted, including values other than the "1" the constructor and
        /// SaveDefaults use.
        /// </summary>
        public void setControlMethodType(string value)
        {
            ControlMethodType = value;
        }
        /// <summary>
        /// The setters accept any double; nothing keeps a low threshold below its high threshold.
        /// </summary>
        public void setHeatHysteresisLowThreshold(double value)
        {
            HeatHysteresisLowThreshold = value;
        }
        public void setHeatHysteresisHighThreshold(double value)
        {
            HeatHysteresisHighThreshold = value;
        }
        public void setHeatSendingCommandValuePeriodically(string value)
        {
            HeatSendingCommandValuePeriodically = value;
        }
        public void setHeatSendIndicationRequired(string value)
        {
            HeatSendIndicationRequired = value;
        }
        public void setCoolHysteresisLowThreshold(double value)
        {
            CoolHysteresisLowThreshold = value;
        }
        public void setCoolHysteresisHighThreshold(double value)
        {
            CoolHysteresisHighThreshold = value;
        }
        public void setCoolSendingCommandValuePeriodically(string value)
        {
            CoolSendingCommandValuePeriodically = value;
        }
        public void setCoolSendIndicationRequired(string value)
        {
            CoolSendIndicationRequired = value;
        }
        public void setHeatingCoolingChangeOverType(string value)
        {
            HeatingCoolingChangeOverType = value;
        }
        public void setOperationModeAfterReset(string value)
        {
            OperationModeAfterReset = value;
        }
        public void setSensorSourceReadTime(string value)
        {
            SensorSourceReadTime = value;
        }
        /// <summary>
        /// Set points are set independently; nothing keeps comfort, standby, economy and protection
        /// values in any order.
        /// </summary>
        public void setHeatComfortSetPoint(double value)
        {
            HeatComfortSetPoint = value;
        }
        public void setHeatStandbySetPoint(double value)
        {
            HeatStandbySetPoint = value;
        }
        public void setHeatEconomySetPoint(double value)
        {
            HeatEconomySetPoint = value;
        }
        public void setHeatProtectionSetPoint(double value)
        {
            HeatProtectionSetPoint = value;
        }
        public void setCoolComfortSetPoint(double value)
        {
            CoolComfortSetPoint = value;
        }
        public void setCoolStandbySetPoint(double value)
        {
            CoolStandbySetPoint = value;
        }
        public void setCoolEconomySetPoint(double value)
        {
            CoolEconomySetPoint = value;
        }
        public void setCoolProtectionSetPoint(double value)
        {
            CoolProtectionSetPoint = value;
        }
        /// <summary>
        /// This writes GeneralRoomTemperatureVisibility, the value that LoadTermostat reads from
        /// the Settings table.
        /// </summary>
        public void setGeneralRoomTemperatureVisibility(string value)
        {
            GeneralRoomTemperatureVisibility = value;
        }
        public void setSetPointTemperatureVisibility(string value)
        {
            SetPointTemperatureVisibility = value;
        }
        public void setProcessModeVisibility(string value)
        {
            ProcessModeVisibility = value;
        }
        public void setSpecialModeVisibility(string value)
        {
            SpecialModeVisibility = value;
        }
        public void setRoomTemperatureLangId(string value)
        {
            RoomTemperatureLangId = value;
        }
        public void setSetPointTemperatureLangId(string value)
        {
            SetPointTemperatureLangId = value;
        }
        public void setProcessModeLangId(string value)
        {
            ProcessModeLangId = value;
        }
        public void setSpecialModeLangId(string value)
        {
            SpecialModeLangId = value;
        }
        public void setProcessModeClickable(string value)
        {
            ProcessModeClickable = value;
        }
        public void setSpecialModeClickable(string value)
        {
            SpecialModeClickable = value;
        }
        public void setSetPointStepIncreaseValue(string value)
        {
            SetPointStepIncreaseValue = value;
        }
        public void setSetPointStepDecreaseValue(string value)
        {
            SetPointStepDecreaseValue = value;
        }
        /// <summary>
        /// Only this field is changed; the increase and decrease step texts are left as they are.
        /// </summary>
        public void setSetPointStepValue(double value)
        {
            SetPointStepValue = value;
        }
        public void setSetPointSendTimeType(string value)
        {
            SetPointSendTimeType = value;
        }
        /// <summary>
        /// The address text is taken as given and is not parsed or validated.
        /// </summary>
        public void setSetPointSendKNXAddress(string value)
        {
            SetPointSendKNXAddress = value;
        }
        public void setSetPointSendTimeInterval(string value)
        {
            SetPointSendTimeInterval = value;
        }
        public void setSetPointSaveType(string value)
        {
            SetPointSaveType = value;
        }
        public void setSetPointSetType(string value)
        {
            SetPointSetType = value;
        }
        public void setSetPointTypeAfterNewMode(string value)
        {
            SetPointTypeAfterNewMode = value;
        }
        /// <summary>
        /// Only the general current set point changes; the cool and heat current set points have
        /// their own setters.
        /// </summary>
        public void setCurrentSetPointTemperature(double value)
        {
            CurrentSetPointTemperature = value;
        }
        public void setSaveSpecialModeState(string value)
        {
            SaveSpecialModeState = value;
        }
        public void setSaveOperationModeState(string value)
        {
            SaveOperationModeState = value;
        }
        public void setActionJobCooling(string value)
        {
            ActionJobCooling = value;
        }
        public void setActionJobCloseCooling(string value)
        {
            ActionJobCloseCooling = value;
        }
        public void setActionJobHeating(string value)
        {
            ActionJobHeating = value;
        }
        public void setActionJobCloseHeating(string value)
        {
            ActionJobCloseHeating = value;
        }
        public void setSensorSourceDeviceId(string value)
        {
            SensorSourceDeviceId = value;
        }
        public void setSensorSourceType(string value)
        {
            SensorSourceType = value;
        }
        /// <summary>
        /// The KNX send settings are plain fields; setting one does not enable or clear the others.
        /// </summary>
        public void setSendTemperatureSensorToKNX(string value)
        {
            SendTemperatureSensorToKNX = value;
        }
        public void setTemperatureSensorKNXAddress(string value)
        {
            TemperatureSensorKNXAddress = value;
        }
        public void setThermostatRoomController(string value)
        {
            ThermostatRoomController = value;
        }
        public void setSensorTemperatureInterval(string value)
        {
            SensorTemperatureInterval = value;
        }
        public void setTemperatureSensorKNXSendType(string value)
        {
            TemperatureSensorKNXSendType = value;
        }
        /// <summary>
        /// The oscillation is stored as a double in memory; written through the numeric
        /// saveParameter, it would be stored with "." as the separator.
        /// </summary>
        public void setTemperatureSensorKNXSendOscillation(double value)
        {
            TemperatureSensorKNXSendOscillation = value;
        }
        public void setTemperatureSensorKNXSendTimeInterval(string value)
        {
            TemperatureSensorKNXSendTimeInterval = value;
        }
        public void setCoolCurrentSetPointTemperature(double value)
        {
            CoolCurrentSetPointTemperature = value;
        }
        public void setHeatCurrentSetPointTemperature(double value)
        {
            HeatCurrentSetPointTemperature = value;
        }
        /// <summary>
        /// This takes text, so a caller writing it to the database should use the text overload of
        /// saveParameter.
        /// </summary>
        public void setSetPointDifferenceAfterNewMode(string value)
        {
            SetPointDifferenceAfterNewMode = value;
        }
        #endregion

        #region save function

        /// <summary>
        /// This always returns false and writes nothing.
        /// </summary>
        public bool save(SQLiteCommand command)
        {
            return false;
        }

        /// <summary>
        /// This upserts one text setting in the Thermostat table. The row is first counted by key,
        /// then inserted when missing or updated when present.
        /// </summary>
        public bool saveParameter(SQLiteCommand command, string key, string value)
        {
            // if exists -> update else add
            command.CommandText = "SELECT COUNT(Key) FROM Thermostat where Key=@Key";
            // The same command object carries the count and then the insert or update. This method
            // opens no connection and starts no transaction, so both come from the caller.
            command.Parameters.AddWithValue("@Key", key);
            // ExecuteScalar returns the COUNT as an object. For example, a key with one row gives
            // 1 and takes the update branch.
            object result = command.ExecuteScalar();

            // The row count comes back as an object, so it goes through its text form before the
            // numeric test. A count of zero means the key has no row yet and must be inserted. Any
            // other count means the existing row is updated in place.
            if (myFunc.getNumeric(result.ToString()) == 0)
            {
                // The new row stores the key and the value text exactly as passed.
                command.CommandText = "INSERT INTO Thermostat (Key, Value)  VALUES (@Key, @Value)";

                command.Parameters.AddWithValue("@Key", key);
                command.Parameters.AddWithValue("@Value", value);
                command.ExecuteNonQuery();
            }

            else
            {
                // The update sets Value on every row with this key, so if a key has several rows
                // they all get the same value.
                command.CommandText = "Update Thermostat set Value=@Value where Key=@Key";

                command.Parameters.AddWithValue("@Key", key);
                command.Parameters.AddWithValue("@Value", value);
                command.ExecuteNonQuery();
            }

            // True comes back from both branches. A database error shows up as an exception from
            // ExecuteScalar or ExecuteNonQuery, never as false.
            return true;
        }

        /// <summary>
        /// This is the numeric overload. It follows the same count-then-insert-or-update path and
        /// stores the value as text.
        /// </summary>
        public bool saveParameter(SQLiteCommand comamnd, string key, double value)
        {

            // The double is written with "." as the decimal separator whatever the machine's
            // culture is. For example, 21.5 is stored as "21.5" and never as "21,5", so the stored
            // text stays the same across locales.
            NumberFormatInfo nfi = new NumberFormatInfo();
            // Only the decimal separator is set, and the default general format is used, so 1000
            // is stored as "1000" with no group separator.
            nfi.NumberDecimalSeparator = ".";

            // if exists -> update else add
            comamnd.CommandText = "SELECT COUNT(Key) FROM Thermostat where Key=@Key";
            comamnd.Parameters.AddWithValue("@Key", key);
            // This is the same count test as the text overload. LoadTermostat later parses the
            // stored text with the invariant culture, which also uses ".", so the number reads
            // back unchanged.
            object result = comamnd.ExecuteScalar();

            if (myFunc.getNumeric(result.ToString()) == 0)
            {
                comamnd.CommandText = "INSERT INTO Thermostat (Key, Value)  VALUES (@Key, @Value)";

                comamnd.Parameters.AddWithValue("@Key", key);
                // The conversion to text happens here, so the Value column receives a string and
                // not a number.
                comamnd.Parameters.AddWithValue("@Value", value.ToString(nfi));

                comamnd.ExecuteNonQuery();
            }

            else
            {
                comamnd.CommandText = "Update Thermostat set Value=@Value where Key=@Key";

                comamnd.Parameters.AddWithValue("@Key", key);
                comamnd.Parameters.AddWithValue("@Value", value.ToString(nfi));

                comamnd.ExecuteNonQuery();

            }
            // True is returned on both branches, as in the text overload.
            return true;
        }


        #endregion


        #region Helper functions
        /// <summary>
        /// This resets the stored thermostat settings but keeps the display and action-job keys
        /// named below.
        /// </summary>
        internal void clearAllData(SQLiteCommand cmd)
        {
            // Every Thermostat row is removed except the listed keys. The kept keys are the sensor
            // source device, the display visibility, language and clickable options, and the four
            // action jobs. A key that must survive a reset has to be added to this list.
            cmd.CommandText =
                  "Delete from Thermostat where Key not In("
                + "'SensorSourceDeviceId',"
                + "'RoomTemperatureVisibility',"
                + "'SetPointTemperatureVisibility',"
                + "'ProcessModeVisibility',"
                + "'SpecialModeVisibility',"
                + "'RoomTemperatureLangId',"
                + "'SetPointTemperatureLangId',"
                + "'ProcessModeLangId',"
                + "'SpecialModeLangId',"
                + "'ProcessModeClickable',"
                + "'SpecialModeClickable',"
                + "'ActionJobCooling',"
                + "'ActionJobCloseCooling',"
                + "'ActionJobHeating',"
                + "'ActionJobCloseHeating'"
                + ")";
            // The kept names are literal text compared with the stored Key exactly. Keys not
            // listed, such as IsCommandValueObjectKNX, TemperatureSourceEnable and the set points,
            // are deleted, and SaveDefaults can then insert its defaults again.
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This deletes every device with object type 29 through the residence database's device
        /// delete.
        /// </summary>
        internal void ClearAllDevices(SQLiteCommand cmd)
        {
            // Every object-type-29 device is selected, covering all the property types that the
            // isExist methods test, including 104.
            String Query = "Select * from Devices WHERE ObjectType=29";
            cmd.CommandText = Query;

            // The reader is loaded fully into a table before any delete runs. The loop then works
            // on a snapshot while the same command object is reused for the deletes.
            SQLiteDataReader ressidence_s = cmd.ExecuteReader();
            DataTable table = new DataTable();
            // The rows are loaded before the loop, so the deletes below work from this list and
            // not from a live query.
            table.Load(ressidence_s);

            foreach (DataRow row in table.Rows)
            {
                // The device id is parsed from its text form, so a non-numeric Id throws.
                int deviceId = Convert.ToInt32((row["Id"]).ToString());
                // Devices are deleted one at a time in table order. An exception stops the loop
                // with the earlier devices already deleted, unless the caller's transaction is
                // rolled back.
                myDefs.dbResidence.DeviceDelete(cmd, deviceId);
            }
        }

        /// <summary>
        /// These defaults are written through SaveParameterDefaults, so each one lands only on keys
        /// that are still missing. They match what the constructor sets: control method "1",
        /// set-point set type "1", and "0" for the periodic-send flags, the indication flags and
        /// the set-point difference after a new mode.
        /// </summary>
        internal void SaveDefaults(SQLiteCommand cmd)
        {
            // The defaults are passed in already converted to text, so they are stored without
            // culture formatting.
            SaveParameterDefaults(cmd, TermostatReferances.CONTROL_METHOD_TYPE, 1.ToString());

            // Each call checks its own key. A key that already exists keeps its value, while the
            // other keys may still be inserted.
            SaveParameterDefaults(cmd, TermostatReferances.HEAT_SENDING_COMMAND_VALUE_PERIODICALLY, 0.ToString());
            SaveParameterDefaults(cmd, TermostatReferances.COOL_SENDIG_COMMAND_VAULE_PERIODICALLY, 0.ToString());

            SaveParameterDefaults(cmd, TermostatReferances.HEAT_SEND_INDICATION_REQUIRED, 0.ToString());
            SaveParameterDefaults(cmd, TermostatReferances.COOL_SEND_INDICATION_REQUIRED, 0.ToString());

            // SETPOINT_SET_TYPE gets "1", the same value the constructor gives SetPointSetType.
            SaveParameterDefaults(cmd, TermostatReferances.SETPOINT_SET_TYPE, 1.ToString());
            SaveParameterDefaults(cmd, TermostatReferances.SET_POINT_DIFFRENCE_AFTER_NEW_MODE, 0.ToString());
        }

        /// <summary>
        /// The general room-temperature visibility lives in the Settings table, not in the
        /// Thermostat table.
        /// </summary>
        internal void SaveGeneralRoomTemperatureVisibility(SQLiteCommand cmd, string value)
        {
            // This only updates an existing Settings row with this key. If the row is missing,
            // nothing is written.
            String Query = "Update Settings Set Value=@Value Where Key='RoomTemperatureVisibility'";
            // Only the value is a parameter; the key is fixed text matching the name LoadTermostat
            // looks up in Settings.
            cmd.CommandText = Query;
            cmd.Parameters.AddWithValue("@Value", value);
            // The row count from ExecuteNonQuery is not checked, so a missing Settings row goes
            // unnoticed.
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This inserts the value only when the key has no row. An existing row is never
        /// overwritten, so a value the user already set survives a call to SaveDefaults.
        /// </summary>
        private bool SaveParameterDefaults(SQLiteCommand command, string key, string value)
        {
            // if exists -> update else add
            command.CommandText = "SELECT COUNT(Key) FROM Thermostat where Key=@Key";
            command.Parameters.AddWithValue("@Key", key);
            // The count test is the same as in saveParameter, but there is no update branch.
            object result = command.ExecuteScalar();

            if (myFunc.getNumeric(result.ToString()) == 0)
            {
                command.CommandText = "INSERT INTO Thermostat (Key, Value)  VALUES (@Key, @Value)";

                command.Parameters.AddWithValue("@Key", key);
                // The value is already a string, so ToString returns the same text.
                command.Parameters.AddWithValue("@Value", value.ToString());
                command.ExecuteNonQuery();
            }
            // True is returned whether or not a row was inserted, so the caller cannot tell which
            // case happened.
            return true;
        }

        /// <summary>
        /// This removes the row for one key. When the key does not exist, no row is affected and
        /// the method still returns true.
        /// </summary>
        public bool DeleteParameter(SQLiteCommand command, string key)
        {
            command.CommandText = "Delete from Thermostat Where Key=@Key";
            command.Parameters.AddWithValue("@Key", key);
            // Every row with this key is removed, so any duplicate rows for the key go too.
            command.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// This deletes every device with object type 29 and property type 103.
        /// </summary>
        internal void ClearAct(SQLiteCommand cmd)
        {
            // This uses the same filter as isExistAct, and it leaves devices of types 101, 102 and
            // 104 in place.
            String Query = "Select * from Devices WHERE ObjectType=29 and PropertyType In(103)";
            cmd.CommandText = Query;

            SQLiteDataReader ressidence_s = cmd.ExecuteReader();
            DataTable table = new DataTable();
            table.Load(ressidence_s);

            foreach (DataRow row in table.Rows)
            {
                // The Id is parsed from its text form, so a non-numeric Id throws and stops the
                // loop part-way.
                int deviceId = Convert.ToInt32((row["Id"]).ToString());
                myDefs.dbResidence.DeviceDelete(cmd, deviceId);
            }
        }

        /// <summary>
        /// This deletes every device with object type 29 and property type 101 or 102.
        /// </summary>
        internal void ClearStep(SQLiteCommand cmd)
        {
            // This uses the same filter as isExistStep. Together with ClearAct it covers the types
            // isExistActAndStep tests, but not type 104.
            String Query = "Select * from Devices WHERE ObjectType=29 and PropertyType In(101,102)";
            cmd.CommandText = Query;

            SQLiteDataReader ressidence_s = cmd.ExecuteReader();
            DataTable table = new DataTable();
            table.Load(ressidence_s);

            foreach (DataRow row in table.Rows)
            {
                int deviceId = Convert.ToInt32((row["Id"]).ToString());
                // Each delete reuses the caller's command, as in ClearAct and ClearAllDevices.
                myDefs.dbResidence.DeviceDelete(cmd, deviceId);
            }
        }
        #endregion
    }
    #endregion
}
