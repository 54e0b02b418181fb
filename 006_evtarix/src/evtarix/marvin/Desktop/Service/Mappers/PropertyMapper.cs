/*
 * Copies an object's public properties onto a destination, typically a Java request. For each
 * property, it calls the public method named "set" plus the property name, matched ignoring case.
 * When the types differ and the injected IValueConverter claims the setter's parameter type, the
 * value is converted first. Four Map overloads funnel into the one taking source, destination and
 * excluded names: the others supply a new TDestination and/or an empty exclusion list. Any failure
 * while finding or invoking setters is logged and rethrown as MappingException with the cause
 * inside. The destination is returned only when every setter succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvtaRix.Marvin.Desktop.Service.Converters;
using log4net;

namespace EvtaRix.Marvin.Desktop.Service.Mappers
{
    public class PropertyMapper : IPropertyMapper
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared text for the log entry and the MappingException raised by Map.
        /// </summary>
        private const string MappingErrorMessage = "Unable to map properties to setters.";

        private readonly IValueConverter valueConverter;

        public PropertyMapper(IValueConverter valueConverter)
        {
            this.valueConverter = valueConverter ?? throw new ArgumentNullException(nameof(valueConverter));
        }

        /// <summary>
        /// Creates the destination through its parameterless constructor and maps every property.
        /// </summary>
        public TDestination Map<TSource, TDestination>(TSource source) where TDestination : class, new()
        {
            var destination = new TDestination();
            return Map<TSource, TDestination>(source, destination);
        }

        /// <summary>
        /// Fills a caller-supplied destination with every property, leaving any values the source
        /// has no property for unchanged.
        /// </summary>
        public TDestination Map<TSource, TDestination>(TSource source, TDestination destination) where TDestination : class, new()
        {
            return Map<TSource, TDestination>(source, destination, Array.Empty<string>());
        }

        /// <summary>
        /// Properties whose names are listed are skipped, so the caller can set them itself
        /// afterwards.
        /// </summary>
        public TDestination Map<TSource, TDestination>(TSource source, params string[] excludedProperties)
            where TDestination : class, new()
        {
            return Map<TSource, TDestination>(source, new TDestination(), excludedProperties);
        }

        public TDestination Map<TSource, TDestination>(TSource source, TDestination destination, params string[] excludedProperties)
            where TDestination : class, new()
        {
            if (destination == null) throw new ArgumentNullException(nameof(destination));
            if (excludedProperties == null) throw new ArgumentNullException(nameof(excludedProperties));

            // Properties come from the runtime type of source, so a derived object also
            // contributes its extra properties.
            var propertyInfoCollection = source.GetType()
                .GetProperties()
                .Where(propertyInfo => !excludedProperties.Contains(propertyInfo.Name));
            try
            {
                InvokeMatchingSetters(source, destination, propertyInfoCollection);
            }
            catch (Exception exception)
            {
                log.Error(MappingErrorMessage, exception);
                throw new MappingException(MappingErrorMessage, exception);
            }
            return destination;
        }

        private void InvokeMatchingSetters<TSource, TDestination>(TSource source, TDestination destination,
            IEnumerable<PropertyInfo> propertyInfoCollection) where TDestination : class, new()
        {

            // Every remaining property must have a setter; the first missing one stops the loop
            // with MappingException, and setters already invoked stay applied on the destination.
            foreach (var propertyInfo in propertyInfoCollection)
            {
                var propertyName = propertyInfo.Name;
                //Since dotnet doesn't allow for direct Java interface invocation we need to find
                //the setter methods dynamically by combining "set" with the corresponding property name.
                //This works because the original Java request object setter methods follow the java bean convention.
                var setterName = "set" + propertyName;
                // IgnoreCase lets property Structures match setStructures. If several public
                // methods share that name, GetMethod throws AmbiguousMatchException, which Map
                // wraps in MappingException.
                var setterMethod = destination.GetType()
                                       .GetMethod(setterName,
                                           BindingFlags.IgnoreCase | BindingFlags.Static | BindingFlags.Instance |
                                           BindingFlags.Public)
                                   ?? throw new MappingException("Unable to find matching method name: " + setterName +
                                                                 " for property: " + propertyName);

                // The setter's parameter type is the conversion target and must be the only
                // parameter.
                var methodParameterType = GetTypeOfFirstMethodArgument(setterMethod);
                var propertyValue = propertyInfo.GetValue(source);

                // Conversion runs only for a non-null value whose property type differs from the
                // parameter type and that the converter claims. A string property going to a
                // string setter is passed unchanged, and a null value is passed through as null.
                var valueToInvokeMethodWith = propertyValue != null &&
                                              ConversionRequired(propertyInfo.PropertyType, methodParameterType)
                    ? valueConverter.Convert(propertyValue, methodParameterType)
                    : propertyValue;

                // If the value still does not fit the parameter type, Invoke throws
                // ArgumentException, which Map wraps in MappingException.
                setterMethod.Invoke(destination, new[] { valueToInvokeMethodWith });
            }
        }

        /// <summary>
        /// Equal types need no conversion, and types no converter claims are left for Invoke to
        /// accept or reject.
        /// </summary>
        private bool ConversionRequired(Type propertyType, Type methodArgumentType)
        {
            return propertyType != methodArgumentType && valueConverter.CanConvert(methodArgumentType);
        }

        private Type GetTypeOfFirstMethodArgument(MethodInfo methodInfo)
        {
            // No parameters yields null and the exception below. Two or more parameters make
            // SingleOrDefault itself throw InvalidOperationException, so only single-argument
            // setters pass.
            var firstParameter = methodInfo.GetParameters().SingleOrDefault();
            if (firstParameter != null)
            {
                return firstParameter.ParameterType;
            }

            throw new InvalidOperationException("JNI/Java setter methods must have a single argument: " +
                                                methodInfo.Name);
        }
    }
}
