/*
 * Describes a preset with a store-generated Id that is separate from the nullable PresetId column,
 * plus a string Definition and name. The remaining type, language, auth, order, visibility and
 * icon columns are nullable longs, so missing values read as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Preset  
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public long? PresetType { get; set; }
        public string Definition { get; set; }
        public long? PresetId { get; set; }
        public string PresetName { get; set; }
        public long? LanguageId { get; set; }
        public long? AuthLevel { get; set; }
        public long? ViewOrder { get; set; }
        public long? Visibility { get; set; }
        public long? IconResourcesId { get; set; }
    }
}
