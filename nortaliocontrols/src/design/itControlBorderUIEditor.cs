using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace nortalio.controls.design
{
    /// <summary>
    /// Drop-down of check boxes, one per side, for an itControlBorder value.
    /// </summary>
    public class itControlBorderUIEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService =
                (IWindowsFormsEditorService)provider?.GetService(typeof(IWindowsFormsEditorService));
            // Without the designer's editor service no drop-down can be shown, so the value comes
            // back unchanged.
            if (editorService == null) return value;
            // Null or a value of another type starts with no side ticked.
            itControlBorder border = value is itControlBorder ? (itControlBorder)value : itControlBorder.None;
            CheckedListBox lb = new CheckedListBox();
            lb.CheckOnClick = true;
            itControlBorder[] sides = { itControlBorder.Top, itControlBorder.Right, itControlBorder.Bottom, itControlBorder.Left };
            foreach (itControlBorder side in sides)
                lb.Items.Add(side, (border & side) == side);
            // DropDownControl blocks until the drop-down closes, so the ticks are read only after
            // the user is done.
            editorService.DropDownControl(lb);
            // The result is rebuilt from the four sides alone, so any other flag in the old value
            // is dropped.
            border = itControlBorder.None;
            foreach (itControlBorder side in lb.CheckedItems)
                border |= side;
            return border;
        }
    }
}
