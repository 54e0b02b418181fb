/*
 * Handles target types deriving from java.lang.Object by passing the value to ConverToJavaObject;
 * targetType is ignored.
 */
using System;
using java.lang;

namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    internal class DotNetToJavaObjectConverter : IValueConverter
    {
        public bool CanConvert(Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            // Direct java.lang.Enum subclasses are excluded so that the enum converter is the only
            // match for them, as the composite converter needs exactly one.
            return type.BaseType != typeof(java.lang.Enum) && type.IsSubclassOf(typeof(java.lang.Object));
        }

        public object Convert(object value, Type targetType = null)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            return TypeExtensions.ConverToJavaObject(value);
        }
    }
}
