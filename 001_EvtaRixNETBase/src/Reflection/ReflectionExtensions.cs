/*
 * Extends Type with reflection helpers that list public instance properties. GetPublicProperties
 * treats interfaces separately, because Type.GetProperties on an interface leaves out members
 * declared on the interfaces it inherits. GetPublicSimpleProperties then filters that list down to
 * value-like properties.
 */
namespace EvtaRix.NET.Base.Reflection
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public static class ReflectionExtensions
    {
        public static PropertyInfo[] GetPublicProperties(this Type type)
        {
            if (type.IsInterface)
            {
                // A breadth-first walk over the interface and every interface it inherits. The
                // visited list makes sure each type is queued only once, even in diamond-shaped
                // hierarchies.
                var propertyInfo = new List<PropertyInfo>();
                var list = new List<Type>();
                var queue = new Queue<Type>();

                list.Add(type);
                queue.Enqueue(type);
                while (queue.Count > 0)
                {
                    var subType = queue.Dequeue();
                    foreach (var item in subType.GetInterfaces())
                    {
                        if (!list.Contains(item))
                        {
                            list.Add(item);
                            queue.Enqueue(item);
                        }
                    }

                    var props =
                        subType.GetProperties(BindingFlags.FlattenHierarchy | BindingFlags.Instance | BindingFlags.Public);

                    // Contains skips any PropertyInfo already collected. Each new batch is
                    // inserted at the front, so properties of interfaces dequeued later come
                    // before those found earlier.
                    var newPropInfo = from x in props where !propertyInfo.Contains(x) select x;
                    propertyInfo.InsertRange(0, newPropInfo);
                }
                return propertyInfo.ToArray();
            }

            return type.GetProperties(BindingFlags.FlattenHierarchy | BindingFlags.Instance | BindingFlags.Public);
        }

        public static IEnumerable<PropertyInfo> GetPublicSimpleProperties(this Type type)
        {
            var props = GetPublicProperties(type);
            foreach (var pi in props)
            {
                // Keeps a property only if its type is not a list, not a non-string enumerable and
                // not a non-string class. For example, int, bool, enums and string pass, while
                // string[] or List<int> are dropped.
                if (!typeof (IList).IsAssignableFrom(pi.PropertyType) &&
                    !(typeof (IEnumerable).IsAssignableFrom(pi.PropertyType) && pi.PropertyType != typeof (string)) &&
                    !(pi.PropertyType.IsClass && pi.PropertyType != typeof (string)))
                {
                    yield return pi;
                }
            }
        }
    }
}
