/*
 * Adapts the shared collection converter for Java lists. Target types built from java.util.List<>
 * are recognised, and values are copied into a new java.util.ArrayList<> of the same element type.
 */
using System;
using java.util;

namespace EvtaRix.Marvin.Desktop.Service.Converters
{
    internal class DotNetToJavaListConverter : IValueConverter
    {
        /// <summary>
        /// Open generic used to recognise list-typed setter parameters.
        /// </summary>
        private static readonly Type CollectionInterfaceType = typeof(List<>);
        /// <summary>
        /// Concrete type instantiated for the result, because the interface itself cannot be
        /// created.
        /// </summary>
        private static readonly Type CollectionImplementationType = typeof(ArrayList<>);

        private readonly ICollectionConverter collectionConverter;

        public DotNetToJavaListConverter(ICollectionConverter collectionConverter)
        {
            this.collectionConverter = collectionConverter ?? throw new ArgumentNullException(nameof(collectionConverter));
        }

        public bool CanConvert(System.Type type)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            return collectionConverter.CanConvert(type, CollectionInterfaceType);
        }

        public object Convert(object value, System.Type type)
        {
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (type == null) throw new ArgumentNullException(nameof(type));
            return collectionConverter.Convert(value, type, CollectionImplementationType);
        }
    }
}
