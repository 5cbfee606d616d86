/*
 * Row model for a contact. Id is the key for both Dapper.Contrib and data-annotation mapping, and
 * the database fills it in. Every other column is nullable, so a missing value reads as null.
 * Several strings are capped at 200 characters.
 */
#nullable enable

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model
{
    public class Contact
    {
        /// <summary>
        /// Dapper.Contrib's Update and Insert find the key through this attribute, and Insert
        /// leaves the generated Id to the database.
        /// </summary>
        [Dapper.Contrib.Extensions.Key]
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        [MaxLength(200)]
        public string? Number { get; set; }
        [MaxLength(200)]
        public string? Name { get; set; }
        public long? IconResourcesId { get; set; }
        [MaxLength(200)]
        public string? RTSPURL { get; set; }
        [MaxLength(200)]
        public string? IMGURL { get; set; }
        public long? Visibility { get; set; }        
        public long? ViewOrder { get; set; }
        public long? LangId { get; set; }
        public long? AuthLevel { get; set; }        
        public string? memo { get; set; }
        public long? PropertyType { get; set; }
        public long? ContactType { get; set; }        
    }    
}
