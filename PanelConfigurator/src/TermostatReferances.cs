/*
 * Gathers the text keys of the room controller (thermostat) settings, plus a few small enums that
 * name int codes, in one class so other code can refer to each setting through a shared field
 * instead of retyping its text. Every key is a public static string read through the class name,
 * and nothing here is kept per instance.
 */
using System;

namespace PanelConfigurator
{
    public class TermostatReferances
    {
        /// <summary>
        /// Does nothing: every field is static and gets its value from its initializer when the
        /// type is first used, so an instance adds nothing that the class name does not already
        /// give.
        /// </summary>
        public TermostatReferances()
        {

        }
        /// <summary>
        /// A field's text, not its name, is the key it supplies, so editing a string changes what
        /// every caller refers to while all of them still compile unchanged.
        /// </summary>
        public static String OPERATION_MODE_TYPE = "OperationModeType";
        public static String SPECIAL_MODE_AFTER_RESET = "SpecialModeAfterReset";
        public static String CONTROL_METHOD_TYPE = "ControlMethodType";
        /// <summary>
        /// The heat keys and the cool keys come in matching sets of four (low threshold, high
        /// threshold, periodic send, indication), so a new setting for one direction usually needs
        /// its twin for the other.
        /// </summary>
        public static String HEAT_HYSTERESIS_LOW_THRESHOLD = "HeatHysteresisLowThreshold";
        public static String HEAT_HYSTERESIS_HIGH_THRESHOLD = "HeatHysteresisHighThreshold";
        public static String HEAT_SENDING_COMMAND_VALUE_PERIODICALLY = "HeatSendingCommandValuePeriodically";
        public static String HEAT_SEND_INDICATION_REQUIRED = "HeatSendIndicationRequired";

        public static String COOL_HYSTERESIS_LOW_THRESHOLD = "CoolHysteresisLowThreshold";
        public static String COOL_HYSTERESIS_HIGH_THRESHOLD = "CoolHysteresisHighThreshold";
        /// <summary>
        /// Refer to this field by its name exactly as written; its text follows the same pattern as
        /// the heat key, CoolSendingCommandValuePeriodically.
        /// </summary>
        public static String COOL_SENDIG_COMMAND_VAULE_PERIODICALLY = "CoolSendingCommandValuePeriodically";
        public static String COOL_SEND_INDICATION_REQUIRED = "CoolSendIndicationRequired";

        public static String HEATING_COOLING_CHANGE_OVER_TYPE = "HeatingCoolingChangeOverType";

        public static String OPERATION_MODE_AFTER_RESET = "OperationModeAfterReset";
        public static String SENSOR_SOURCE_READ_TIME = "SensorSourceReadTime";

        /// <summary>
        /// Four set points exist per direction (comfort, standby, economy and protection), each
        /// with its own heat key and cool key.
        /// </summary>
        public static String HEAT_COMFORT_SET_POINT = "HeatComfortSetPoint";
        public static String HEAT_STANDBY_SET_POINT = "HeatStandbySetPoint";
        public static String HEAT_ECONOMY_SET_POINT = "HeatEconomySetPoint";
        public static String HEAT_PROTECTION_SET_POINT = "HeatProtectionSetPoint";

        public static String COOL_COMFORT_SET_POINT = "CoolComfortSetPoint";
        public static String COOL_STANDBY_SET_POINT = "CoolStandbySetPoint";
        public static String COOL_ECONOMY_SET_POINT = "CoolEconomySetPoint";
        public static String COOL_PROTECTION_SET_POINT = "CoolProtectionSetPoint";
        /// <summary>
        /// The visibility and language-id keys cover four screen elements: room temperature, set
        /// point, process mode and special mode; only process mode and special mode also get a
        /// clickable key.
        /// </summary>
        public static String ROOM_TEMPERATURE_VISIBILITY = "RoomTemperatureVisibility";

        public static String SETPOINT_TEMPERATURE_VISIBILITY = "SetPointTemperatureVisibility";
        public static String PROCESS_MODE_VISIBILITY = "ProcessModeVisibility";
        public static String SPECIAL_MODE_VISIBILITY = "SpecialModeVisibility";
        public static String ROOM_TEMPERATURE_LANG_ID = "RoomTemperatureLangId";

        public static String SETPOINT_TEMPERATURE_LANG_ID = "SetPointTemperatureLangId";
        /// <summary>
        /// This field and PROCESS_TEMPERATURE_CLICKABLE carry ProcessMode texts, so their names and
        /// values differ; search by value when tracing them.
        /// </summary>
        public static String PROCESS_TEMPERATURE_LANG_ID = "ProcessModeLangId";
        public static String SPECIAL_MODE_LANG_ID = "SpecialModeLangId";
        public static String PROCESS_TEMPERATURE_CLICKABLE = "ProcessModeClickable";
        public static String SPECIAL_MODE_CLICKABLE = "SpecialModeClickable";
        /// <summary>
        /// The step value has separate increase and decrease keys besides the general
        /// SetPointStepValue key.
        /// </summary>
        public static String SETPOINT_STEP_INCREASE_VALUE = "SetPointStepIncreaseValue";
        public static String SETPOINT_STEP_DECREASE_VALUE = "SetPointStepDecreaseValue";
        public static String SETPOINT_STEP_VALUE = "SetPointStepValue";
        public static String SETPOINT_SEND_TIME_TYPE = "SetPointSendTimeType";
        public static String SETPOINT_SEND_KNX_ADDRESS = "SetPointSendKNXAddress";
        public static String SETPOINT_SEND_TIME_INTERVAL = "SetPointSendTimeInterval";
        public static String SETPOINT_SAVE_TYPE = "SetPointSaveType";
        public static String SETPOINT_SET_TYPE = "SetPointSetType";
        public static String SETPOINT_TYPE_AFTER_NEW_MODE = "SetPointTypeAfterNewMode";

