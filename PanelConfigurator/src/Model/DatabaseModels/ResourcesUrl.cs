/*
 * Holds a resource entry whose Id is nullable and carries no key attribute. Value and Notes are
 * typed as object, and the rest are nullable longs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class ResourcesUrl 
    {
        public long? Id { get; set; }
        public long? Type { get; set; }
        public object Value { get; set; }
        public long? WSType { get; set; }
        public object Notes { get; set; }
        public long? AuthLevel { get; set; }
    }
}
