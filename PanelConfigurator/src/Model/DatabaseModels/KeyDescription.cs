/*
 * Stores a key, a Modul value capped at 200 characters by MaxLength, and a value.
 */
using System.ComponentModel.DataAnnotations;

namespace PanelConfigurator.Model.DatabaseModels
{
   public  class KeyDescription
    {
        public string Key { get; set; }
        [MaxLength(200)]
        public string Modul { get; set; }
        public string Value { get; set; }
    }
}
