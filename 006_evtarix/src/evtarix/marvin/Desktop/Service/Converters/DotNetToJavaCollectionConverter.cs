/*
 * Builds a Java generic collection from any .NET enumerable. CanConvert matches a constructed
 * generic type against an open generic definition. Convert instantiates the given implementation
 * type closed over the target type's single type argument. It then adds each source item after
 * converting it with ConverToJavaObject and casting it by reflection to that argument. The
 * converter holds no state, so one instance can be shared.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using java.lang;


namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    internal class DotNetToJavaCollectionConverter : ICollectionConverter
    {
        public bool CanConvert(Type type, Type interfaceType)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            if (interfaceType == null) throw new ArgumentNullException(nameof(interfaceType));
            // Only constructed generics match: a Set<T> target matches the Set<> definition, while
            // a non-generic type or a different definition does not.
            return type.IsGenericType && type.GetGenericTypeDefinition() == interfaceType;
        }

        public object Convert(object value, Type interfaceType, Type implementationType)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (interfaceType == null) throw new ArgumentNullException(nameof(interfaceType));
            if (implementationType == null) throw new ArgumentNullException(nameof(implementationType));

            // Single throws InvalidOperationException unless the target type has exactly one type
            // argument.
            var genericArgument = interfaceType.GetGenericArguments().Single();
            var collection = Activator.CreateInstance(implementationType.MakeGenericType(genericArgument));

            foreach (var item in (IEnumerable)value)
            {
                var convertedItem = item.ConverToJavaObject();
                // The item is passed as dynamic too, so that add binds on its runtime Java type.
                ((dynamic)collection).add((dynamic)DynamicCast(convertedItem, genericArgument));
            }
            return collection;
        }

        private object DynamicCast(object entity, Type to)
        {
            // Cast is found by name with static non-public flags, so renaming it or making it
            // public leaves methodInfo null.
            var methodInfo = GetType().GetMethod("Cast", BindingFlags.Static | BindingFlags.NonPublic);
            // Cast<T> uses as, so an item not assignable to the type argument is added as null
            // instead of throwing. Because T is constrained to class, a value-type argument makes
            // MakeGenericMethod throw.
            return methodInfo.MakeGenericMethod(to).Invoke(entity, new object[] { entity });
        }

        private static T Cast<T>(object entity) where T : class
        {
            return entity as T;
        }
    }
}
