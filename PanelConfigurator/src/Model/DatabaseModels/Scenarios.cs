/*
 * Describes a scenario with a store-generated Id and a Name capped at 200 characters by MaxLength.
 * Every other column is a nullable long, so absent values read as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Scenarios 
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [MaxLength(200)]
        public string Name { get; set; }
        public long? IconResourcesId { get; set; }
        public long? Visibility { get; set; }
        public long? LangId { get; set; }
        public long? ViewOrder { get; set; }
        public long? AuthLevel { get; set; }
        public long? PropertyType { get; set; }
    }
}
