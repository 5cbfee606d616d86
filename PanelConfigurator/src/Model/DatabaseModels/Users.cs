/*
 * Describes a user with Id marked as key for both Dapper.Contrib and data annotations, and as
 * store-generated, so inserts leave it to the database. Name, Password, Mail and the detail and
 * connection fields are strings with no length limit set. MaxConnectionLimit is the only
 * non-nullable column besides Id, so it reads as 0 when unset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Dapper.Contrib.Extensions;

using Newtonsoft.Json;

namespace PanelConfigurator.Model.DatabaseModels
{
    public class Users 
    {
        [Dapper.Contrib.Extensions.Key]
        [System.ComponentModel.DataAnnotations.Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string Mail { get; set; }
        public long? UserType { get; set; }
        public long? AuthLevel { get; set; }
        public string AuthDetail { get; set; }
        public string UserDetail { get; set; }
        public string ConnectionType { get; set; }
        public string ConnectionToken { get; set; }
        public long? Status { get; set; }
        public long? Notification { get; set; }
        public long? LastConnectionTime { get; set; }
        public long MaxConnectionLimit { get; set; }
    }
}
