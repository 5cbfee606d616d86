/*
 * Reads text for enum members from attributes on their fields. The standard Description attribute
 * gives the long text, and ShortDescriptionAttribute, defined here, gives the short text. Both
 * lookups fall back to the member name when the attribute is absent.
 */
using System;
using System.Linq;
using System.Reflection;

namespace SolvoRix.ComponentModel
{
    /// <summary>
    /// Attached to enum members; one per member, and it is not inherited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class ShortDescriptionAttribute : Attribute
    {
        private readonly string shortDescription;

        public ShortDescriptionAttribute(string ShortDescriptionstr)
        {
            this.shortDescription = ShortDescriptionstr;
        }

        public string ShortDescription
        {
            get { return this.shortDescription; }
        }
    }
    public static class Enumerations
    {
        public static string GetEnumDescription(Enum value)
        {
            // The field is found by the value's name, so the value must be a single named member.
            // For a combined flags value or an unnamed number, fi is null and the next call
            // throws.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            System.ComponentModel.DescriptionAttribute[] attributes = fi.GetCustomAttributes(
                typeof(System.ComponentModel.DescriptionAttribute), false) as System.ComponentModel.DescriptionAttribute[];

            // When there is no attribute, the member name is returned, so the result is never
            // empty unless the attribute text itself is empty.
            if (attributes != null && attributes.Any())
            {
                return attributes.First().Description;
            }

            return value.ToString();
        } 
        public static string GetEnumShortDescription(Enum value)
        {
            // Works like GetEnumDescription but looks for ShortDescriptionAttribute instead.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            ShortDescriptionAttribute[] attributes = fi.GetCustomAttributes(
                typeof(ShortDescriptionAttribute), false) as ShortDescriptionAttribute[];

            if (attributes != null && attributes.Any())
            {
                return attributes.First().ShortDescription;
            }

            return value.ToString();
        }
    }
}
