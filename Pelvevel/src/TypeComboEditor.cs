/*
 * A property-grid dropdown that offers the edited object's SupportedTypes and returns the chosen
 * entry. As in the peripheral editor, a selection change in the list box closes the dropdown
 * through the saved editor service, which ends the blocking DropDownControl call.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;


namespace Pelvevel
{
    public class TypeComboEditor : UITypeEditor
    {
        IEIOAddressDeviceProvider EIOAddressDeviceProviderObj;
        IWindowsFormsEditorService _editorService;
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            _editorService =
                (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            // The edited object must be an AddressEncapsulator. List items show their ToString
            // text.
            AddressEncapsulator addrobj = (AddressEncapsulator)(context?.Instance);
            ListBox lb = new ListBox();
            lb.SelectionMode = SelectionMode.One;
            lb.SelectedValueChanged += OnListBoxSelectedValueChanged;
            foreach (var item in addrobj.SupportedTypes)
            {
                lb.Items.Add(item);
            }
           _editorService.DropDownControl(lb);
            // Dismissing the dropdown without a pick returns the original value unchanged.
            if (lb.SelectedItem == null) return value;  // no change
            return lb.SelectedItem;


        }
        public TypeComboEditor() : base() { }
        private void OnListBoxSelectedValueChanged(object sender, EventArgs e)
        {
            _editorService.CloseDropDown();
        }

    }
}
