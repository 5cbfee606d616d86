/*
 * Callback signature that receives a checkbox's new checked state.
 */
namespace PanelConfigurator.icObjects
{
    public delegate void CheckBoxClickedHandler(bool state);
}
