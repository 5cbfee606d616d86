/*
 * Describes a message with a store-generated Id and nullable Type, Date and Status. Sender,
 * Subject and Content carry MaxLength(200), which validators and schema tools read. Link and memo
 * have no length limit set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Messages 
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public long? Type { get; set; }
        [MaxLength(200)]
        public string Sender { get; set; }
        public DateTime? Date { get; set; }
        [MaxLength(200)]
        public string Subject { get; set; }
        [MaxLength(200)]
        public string Content { get; set; }
        public string Link { get; set; }
        public long? Status { get; set; }
        public string memo { get; set; }
    }
}
