/*
 * Tests address types and controls from the shared libraries: KNX group and physical addresses,
 * I/O port and EIO addresses, a collapsible panel, and a form panel's close button. Each test
 * builds its values or controls directly, with no project or panel, and calls protected members by
 * reflection where needed.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using nortalio.controls;
using Pelvevel;
using Xunit;

namespace PanelConfigurator.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void KnxGroupAddressGoesThroughItsTypeConverter()
        {
            // TypeDescriptor returns the converter declared on KNXGroupAddress.
            TypeConverter conv = TypeDescriptor.GetConverter(typeof(KNXGroupAddress));
            var addr = (KNXGroupAddress)conv.ConvertFromString("1/2/3");
            // The three levels hold 5, 3 and 8 bits: 1*2048 + 2*256 + 3 = 2563.
            Assert.Equal(2563, addr.FreeLevelAddress);
            Assert.Equal("1/2/3", conv.ConvertToString(addr));
            // The 2-level form reads into the same address and prints in 3-level form.
            Assert.Equal("1/2/3", conv.ConvertToString(conv.ConvertFromString("1/515")));
            // The main group holds 5 bits (0 to 31), so 32 is refused.
            Assert.Throws<FormatException>(() => conv.ConvertFromString("32/0/0"));
            // 0/0/0 is refused in the 3-level form only.
            Assert.Throws<FormatException>(() => conv.ConvertFromString("0/0/0"));
            // The two-level 0/0 is accepted and gives address 0.
            Assert.Equal(0, ((KNXGroupAddress)conv.ConvertFromString("0/0")).FreeLevelAddress);
        }

        [Fact]
        public void KnxPhysicalAddressParsesAndPrintsBack()
        {
            var addr = KNXPhysicalAddress.Parse("1.1.5");
            // Area, line and device hold 4, 4 and 8 bits, so 1.1.5 packs to 0x1105.
            Assert.Equal(0x1105, addr.FreeLevelAddress);
            Assert.Equal("1.1.5", addr.ToString());
            // Area 16 does not fit in 4 bits.
            Assert.Throws<FormatException>(() => KNXPhysicalAddress.Parse("16.0.1"));
        }

        [Fact]
        public void KnxPhysicalAddressTellsCouplersFromDevices()
        {
            Assert.Equal(KNXPhysicalAddressAttributes.NotAllowed, KNXPhysicalAddress.Parse("0.0.0").GetPhysicalAddressAttributes());
            Assert.Equal(KNXPhysicalAddressAttributes.BackboneCoupler, KNXPhysicalAddress.Parse("1.0.0").GetPhysicalAddressAttributes());
            Assert.Equal(KNXPhysicalAddressAttributes.LineCoupler, KNXPhysicalAddress.Parse("0.0.5").GetPhysicalAddressAttributes());
            Assert.Equal(KNXPhysicalAddressAttributes.AreaMainLineDevice, KNXPhysicalAddress.Parse("1.0.5").GetPhysicalAddressAttributes());
            Assert.Equal(KNXPhysicalAddressAttributes.Coupler, KNXPhysicalAddress.Parse("1.1.0").GetPhysicalAddressAttributes());
            Assert.Equal(KNXPhysicalAddressAttributes.RegularDeviceOrLineRepeater, KNXPhysicalAddress.Parse("1.1.5").GetPhysicalAddressAttributes());
        }

        [Fact]
        public void IOAddressParsesAndPrintsBack()
        {
            var io = IOAddress.Parse("IN3");
            // Inputs are stored as negative ports, so IN3 gives -3 and prints in the long form
            // INPUT3.
            Assert.Equal(-3, io.IOAddressPort);
            Assert.Equal("INPUT3", io.ToString());
            // Parsing ignores case, and ShortAddr prints OUT.
            Assert.Equal("OUT12", IOAddress.Parse("output12").ToString(IOAddress.IOPortAddressFormat.ShortAddr));
            Assert.Throws<FormatException>(() => IOAddress.Parse("X1"));
            // An unknown prefix or a missing number is refused.
            Assert.Throws<FormatException>(() => IOAddress.Parse("IN"));
        }

        [Fact]
        public void EIOAddressPrintsThroughItsConverterAndTakesNoText()
        {
            EIOPeripheral per;
            Assert.True(EIOPeripheral.TryParse("o3", out per));
            var addr = new EIOAddress(new EIO("127.0.0.1", 2300), per);
            var conv = new EIOAddressTypeConverter();
            // The converter prints host:port, a backslash, then the peripheral.
            Assert.Equal(@"127.0.0.1:2300\Output 3", conv.ConvertToString(addr));
            // An EIOAddress given to ConvertFrom comes back as the same instance, while text is
            // not accepted.
            Assert.Same(addr, conv.ConvertFrom(addr));
            Assert.False(conv.CanConvertFrom(typeof(string)));
            Assert.False(EIOPeripheral.TryParse("x3", out per));
            // A failed TryParse sets its out argument to null.
            Assert.Null(per);
        }

        [Fact]
        public void CollapsablePanelCollapsesToItsCaptionAndExpandsBack()
        {
            using (var panel = new itCollapsablePanel())
            {
                // The height before collapsing is what expanding restores.
                panel.Height = 200;
                panel.Collapse();
                Assert.False(panel.Expanded);
                // Caption 23 + top margin 3 + 1.
                Assert.Equal(27, panel.Height);
                // While collapsed, setting Height leaves it at caption height.
                panel.Height = 300;
                Assert.Equal(27, panel.Height);
                panel.Expanded = true;
                Assert.Equal(200, panel.Height);
            }
        }

        // The panel reads its images from the assembly of this.GetType(), so it is clicked as
        // itself (a subclass here would look in the test assembly).
        static void ClickAt(itFormPanel panel, int x, int y)
        {
            // OnMouseClick is protected, so it is invoked by reflection with a left click at the
            // given point.
            typeof(itFormPanel).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void FormPanelCloseButtonIsSizedFromItsResourceImage()
        {
            using (var panel = new itFormPanel { FormStyle = itFormStyle.STYLE1, Dock = DockStyle.None, Width = 200, Height = 100 })
            {
                int clicks = 0;
                panel.CloseButtonClick += (s, e) => clicks++;
                // x 100 lies left of the close image, so no event is raised.
                ClickAt(panel, 100, 12);
                Assert.Equal(0, clicks);
                // At width 200 the 16x16 close image sits at x 174, y 9.
                ClickAt(panel, 188, 23);
                Assert.Equal(1, clicks);
            }
        }
    }
}
