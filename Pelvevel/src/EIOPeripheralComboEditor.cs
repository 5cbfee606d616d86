/*
 * A property-grid dropdown that lists the ports valid for the device model of the edited address
 * and returns the one the user picks. EditValue opens a list box and blocks until the dropdown
 * closes. Picking an item fires the handler, which closes the dropdown through the editor service
 * saved in a field.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;


namespace Pelvevel
{
    public class EIOPeripheralComboEditor : UITypeEditor
    {
        IWindowsFormsEditorService _editorService;
        IEIOAddressDeviceProvider EIOAddressDeviceProviderObj;

        public EIOPeripheralComboEditor()
            : this(null)
        {
        }

        /// <summary>
        /// With no provider, as from the parameterless constructor, the list opens empty.
        /// </summary>
        public EIOPeripheralComboEditor(IEIOAddressDeviceProvider _EIOAddressDeviceProviderObj)
            : base()
        {
            EIOAddressDeviceProviderObj = _EIOAddressDeviceProviderObj;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            _editorService =
                (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            // context.Instance is the object that owns the edited property; it is cast to
            // EIOAddress to read its device model.
            EIOAddress eioAddrObj = (EIOAddress)(context?.Instance);
            if (eioAddrObj.EIO == null) throw new Exception("EIO model should be selected");
            ListBox lb = new ListBox();
            lb.SelectionMode = SelectionMode.One;
            lb.SelectedValueChanged += OnListBoxSelectedValueChanged;
            if(EIOAddressDeviceProviderObj!=null)
            foreach (var item in EIOAddressDeviceProviderObj.GetValidPorts(eioAddrObj.EIO.Model))
            {
                lb.Items.Add(item);
            }
            _editorService.DropDownControl(lb);
            // Closing without a pick leaves SelectedItem null, so the old value is kept.
            if (lb.SelectedItem == null) return value;  // no change
            return lb.SelectedItem;


        }
        private void OnListBoxSelectedValueChanged(object sender, EventArgs e)
        {
            _editorService.CloseDropDown();
        }

    }
}
