/*
 * An EIOAddress whose peripheral is chosen from a dropdown of valid ports, and which prints only
 * when both device and peripheral are set.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Pelvevel
{
    [Browsable(true)]
    public class EIOPeripheralAddress:EIOAddress
    {
        public EIOPeripheralAddress(){
            this.EIO = new EIO("127.0.0.1");
            Peripheral = new EIOPeripheral();
        }
        public EIOPeripheralAddress(IEIO _EIO, EIOPeripheral _Peripheral)
        {
            this.EIO = _EIO;
            Peripheral = _Peripheral;
        }

        [Browsable(true)]
        [Editor(typeof(EIOPeripheralComboEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public EIOPeripheral Peripheral { get; set; }

        public override string ToString()
        {
            // If either part is missing the result is null, rather than partial text such as
            // "host\".
            if (this.EIO == null || Peripheral == null) return null;
            return this.EIO.ToString() + "\\" + Peripheral.ToString();
        }
    }
}
