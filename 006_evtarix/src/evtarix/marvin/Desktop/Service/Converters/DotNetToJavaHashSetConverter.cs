/*
 * Adapts the shared collection converter for Java sets. Target types built from java.util.Set<>
 * are recognised, and values are copied into a new java.util.HashSet<> of the same element type.
 */
using System;
using java.util;

namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    internal class DotNetToJavaHashSetConverter : IValueConverter
    {
        /// <summary>
        /// Open generic used to recognise set-typed setter parameters.
        /// </summary>
        private static readonly Type CollectionInterfaceType = typeof(Set<>);
        /// <summary>
        /// Concrete type instantiated for the result, because the interface itself cannot be
        /// created.
        /// </summary>
        private static readonly Type CollectionImplementationType = typeof(HashSet<>);

        private readonly ICollectionConverter collectionConverter;

        public DotNetToJavaHashSetConverter(ICollectionConverter collectionConverter)
        {
            this.collectionConverter = collectionConverter ?? throw new ArgumentNullException(nameof(collectionConverter));
        }

        public bool CanConvert(Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            return collectionConverter.CanConvert(type, CollectionInterfaceType);
        }

        public object Convert(object value, Type type)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (type == null) throw new ArgumentNullException(nameof(type));
            return collectionConverter.Convert(value, type, CollectionImplementationType);
        }
    }
}
