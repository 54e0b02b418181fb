/*
 * Chooses among several value converters for a setter's parameter type. CanConvert is true when
 * any converter claims the type, and Convert delegates to the single converter that does. The
 * default set holds the object, array, list, set and enum converters, and the two collection
 * converters share one collection converter. Every conversion failure is logged and rethrown as
 * ConversionException.
 */
using System;
using System.Linq;
using log4net;
using System.Reflection;


namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    internal class PropertyToMethodArgumentValueConverter : IValueConverter
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// DotNetToJavaCollectionConverter has no fields, so one instance can serve both collection
        /// converters.
        /// </summary>
        private static readonly ICollectionConverter collectionConverter = new DotNetToJavaCollectionConverter();
        private IValueConverter[] Converters { get; }

        public PropertyToMethodArgumentValueConverter() : this(new IValueConverter[]{
            new DotNetToJavaObjectConverter(),
            new DotNetToJavaArrayConverter(),
            new DotNetToJavaListConverter(collectionConverter),
            new DotNetToJavaHashSetConverter(collectionConverter),
            new DotNetToJavaEnumConverter()})
        {
        }

        internal PropertyToMethodArgumentValueConverter(IValueConverter[] converters)
        {
            if (converters == null) throw new ArgumentNullException(nameof(converters));
            // An empty set is rejected, because CanConvert would then always be false and Convert
            // always fail.
            if (converters.Length == 0)
            {
                throw new ArgumentException($"No converters specified. {converters} must not be empty.");
            }

            // Copying the array keeps later changes to the caller's array from altering the
            // converters in use.
            Converters = new IValueConverter[converters.Length];
            converters.CopyTo(Converters, 0);
        }

        public bool CanConvert(Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            return Converters.Any(converter => converter.CanConvert(type));
        }

        public object Convert(object value, Type targetType)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (targetType == null) throw new ArgumentNullException(nameof(targetType));
            try
            {
                // With no match, SingleOrDefault returns null and the call throws
                // NullReferenceException; with two or more matches, it throws
                // InvalidOperationException. Both are caught below, so converters must claim
                // disjoint types.
                return Converters.SingleOrDefault(c => c.CanConvert(targetType)).Convert(value, targetType);
            }
            catch (Exception exception)
            {
                var message = $"Unable to convert {value.GetType()} to {targetType}. A single suitable converter is required.";
                log.Error(message, exception);
                throw new ConversionException(message, exception);
            }
        }
    }
}
