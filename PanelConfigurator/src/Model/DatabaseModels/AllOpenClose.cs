/*
 * Row model whose Id is the key for Dapper.Contrib and the data annotations, filled by the
 * database. All other columns are nullable.
 */
#nullable enable

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class AllOpenClose
    {
        [Dapper.Contrib.Extensions.Key]
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        /// <summary>
        /// Each of these columns may be null, so an absent value reads as null rather than 0.
        /// </summary>
        public long? DeviceId { get; set; }
        public long? ObjectType { get; set; }
        public long? LocationId { get; set; }
        public long? DeviceActionType { get; set; }
        [MaxLength(200)]
        public string? SetValue { get; set; }
        public string? memo { get; set; }
    }
}
