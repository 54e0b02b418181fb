namespace EvtaRix.NET.Base.ExtensionMethods
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Reflection.Emit;

    using EvtaRix.NET.Base.Reflection;

    /// <summary>
    /// Provides cloning functionality.
    /// http://stackoverflow.com/questions/1477404/net-fastest-way-to-clone-an-object
    /// </summary>
    public static class Cloner
    {
        #region Fields

        /// <summary>
        /// Cached methods for copying.
        /// </summary>
        private static Dictionary<Type, Delegate> _cachedIL = new Dictionary<Type, Delegate>();

        /// <summary>
        /// Cached methods for deep copying.
        /// </summary>
        private static Dictionary<Type, Delegate> _cachedILDeep = new Dictionary<Type, Delegate>();
        #endregion

        /// <summary>
        /// Encapsulates a method that has one parameter and returns a value of the type specified by the TResult parameter.
        /// </summary>
        /// <param name="arg1">The first parameter of the method that this delegate encapsulates.</param>
        /// <typeparam name="TResult">The type of the return value of the method that this delegate encapsulates.</typeparam>
        /// <typeparam name="T1">The type of the first parameter of the method that this delegate encapsulates.</typeparam>
        /// <returns>The return value of the method that this delegate encapsulates.</returns>
        public delegate TResult Func<T1, TResult>(T1 arg1);

        /// <summary>
        /// Copies field with reflection
        /// </summary>
        /// <typeparam name="T">Object to clone.</typeparam>
        /// <param name="from">The object to clone.</param>
        /// <returns>The cloned object</returns>
        public static T CloneFieldsWithReflection<T>(this T from)
        {
            // T must have a public parameterless constructor. The new object is then filled field
            // by field.
            T to = Activator.CreateInstance<T>();
            from.CloneFieldsWithReflection(to);
            return to;
        }

        /// <summary>
        /// Copies field with reflection
        /// </summary>
        public static void CloneFieldsWithReflection<T>(this T from, T to)
        {
            // Reads the runtime type of from, so a null source throws NullReferenceException. The
            // target must be that same type or the copies fail.
            var fields = from.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (var fi in fields)
            {
                // Copies reference fields as references, so the clone shares them with the source.
                fi.SetValue(to, fi.GetValue(from));
            }
        }

        /// <summary>
        /// Copies simple properties with reflection
        /// </summary>
        public static void CloneSimpleProperties<T>(this T from, T to)
            where T : class
        {
            // Same copy with no excluded names.
            CloneSimpleProperties(from, to, new string[0]);
        }

        /// <summary>
        /// Copies simple properties with reflection
        /// </summary>
        public static void CloneSimpleProperties<T>(this T from, T to, string[] excludePropertyNames)
            where T : class
        {
            if (from == null) throw new ArgumentNullException("from");
            if (to == null) throw new ArgumentNullException("to");

            // Reflects over the static type T, not the runtime type.
            var properties = typeof(T).GetPublicProperties();
            foreach (var propertyInfo in properties)
            {
                // If we are not dealing with a simple property (a.k.a. collections, classes other than string), 
                // skip it
                if (typeof(IEnumerable).IsAssignableFrom(propertyInfo.PropertyType) && propertyInfo.PropertyType != typeof(string))
                {
                    continue;
                }
                // Class-typed properties other than string are skipped. Value types, enums and
                // string are copied.
                if (propertyInfo.PropertyType.IsClass && propertyInfo.PropertyType != typeof(string))
                {
                    continue;
                }

                // Names match exactly and case-sensitively. A null exclude array throws here.
                if (excludePropertyNames.Contains(propertyInfo.Name))
                {
                    continue;
                }

                // Read-only and write-only properties are left untouched.
                if (propertyInfo.CanRead && propertyInfo.CanWrite)
                {
                    var sourceValue = propertyInfo.GetValue(from, null);
                    propertyInfo.SetValue(to, sourceValue, null);
                }
            }
        }
    }
}
