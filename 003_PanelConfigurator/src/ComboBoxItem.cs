using System;
using System.Drawing;
using System.Windows.Forms;

namespace PanelConfigurator
{
    /// <summary>
    /// An item of an ImagedComboBox: the value it stands for and the image drawn for it.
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
    /// Typed view over the items of a combo box; UpdateItems is raised when the list changes.
    /// </summary>
    public class ComboCollection<T>
    {
        public ComboBox.ObjectCollection ItemsBase { get; set; }
        public event EventHandler UpdateItems;

        public T this[int index]
        {
            get { return (T)ItemsBase[index]; }
        }

        public int Count
        {
            get { return ItemsBase.Count; }
        }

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

namespace PanelConfigurator
{
    /// <summary>A text shown in a combo box and the value it stands for.</summary>
    public class ComboboxItem
    {
        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
