using System;
using System.ComponentModel;
using System.Globalization;

namespace Pelvevel
{
    /// <summary>
    /// Shows a KNXGroupAddress as "main/mid/sub" and reads typed text back with KNXGroupAddress.Parse,
    /// so text that is not a group address throws a FormatException.
    /// </summary>
    public class KnxAddressTypeConverter : TypeConverter
    {
        public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(String) || base.CanConvertFrom(context, sourceType);
        }

        public override Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
        {
            if (value is String) return KNXGroupAddress.Parse((String)value);
            return base.ConvertFrom(context, culture, value);
        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
        {
            if (destinationType == typeof(String) && value is KNXGroupAddress)
                return value.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
