/*
 * Converts a .NET array into a new array of a Java element type. CanConvert accepts only array
 * types whose element type derives from java.lang.Object. Convert allocates a target array of that
 * element type and fills it slot by slot, converting each source element with ConverToJavaObject.
 * A converted element that does not fit the element type surfaces as ArgumentException naming the
 * target type.
 */
using System;
using java.lang;

namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    /// <summary>
    /// Converter to convert instances of a .Net array into Java's abstract Object type.
    /// </summary>
    internal class DotNetToJavaArrayConverter : IValueConverter
    {
        public bool CanConvert(Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            return type.IsArray && type.GetElementType().IsSubclassOf(typeof(java.lang.Object));
        }

        public object Convert(object value, Type targetType)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));

            if (!value.GetType().IsArray)
            {
                throw new ArgumentException($"Array type is expected for {value}");
            }

            if (targetType == null) throw new ArgumentNullException(nameof(targetType));

            // The source is read as object[], so its element type must be a reference type.
            var valueArray = (object[])value;
            // The target has the same length as the source: a three-element source yields a
            // three-slot array of targetType's element type.
            var targetArray = Array.CreateInstance(targetType.GetElementType(), valueArray.Length);

            CopySourceToTargetArray(targetType, valueArray, targetArray);
            return targetArray;
        }

        private static void CopySourceToTargetArray(Type targetType, object[] sourceArray, Array targetArray)
        {
            try
            {
                for (int i = 0; i < sourceArray.Length; i++)
                {
                    // Array.SetValue throws InvalidCastException when a converted element does not
                    // fit the element type; that exception is rethrown below as ArgumentException.
                    targetArray.SetValue(TypeExtensions.ConverToJavaObject(sourceArray.GetValue(i)), i);
                }
            }
            catch (InvalidCastException e)
            {
                throw new ArgumentException($"Invalid target type: {targetType}", e);
            }
        }
    }
}
