/*
 * Describes a warning with a store-generated Id. Name, Visibility, Status and ViewOrder are typed
 * as object, so their runtime types must be checked before use. Params and Notes are strings, and
 * the other columns are nullable longs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Warnings 
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public object Name { get; set; }
        public long? IconResourcesId { get; set; }
        public long? WarningType { get; set; }
        public string Params { get; set; }
        public object Visibility { get; set; }
        public object Status { get; set; }
        public object ViewOrder { get; set; }
        public string Notes { get; set; }
        public long? AuthLevel { get; set; }
        public long? LangId { get; set; }
    }
}
