namespace EvtaRix.NET.Base.ExtensionMethods
{
    using System;
    using System.Globalization;

    using EvtaRix.NET.Base.Exceptions;

    public static class ObjectExtensions
    {
        /// <summary>
        /// Returns the value, or throws ArgumentNullEldetorException naming it when it is null.
        /// A message may hold {0} for the name.
        /// </summary>
        public static T CheckNull<T>(this T value, string name = null, string message = null)
        {
            if (value == null)
            {
                throw message == null ? new ArgumentNullEldetorException(name) : new ArgumentNullEldetorException(name, message, name);
            }

            return value;
        }

        /// <summary>
        /// Returns the string, or throws ArgumentNullEldetorException when it is null or empty.
        /// </summary>
        public static string CheckNullOrEmpty(this string value, string name = null, string message = null)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw message == null ? new ArgumentNullEldetorException(name) : new ArgumentNullEldetorException(name, message, name);
            }

            return value;
        }

        /// <summary>
        /// Converts with Convert.ChangeType in the invariant culture.
        /// </summary>
        public static T To<T>(this object value)
        {
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
