using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.ComponentModel;

namespace PanelConfigurator
{
    /// <summary>
    /// Drop-down list that owner-draws each item's image. Item heights come from MeasureItem.
    /// </summary>
    public class ImagedComboBox : ComboBox
    {
        ComboCollection<ComboBoxItem> _items;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComboCollection<ComboBoxItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public ImagedComboBox()
        {
            // Mono builds the item list after CreateControlsInstance, so the wrapper is pointed at it here.
            _items.ItemsBase = base.Items;
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawVariable;
            DrawItem += ComboBoxDrawItemEvent;
            MeasureItem += ComboBox1_MeasureItem;
            // Mono builds the item list after CreateControlsInstance has run.
            _items.ItemsBase = base.Items;
        }

        protected override ControlCollection CreateControlsInstance()
        {
            // The wrapper sits over base.Items, so the list shown is the underlying combo box's
            // own list.
            _items = new ComboCollection<ComboBoxItem>() { ItemsBase = base.Items };
            _items.UpdateItems += UpdateItems;
            return base.CreateControlsInstance();
        }

        void UpdateItems(object sender, EventArgs e)
        {
        }

        private void ComboBox1_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            Graphics g = this.CreateGraphics();
            // - find the width of the largest item
            int maxWidth = 0;
            // The drop-down width becomes the widest item text plus 7 pixels, and no less than the box,
            // as .NET shows it (Mono shows a narrower drop-down as it is). A widest text of 120 gives 127.
            foreach (int width in (from object element in Items.ItemsBase select (int)g.MeasureString(element.ToString(), this.Font).Width).Where(width => width > maxWidth)) maxWidth = width;
            g.Dispose();
            this.DropDownWidth = Math.Max((int)maxWidth + 7, Width);

        }

        private void ComboBoxDrawItemEvent(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // Index is -1 when there is no item to draw. Then only the background and focus frame
            // are drawn.
            if (e.Index != -1)
            {
                ComboBoxItem item = (ComboBoxItem)Items[e.Index];

                // The square icon leaves a 3 pixel margin. With ItemHeight 22, a 16 pixel icon is
                // drawn at (3, 3) inside the item.
                int height = this.ItemHeight-6;
                int iconX = e.Bounds.X + 3;
                int iconY = e.Bounds.Y + 3;

                e.Graphics.DrawImage(item.Image, iconX, iconY, height, height);
            }

            e.DrawFocusRectangle();
        }
    }
}