        public static String CURRENT_SETPOINT_TEMPERATURE = "CurrentSetPointTemperature";
        public static String SAVE_SPECIAL_MODE_STATE = "SaveSpecialModeState";
        public static String SAVE_OPERATION_MODE_STATE = "SaveOperationModeState";
        /// <summary>
        /// The open keys' text leaves out the word Open (ActionJobCooling, ActionJobHeating), while
        /// the close keys include Close, so the name and the value differ here.
        /// </summary>
        public static String ACTION_OPEN_JOB_COOLING = "ActionJobCooling";
        public static String ACTION_CLOSE_JOB_COOLING = "ActionJobCloseCooling";
        public static String ACTION_OPEN_JOB_HEATING = "ActionJobHeating";
        public static String ACTION_CLOSE_JOB_HEATING = "ActionJobCloseHeating";
        public static String SENSOR_SOURCE_DEVICE_ID = "SensorSourceDeviceId";
        public static String SENSOR_SOURCE_TYPE = "SensorSourceType";
        public static String SEND_TEMPERATURE_SENSOR_TO_KNX = "SendTemperatureSensorToKNX";
        
        public static String TEMPERATURE_SENSOR_KNX_ADDRESS = "TemperatureSensorKNXAddress";
        public static String THERMOSTAT_ROOM_CONTROLLER = "ThermostatRoomController";
        public static String SENSOR_TEMPERATURE_INTERVAL = "SensorTemperatureInterval";
        public static String TEMPERATURE_SENSOR_KNX_SEND_TYPE = "TemperatureSensorKNXSendType";
        public static String TEMPERATURE_SENSOR_KNX_SEND_OSCILLATION = "TemperatureSensorKNXSendOscillation";
        public static String TEMPERATURE_SENSOR_KNX_SEND_TIME_INTERVAL = "TemperatureSensorKNXSendTimeInterval";
        public static String COOL_CURRENT_SETPOINT_TEMPERATURE = "CoolCurrentSetPointTemperature";
        public static String HEAT_CURRENT_SETPOINT_TEMPERATURE = "HeatCurrentSetPointTemperature";
        /// <summary>
        /// Use the name as written; its text reads SetPointDifferenceAfterNewMode.
        /// </summary>
        public static String SET_POINT_DIFFRENCE_AFTER_NEW_MODE = "SetPointDifferenceAfterNewMode";
        public static String TEMPERATURE_SOURCE_ENABLE = "TemperatureSourceEnable";
        /// <summary>
        /// The text is SensorSourceOffset, so by value this key groups with the sensor source keys
        /// rather than with its TemperatureSource name.
        /// </summary>
        public static String TEMPERATURE_SOURCE_OFFSET = "SensorSourceOffset";

        /// <summary>
        /// The area of the room controller screen whose visibility and texts frmTermostatClickVisiLang
        /// edits; the numbers are those FormThermostat passes as plain ints.
        /// </summary>
        public enum TermostatVisualLanguageType { ROOM_CONTROLLER_GENERAL_MODES_VISUAL_LANGUAGE = 1, ROOM_CONTROLLER_MODES_VISUAL_LANGUAGE, ROOM_CONTROLLER_SET_POINT_VISUAL_LANGUAGE, ROOM_TEMPERATURE_VISUAL_LANGUAGE }
        /// <summary>
        /// The external device of a parameter, the same numbers as myDefs.TERMOSTAT_ADDITIONAL_ENTITIES.
        /// </summary>
        public enum TermostatJobsType { OPERATION_MODE_PARAMETER_ACTUAL_DEVICE = 1, OPERATION_MODE_PARAMETER_PROCESS_DEVICE = 2, OPERATION_MODE_PARAMETER_SPECIAL_DEVICE = 4, OPERATION_MODE_PARAMETER_STEP_DEVICE = 5 }
        /// <summary>
        /// The room controller mode: 1 cooling only, 2 heating only, 3 both (as FormThermostat lays them out).
        /// </summary>
        public enum OperationModeParameter { OPERATION_MODE_PARAMETER_COOLING = 1, OPERATION_MODE_PARAMETER_HEATING, OPERATION_MODE_PARAMETER_HVAC }
        /// <summary>Send types 2 and 3 add a period; 1 sends only on a change.</summary>
        public enum TemperatureSensorKNXSendType { TEMPERATURE_SENSOR_KNX_SEND_ON_OSCILLATION = 1 }
        /// <summary>
        /// Only value 1, send on value change, is named here, so any other send time code stays a
        /// bare int. Like the other enums, it starts at 1, so a default value of 0 matches no named
        /// member.
        /// </summary>
        public enum SetpointSendTimeType { SETPOINT_SEND_TIME_TYPE_ON_VALUE_CHANGED = 1 }
        /// <summary>Sensor source 1 is the panel's own sensor; 2 shows the external device row.</summary>
        public enum SensorSourceDevice { SENSOR_SOURCE_DEVICE_PHYSICAL_TEMP_SENSOR = 1 }
    }
}
