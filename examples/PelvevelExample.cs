using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Pelvevel;

namespace Examples
{
    /// <summary>
    /// A PropertyGrid editing <see cref="Addresses"/>: typed text goes through the type converters,
    /// the combo editors list what <see cref="ExampleProvider"/> supplies, and each change prints
    /// the parsed values.
    /// </summary>
    class PelvevelExample : Form
    {
        public PelvevelExample()
        {
            Text = "Pelvevel example";
            Size = new Size(500, 400);
            var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = new Addresses() };
            grid.PropertyValueChanged += (s, e) => Console.WriteLine(grid.SelectedObject);
            Controls.Add(grid);
        }
    }

    /// <summary>
    /// The object the grid edits. Its SupportedTypes are what the TypeComboEditor of AddressType
    /// lists; the EIO address shows its module and port below it and takes no typed text.
    /// </summary>
    class Addresses : AddressEncapsulator
    {
        public Addresses()
        {
            SupportedTypes.AddRange(new[] { typeof(KNXGroupAddress), typeof(KNXPhysicalAddress), typeof(IOAddress), typeof(EIOPeripheralAddress) });
        }

        public KNXGroupAddress Group { get; set; } = new KNXGroupAddress();

        [TypeConverter(typeof(TextConverter))]
        public KNXPhysicalAddress Physical { get; set; } = new KNXPhysicalAddress();

        [TypeConverter(typeof(TextConverter))]
        public IOAddress IO { get; set; } = new IOAddress();

        [TypeConverter(typeof(EIOAddressTypeConverter))]
        public ExampleEIOAddress EIO { get; set; } = new ExampleEIOAddress();

        [Editor(typeof(TypeComboEditor), typeof(UITypeEditor))]
        public Type AddressType { get; set; }

        public override string ToString()
        {
            return $"Group {Group} = {Group.FreeLevelAddress}, Physical {Physical} = {Physical.FreeLevelAddress} ({Physical.GetPhysicalAddressAttributes()}), " +
                $"IO {IO} = {IO.IOAddressPort}, EIO {EIO} (host {EIO.EIO.Host}, model {EIO.EIO.Model}), AddressType {AddressType?.Name}";
        }
    }

    /// <summary>
    /// The library's EIO address with its two combo editors fed by <see cref="ExampleProvider"/>;
    /// the port can be typed too.
    /// </summary>
    class ExampleEIOAddress : EIOPeripheralAddress
    {
        // An interface otherwise gets a ReferenceConverter, which shows no text.
        [Editor(typeof(ModuleEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(TypeConverter))]
        public new IEIO EIO { get { return base.EIO; } set { base.EIO = value; } }

        [Editor(typeof(PortEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(TextConverter))]
        public new EIOPeripheral Peripheral { get { return base.Peripheral; } set { base.Peripheral = value; } }
    }

    class ModuleEditor : EIOComboEditor { public ModuleEditor() : base(ExampleProvider.Instance) { } }

    class PortEditor : EIOPeripheralComboEditor { public PortEditor() : base(ExampleProvider.Instance) { } }

    /// <summary>
    /// Two modules, and three inputs and outputs.
    /// </summary>
    class ExampleProvider : EIODeviceProvider, IIOAddressRangeProvider
    {
        public static readonly ExampleProvider Instance = new ExampleProvider();

        public override IEnumerable<NamedEIO> GetEIODevices()
        {
            yield return new NamedEIO { Name = "Hall", Host = "eio-hall", Model = EIOType.EIO8 };
            yield return new NamedEIO { Name = "Garage", Host = "eio-garage", Port = 2300, Model = EIOType.EIO12 };
        }

        public IEnumerable<IOAddress> GetIODevices()
        {
            return new short[] { -1, -2, -3, 1, 2, 3 }.Select(port => new IOAddress(port));
        }
    }

    /// <summary>
    /// Reads typed text with the library's own parsing, which throws on text that is no address;
    /// the grid then shows the error and keeps the old value. An IO address also drops down the
    /// provider's list.
    /// </summary>
    class TextConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = (string)value;
            var type = context.PropertyDescriptor.PropertyType;
            if (type == typeof(IOAddress)) return IOAddress.Parse(text);
            if (type == typeof(KNXPhysicalAddress)) return KNXPhysicalAddress.Parse(text);
            if (EIOPeripheral.TryParse(text, out var port)) return port;
            throw new FormatException("Invalid EIO port");
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return context.PropertyDescriptor.PropertyType == typeof(IOAddress);
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(ExampleProvider.Instance.GetIODevices().ToList());
        }
    }
}
