/*
 * Describes a location with a store-generated long Id. Name, ViewOrder and ParentId are typed as
 * object, so consumers must cast or test them. The other columns are nullable longs or strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Locations
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public object Name { get; set; }
        public long? IconResourcesId { get; set; }
        public object ViewOrder { get; set; }
        public long? LangId { get; set; }
        public string memo { get; set; }
        public object ParentId { get; set; }
        public long? AuthLevel { get; set; }
        public long? PropertyType { get; set; }
    }
}
