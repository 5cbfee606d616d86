/*
 * Lets the property grid expand an EIOAddress into its sub-properties and show it as one line of
 * text. EIOAddress values pass through unchanged, and all other conversions are left to the base
 * converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Pelvevel
{
    public class EIOAddressTypeConverter : ExpandableObjectConverter
    {
        public EIOAddressTypeConverter()
        {
        }

        public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(EIOAddress);
        }


        public override Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
        {
            if (value is EIOAddress) return value;
            return base.ConvertFrom(context, culture, value);

        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
        {
            if (value == null)
            {
                return null;
            }

            if (destinationType == typeof(String))
            {
                // The cast throws InvalidCastException for a value that is not an EIOAddress. The
                // text is null when the address has no EIO.
                return ((EIOAddress)value).ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
