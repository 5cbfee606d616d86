/*
 * Holds one project's settings as flat properties, with Id as the data-annotation key. The
 * booleans and ports are non-nullable, so an absent value becomes false or 0. ChangeIP, Flat_No
 * and the four product fields are nullable, so they keep null.
 */
using System.ComponentModel.DataAnnotations;

namespace PanelConfigurator.Model.DatabaseModels.FormUpload
{
    public class ProjectsQuery
    {
        [Key]
        public long Id { get; set; }
        public bool isServer { get; set; }
        public bool isRemoteClient { get; set; }
        public bool hasLocalClient { get; set; }
        public long? ChangeIP { get; set; }
        /// <summary>
        /// Typed as object, so its runtime type is whatever the loader assigns, and callers must
        /// check it before use.
        /// </summary>
        public object hasSipConfigFile { get; set; }
        public string Block { get; set; }
        public string Flat_Name { get; set; }
        public string ServerName { get; set; }
        public string PanelName { get; set; }
        public int LocalPort { get; set; }
        public int ExternalPort { get; set; }
        public bool IsHeyPelvevelEnable { get; set; }
        public bool IsPOEEnable { get; set; }
        public long? Flat_No { get; set; }
        public string Panel_Type { get; set; }
        public string Cur_IP { get; set; }
        public string New_IP { get; set; }
        public string S_No { get; set; }
        public long? ProductType { get; set; }
        public long? ProductContent { get; set; }
        public long? ProductSize { get; set; }
        public long? ProductForm { get; set; }
    }
}
