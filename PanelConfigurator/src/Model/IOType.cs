/*
 * IO variants: None is 0 and hidden from browsing, Standard is 1, Attached5IO is 2.
 */
using System.ComponentModel;

namespace PanelConfigurator.Model
{
    public enum IOType
    {
        [Browsable(false)] None,
        Standard,
        Attached5IO
    }
}
