/*
 * Maps a .NET enum value to the Java enum constant with the same name, which it finds as a public
 * static property of the Java enum type.
 */
using System;
using System.Reflection;

namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    /// <summary>
    /// Is used for converting an instance of a .Net string enum implementation into a JNI JavaEnum with the same value.
    /// </summary>
    internal class DotNetToJavaEnumConverter : IValueConverter
    {
        public bool CanConvert(Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            // Only direct subclasses of java.lang.Enum match.
            return type.BaseType == typeof(java.lang.Enum);
        }

        public object Convert(object value, Type type)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (type == null) throw new ArgumentNullException(nameof(type));

            if (value.GetType().BaseType != typeof(Enum))
            {
                throw new ArgumentException($"Value must be an enum: {value.GetType()}");
            }

            if (!CanConvert(type))
            {
                throw new ArgumentException($"Type must be a Java Enum: {type}");
            }

            // The name lookup ignores case, so a value named Daylight finds a static property
            // DAYLIGHT. With no match, enumConstant is null and GetValue then throws
            // NullReferenceException.
            var enumConstant = type.GetProperty(value.ToString(), BindingFlags.Static | BindingFlags.Public | BindingFlags.IgnoreCase);
            return enumConstant.GetValue(value);
        }
    }
}
