// Stand-in for the RibbonWinForms ("officeribbon") controls, which are not served. Like that library
// it puts them in System.Windows.Forms, so the designer needs no using. The ribbon shows its buttons as
// a row of plain buttons; tabs and panels only hold what they are given. A button's Click fires on
// PerformClick().
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public enum RibbonOrbStyle { Office_2010_Extended }
    public enum RibbonTheme { Black }

    public class Ribbon : Control
    {
        public bool CaptionBarVisible { get; set; }
        public bool Minimized { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public RibbonOrbStyle OrbStyle { get; set; }
        public bool OrbVisible { get; set; }
        public Font RibbonTabFont { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public Padding TabsMargin { get; set; }
        public int TabSpacing { get; set; }
        public RibbonTheme ThemeColor { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Unlike the library's ribbon, which updates its tabs as they change, this stub builds
            // its row of buttons only once, when the handle is created. RibbonButtons added to
            // Tabs after that, and items that are not RibbonButtons, never appear.
            var row = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (RibbonTab tab in Tabs)
                foreach (RibbonPanel panel in tab.Panels)
                    foreach (RibbonButton item in panel.Items.OfType<RibbonButton>())
                    {
                        var button = new Button { Text = item.Text, AutoSize = true };
                        button.Click += (s, a) => item.PerformClick();
                        row.Controls.Add(button);
                    }
            Controls.Add(row);
        }
    }

    public class RibbonOrbDropDown : Control
    {
        public int BorderRoundness { get; set; }
    }

    public class RibbonTab
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
    }

    public class RibbonPanel
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
    }

    public class RibbonItem
    {
        public enum RibbonItemTextAlignment { Center }

        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonItemTextAlignment TextAlignment { get; set; }
    }

    public class RibbonButton : RibbonItem
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public Size MinimumSize { get; set; }
        public Size MaximumSize { get; set; }

        public event EventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}
