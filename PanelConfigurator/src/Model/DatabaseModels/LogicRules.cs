/*
 * Maps a rule to the LogicRules table through Dapper.Contrib's Table attribute. LogicRuleId is the
 * key for both Dapper and data annotations, and it is store-generated, so inserts leave it to the
 * database.
 */
using Dapper.Contrib.Extensions;
using Newtonsoft.Json;
using PanelConfigurator.Logic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SQLite;

namespace PanelConfigurator.Model.DatabaseModels
{
    [Dapper.Contrib.Extensions.Table("LogicRules")]
    public class LogicRules
    {
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Dapper.Contrib.Extensions.Key]
        public long LogicRuleId { get; set; }
        public string Name { get; set; }
        public long? DeviceId { get; set; }
        public long? DeviceType { get; set; }
        public long? ParentId { get; set; }
        public string ReadAddress1 { get; set; }
        public string CompareValue { get; set; }

        /// <summary>
        /// Backing field for CompareValueType. The property passes values through unchanged, so
        /// null stays null.
        /// </summary>
        private int? _CompareValueType;
        public int? CompareValueType
        {
            get
            {
                return _CompareValueType;
            }
            set
            {
                _CompareValueType = value;
            }
        }
        /// <summary>
        /// Nullable, so a row without a condition reads as null rather than as the type's default
        /// value.
        /// </summary>
        public LogicRuleNodeCondition? LogicCondition { get; set; }
        public string Description { get; set; }
    }
}
