/*
 * Writes whole-number and enum values as JSON strings and reads them back through the target
 * type's TypeDescriptor converter. Enums are written by numeric value, not name, so a member with
 * value 3 becomes "3".
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Globalization;

namespace PanelConfigurator
{
  public class FormatNumbersAsTextConverter : JsonConverter
  {
    public override bool CanRead => true;

    public override bool CanWrite => true;

    public override bool CanConvert(Type type)
    {
      // Only these seven integer types and enums are claimed; decimal, double and other types keep
      // the serializer's default handling.
      return type == typeof(int) ||
              type == typeof(byte) ||
              type == typeof(ushort) ||
              type == typeof(short) ||
              type == typeof(long) ||
              type == typeof(ulong) ||
              type == typeof(uint) ||
              type.IsEnum;
    }

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
      decimal rValue = 0;
      if (value.GetType().IsEnum)
      {
        // Converting through IConvertible works for any underlying enum type.
        rValue = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
      }
      else
      {
        // Decimal holds every value of the accepted whole-number types, including ulong.
        rValue = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
      }
      // Invariant culture keeps the text independent of the machine's regional settings.
      writer.WriteValue(rValue.ToString(CultureInfo.InvariantCulture));
    }

    public override object ReadJson(JsonReader reader, Type type, object existingValue,
            JsonSerializer serializer)
    {
      var value = reader.Value;
      object mobject = null;
      if (type.IsEnum)
      {
        
      }
      else
      {

      }
      TypeConverter converter = TypeDescriptor.GetConverter(type);
      // The token value is turned into text first, so a quoted "42" and a bare 42 both reach the
      // converter as "42"; for enums the converter also accepts member names.
      mobject = converter.ConvertFromString(value.ToString());
      return mobject;
    }
  }
}
