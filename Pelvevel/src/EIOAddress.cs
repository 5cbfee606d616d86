/*
 * Pairs an EIO device with one of its peripherals for property-grid editing, and prints the pair
 * as the device text, a backslash, then the peripheral text.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Pelvevel
{
    [Browsable(true)]
    public class EIOAddress : IAddress
    {
        public EIOAddress(){
            this.EIO = new EIO("127.0.0.1");
        }
        public EIOAddress(IEIO _EIO, EIOPeripheral per)
        {
            this.EIO = _EIO;
            Peripheral = per;
        }

        [Browsable(true)]
        [Editor(typeof(EIOComboEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public IEIO EIO { get; set; }

        public EIOPeripheral Peripheral { get; set; }

        public override string ToString()
        {
            if (this.EIO == null) return null;
            return this.EIO.ToString() + "\\" + Peripheral?.ToString();
        }
    }
}
