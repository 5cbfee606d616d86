using System;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// An item of an ImagedComboBox: a value (a ResourcesAssets id) with the image drawn for it.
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
            return "";
        }
    }

    /// <summary>
    /// Typed view over a ComboBox's own item list.
    /// </summary>
    public class ComboCollection<T>
    {
        public ComboBox.ObjectCollection ItemsBase { get; set; }
        public event EventHandler UpdateItems;

        public T this[int index] { get { return (T)ItemsBase[index]; } }
        public int Count { get { return ItemsBase.Count; } }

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
