/*
 * Writes the simple read-write public properties of an object as one "Name:Value,Name:Value"
 * string, and builds a new object back from such a string. Serialize and Deserialize share
 * GetPropertyInfoForSerialization, so both sides use the same property set minus any excluded
 * names. Values are written with Convert.ToString, except Color, which goes through ColorHelper
 * hex conversion. When reading, SetValue assigns bool, string, enum and Color properties, and the
 * target type needs a public parameterless constructor.
 */
namespace EvtaRix.NET.Base.Runtime.Serialization
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using Helper;
    using Reflection;

    public class CommaSeparatedPropertyNameValueSerializer
    {
        public CommaSeparatedPropertyNameValueSerializer()
        {
            // Separates a property name from its value, while commas always separate the pairs.
            this.PropertyNameAndValueSeparator = ':';
        }

        public char PropertyNameAndValueSeparator { get; set; }

        public string Serialize<T>(T value)
        {
            return this.Serialize(value, new string[] { });
        }

        public string Serialize<T>(T value, string[] excludePropertyNames)
        {
            StringBuilder sb = new StringBuilder();
            foreach (PropertyInfo pi in GetPropertyInfoForSerialization<T>())
            {
                if (!excludePropertyNames.Contains(pi.Name))
                {
                    // Every pair ends with a comma, and the trailing one is trimmed after the
                    // loop. For example, IncludeHeader true and AllHits false give
                    // "IncludeHeader:True,AllHits:False".
                    sb.AppendFormat("{0}{1}{2},", pi.Name, this.PropertyNameAndValueSeparator, GetValue(pi, value));
                }
            }
            return sb.ToString().TrimEnd(',');
        }

        private IEnumerable<PropertyInfo> GetPropertyInfoForSerialization<T>()
        {
            PropertyInfo[] props = typeof(T).GetPublicProperties();
            foreach (PropertyInfo pi in props)
            {
                // Accepts value types and strings that are both readable and writable. Non-string
                // enumerables and other classes are left out, so each value fits into one text
                // field.
                if (!(typeof(System.Collections.IEnumerable).IsAssignableFrom(pi.PropertyType) && pi.PropertyType != typeof(string)) &&
                    (!pi.PropertyType.IsClass || pi.PropertyType == typeof(string)) &&
                    pi.CanRead && pi.CanWrite)
                {
                    yield return pi;
                }
            }
        }

        public T Deserialize<T>(string value)
        {
            return this.Deserialize<T>(value, new string[] { });
        }

        public T Deserialize<T>(string value, string[] excludePropertyNames)
        {
            string[] pairs = value.Split(',');

            // Properties not named in the input keep the values set by the parameterless
            // constructor.
            T result = Activator.CreateInstance<T>();
            // Maps each property name to its property. Excluded names are never added, so a pair
            // that names one makes the indexer below throw KeyNotFoundException.
            Dictionary<string, PropertyInfo> propertyInfo = new Dictionary<string, PropertyInfo>();
            foreach (PropertyInfo pi in GetPropertyInfoForSerialization<T>())
            {
                if (!excludePropertyNames.Contains(pi.Name))
                {
                    propertyInfo.Add(pi.Name, pi);
                }
            }

            foreach (string pair in pairs)
            {
                // Splitting "AllHits:False" on ':' gives "AllHits" and "False". A pair with no
                // separator, such as the single empty pair from an empty input string, makes index
                // 1 throw.
                string propertyName = pair.Split(this.PropertyNameAndValueSeparator)[0];
                string propertyValue = pair.Split(this.PropertyNameAndValueSeparator)[1];
                SetValue(propertyInfo[propertyName], result, propertyValue);
            }

            return result;
        }

        private string GetValue(PropertyInfo pi, object obj)
        {
            object value = pi.GetValue(obj, null);
            string stringValue = Convert.ToString(value);
            // A Color is replaced by its ColorHelper hex text, so that SetValue can turn it back
            // into a Color with HexToColor.
            if (pi.PropertyType.Equals(typeof(Color)))
            {
                stringValue = ColorHelper.ColorToHex((Color)value);
            }
            return stringValue;
        }

        private void SetValue(PropertyInfo pi, object obj, object value)
        {
            // The type checks are independent ifs, and a property of any other type, such as int,
            // is left unchanged without error.
            string stringValue = Convert.ToString(value);
            if (pi.PropertyType.Equals(typeof(bool)))
            {
                pi.SetValue(obj, bool.Parse(stringValue), null);
            }

            if (pi.PropertyType.Equals(typeof(string)))
            {
                pi.SetValue(obj, value, null);
            }

            // Enums are recognised by their direct base type System.Enum. Enum.Parse accepts the
            // member name that Convert.ToString wrote.
            if (pi.PropertyType.BaseType != null && pi.PropertyType.BaseType.Equals(typeof(Enum)))
            {
                pi.SetValue(obj, Enum.Parse(pi.PropertyType, stringValue), null);
            }

            if (pi.PropertyType.Equals(typeof(Color)))
            {
                pi.SetValue(obj, ColorHelper.HexToColor(stringValue), null);
            }
        }
    }
}
