using System;

namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    /// <summary>
    /// Collection value converter.
    /// </summary>
    /// <seealso cref="IValueConverter"/>
    internal interface ICollectionConverter
    {
        /// <summary>
        /// Determine the type is a convertible collection according to the interfaceType.
        /// </summary>
        /// <param name="type">Object type to convert</param>
        /// <param name="interfaceType">Collection interface type</param>
        /// <returns><c>True</c> if the type is convertible to the interfaceType collection</returns>
        bool CanConvert(Type type, Type interfaceType);

        /// <summary>
        /// Convert the value to the implementation type an return the result cast to the interface.
        /// </summary>
        /// <param name="value">Collection object instance</param>
        /// <param name="interfaceType">Collection interface type</param>
        /// <param name="implementationType">Collection implementation type</param>
        /// <returns></returns>
        object Convert(object value, Type interfaceType, Type implementationType);
    }
}
