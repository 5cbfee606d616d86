/*
 * Describes a menu entry with a store-generated Id and a nullable ParentId. Position, MenuName,
 * IconResourcesId, Visibility and ViewOrder are typed as object and need runtime checks before
 * use. AuthLevel and Params are strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Menu
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public long? ParentId { get; set; }
        public object Position { get; set; }
        public object MenuName { get; set; }
        public object IconResourcesId { get; set; }
        public object Visibility { get; set; }
        public object ViewOrder { get; set; }
        public long? LangId { get; set; }
        public string AuthLevel { get; set; }
        public string Params { get; set; }
    }
}
