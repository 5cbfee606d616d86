using System;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// One entry of an ImagedComboBox: the id it stands for and the image drawn for it.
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
    /// Typed view over the combo box's own item list (ItemsBase).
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

    /// <summary>
    /// A text/value pair for a plain combo box (UICommon.CreateIOOptionCbItems).
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
