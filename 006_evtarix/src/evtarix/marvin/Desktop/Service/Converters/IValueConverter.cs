using System;
using Newtonsoft.Json.Linq;

namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    /// <summary>
    /// Response value converter.
    /// </summary>
    public interface IValueConverter
    {
        /// <summary>
        /// Determine whether or not the converter supports the value conversion.
        /// </summary>
        /// <param name="type">The type of the value</param>
        /// <returns>True if the conversion can be done otherwhise false</returns>
        bool CanConvert(Type type);

        /// <summary>
        /// Convert the value object to the provided type.
        /// </summary>
        /// <param name="value">The serialized value object</param>
        /// <param name="targetType">The value object type</param>
        /// <returns>The value type instance</returns>
        object Convert(object value, Type targetType);
    }
}
