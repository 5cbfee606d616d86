/*
 * Describes a function entry with a store-generated Id. MenuId, FunctionName, IconResourcesId and
 * Visibility are typed as object, so their runtime types depend on what populates them. LangId and
 * Type are nullable longs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class MenuFunctions 
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public object MenuId { get; set; }
        public object FunctionName { get; set; }
        public  object IconResourcesId { get; set; }
        public object Visibility { get; set; }
        public long? LangId { get; set; }
        public long? Type { get; set; }
        public string memo { get; set; }
    }
}
