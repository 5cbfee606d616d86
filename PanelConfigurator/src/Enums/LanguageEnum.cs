/*
 * Interface languages keyed by two-letter codes, numbered 1 through 7.
 */
namespace PanelConfigurator.Enums
{
    enum LanguageEnum
    {
        en = 1,
        tk = 2,
        ru = 3,
        de = 4,
        es = 5,
        pl = 6,
        pt = 7
    }
}
