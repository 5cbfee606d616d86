/*
 * Holds a row with a store-generated Id, nullable ParentId and DeviceId, and a nullable action
 * type. DeviceSetValue, ActionTime and DaysToRun are strings capped at 200 characters by
 * MaxLength, so their formats are left to the code that writes and parses them. Active is a
 * nullable long.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class ScenarioDevices 
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public long? Type { get; set; }
        public long? ParentId { get; set; }
        public long? DeviceId { get; set; }
        public long? DeviceActionType { get; set; }
        [MaxLength(200)]
        public string DeviceSetValue { get; set; }
        [MaxLength(200)]
        public string ActionTime { get; set; }
        [MaxLength(200)]
        public string DaysToRun { get; set; }
        public long? Active { get; set; }
        public string memo { get; set; }
    }
}
