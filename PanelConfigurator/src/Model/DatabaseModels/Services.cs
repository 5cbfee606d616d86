/*
 * Describes a service with a store-generated Id. Name, LocalAddress, RemoteAddress, Visibility and
 * ViewOrder are typed as object, so callers must test or convert their runtime types. ExtraField
 * and memo are strings, and the rest are nullable longs. SiteManagement declares the same set of
 * properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Services 
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public long? Type { get; set; }
        public long? ServiceCode { get; set; }
        public object Name { get; set; }
        public object LocalAddress { get; set; }
        public object RemoteAddress { get; set; }
        public string ExtraField { get; set; }
        public object Visibility { get; set; }
        public object ViewOrder { get; set; }
        public string memo { get; set; }
        public long? AuthLevel { get; set; }
        public long? LangId { get; set; }
        public long? IconResourcesId { get; set; }
    }
}
