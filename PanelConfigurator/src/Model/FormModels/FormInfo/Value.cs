/*
 * JSON object whose single nullable string is read from "dec".
 */
#nullable enable
using Newtonsoft.Json;

namespace PanelConfigurator.Model.FormModels.FormInfo
{
    public class Value
    {
        [JsonProperty("dec")]
        public string? dec { get; set; }
    }
}
