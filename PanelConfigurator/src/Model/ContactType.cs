/*
 * Contact protocol kinds; the attribute names SIP as the default, though the zero value is None.
 */
using System.ComponentModel;

namespace PanelConfigurator.Model
{
    [DefaultValue(ContactType.SIP)]
    public enum ContactType
    {
        None,
        SIP,
        VOIP
    }
}
