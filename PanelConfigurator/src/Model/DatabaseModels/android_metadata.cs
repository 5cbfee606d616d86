/*
 * Internal holder for a single locale string, with no key property.
 */
namespace PanelConfigurator.Model.DatabaseModels
{
    class android_metadata
    {
        public string locale { get; set; }
    }

}
