/*
 * Maps one logic action's id, device id, action type and value to and from JSON under camel-case
 * keys.
 */
using Newtonsoft.Json;

namespace PanelConfigurator
{
    public class cLogicActionParams
    {
        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("deviceId")]
        public int DeviceId { get; set; }

        [JsonProperty("actionType")]
        public int ActionType { get; set; }
        
        [JsonProperty("value")]
        public int Value { get; set; }
    }
}
