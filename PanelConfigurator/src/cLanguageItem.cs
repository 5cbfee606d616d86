/*
 * Pairs a language string with a def string in public fields.
 */
namespace PanelConfigurator
{
    public class cLanguageItem
    {
        public string lang;
        public string def;

        public cLanguageItem() { }
    }
}
