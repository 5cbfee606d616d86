/*
 * Maps one device row with Id marked as key for both Dapper.Contrib and data annotations, and as
 * store-generated, so inserts leave it to the database. Most other columns are nullable, so a
 * missing value reads as null rather than 0. DeviceType is the one non-nullable column besides Id.
 */
using Dapper.Contrib.Extensions;
using Pelvevel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Devices
    {
        [Dapper.Contrib.Extensions.Key]
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public long? ObjectType { get; set; }
        public string Name { get; set; }
        public long? IconResourcesId { get; set; }
        public Pelvevel.DeviceType DeviceType { get; set; }
        public long? LocationId { get; set; }
        public long? ViewOrder { get; set; }
        public long? Visibility { get; set; }
        public bool? isLogic { get; set; }
        public long? LangId { get; set; }
        public long? SecondType { get; set; }
        public long? AuthLevel { get; set; }
        public long? PropertyType { get; set; }
        public long? ParentID { get; set; }
        public string memo { get; set; }
    }
}
