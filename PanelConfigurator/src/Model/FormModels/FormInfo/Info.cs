/*
 * JSON shape with a name and a nested Value, mapped through Newtonsoft.Json property names.
 */
#nullable enable
using Newtonsoft.Json;

namespace PanelConfigurator.Model.FormModels.FormInfo
{
    public class Info
    {
        [JsonProperty("name")]
        public string? name { get; set; }

        [JsonProperty("value")]
        public Value? value { get; set; }
    }
}
