using System;

namespace EvtaRix.NET.Base.ExtensionMethods
{
    /// <summary>
    /// Extension methods for type
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Gets default value for value of objects that cannot be null.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object GetDefault(this Type type)
        {
            // Value types get their zero-filled instance; reference types and interfaces get null.
            if (type.IsValueType)
            {
                return Activator.CreateInstance(type);
            }
            return null;
        }

        public static bool ImplementsInterface(this Type type, Type interfaceType)
        {
            // Checks only interfaces the type implements or inherits; an interface type is not
            // counted as implementing itself.
            foreach (var iface in type.GetInterfaces())
            {
                if (iface.Equals(interfaceType))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
