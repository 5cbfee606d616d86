using System;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// An item of an ImagedComboBox: the value stored (a ResourcesAssets id) and the image drawn.
    /// </summary>
    public class ComboBoxItem
    {
        public object Value { get; set; }
        public Image Image { get; set; }

        public ComboBoxItem(object value, Image image)
        {
            Value = value;
            Image = image;
        }

        public override string ToString()
        {
            return Value?.ToString() ?? "";
        }
    }

    /// <summary>
    /// Typed view over a combo box's own item list; UpdateItems fires after each change.
    /// </summary>
    public class ComboCollection<T>
    {
        public ComboBox.ObjectCollection ItemsBase { get; set; }
        public event EventHandler UpdateItems;

        public T this[int index] => (T)ItemsBase[index];

        public void Add(T item)
        {
            ItemsBase.Add(item);
            UpdateItems?.Invoke(this, EventArgs.Empty);
        }

        public void ClearItems()
        {
            ItemsBase.Clear();
            UpdateItems?.Invoke(this, EventArgs.Empty);
        }
    }
}
