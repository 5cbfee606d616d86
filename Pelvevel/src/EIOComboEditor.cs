using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;


namespace Pelvevel
{
    /// <summary>
    /// Drop-down editor listing the modules of the provider; with no provider the list is empty.
    /// </summary>
    public class EIOComboEditor : UITypeEditor
    {
        /// <summary>
        /// The service is kept in a field so the selection handler can close the drop-down.
        /// </summary>
        IWindowsFormsEditorService _editorService;
        IEIOAddressDeviceProvider EIOAddressDeviceProviderObj;

        public EIOComboEditor() : base() { }
        public EIOComboEditor(IEIOAddressDeviceProvider _EIOAddressDeviceProviderObj)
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
            ListBox lb = new ListBox();
            lb.SelectionMode = SelectionMode.One;
            // Any selection closes the drop-down, so one click picks the item.
            lb.SelectedValueChanged += OnListBoxSelectedValueChanged;
            if (EIOAddressDeviceProviderObj != null)
                foreach (var item in EIOAddressDeviceProviderObj.GetEIODevices())
                {
                    lb.Items.Add(item);
                }
            // This blocks until the list closes, either by a pick or by clicking away.
            _editorService.DropDownControl(lb);
            if (lb.SelectedItem == null) return value;  // no change
            return lb.SelectedItem;
        }
        private void OnListBoxSelectedValueChanged(object sender, EventArgs e)
        {
            _editorService.CloseDropDown();
        }
    }
}
