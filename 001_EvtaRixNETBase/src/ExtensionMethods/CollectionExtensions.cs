/*
 * Conditional add and remove for any ICollection. Membership uses the collection's own Contains
 * equality.
 */
namespace EvtaRix.NET.Base.ExtensionMethods
{
    using System.Collections.Generic;

    public static class CollectionExtensions
    {
        /// <summary>
        /// Duplicates are silently skipped rather than added twice.
        /// </summary>
        public static void AddIfNotContains<T>(this ICollection<T> collection, T newItem)
        {
            if (!collection.Contains(newItem))
            {
                collection.Add(newItem);
            }
        }

        public static void RemoveIfContains<T>(this ICollection<T> collection, T newItem)
        {
            // Remove takes out one matching item, so other equal items stay.
            if (collection.Contains(newItem))
            {
                collection.Remove(newItem);
            }
        }
    }
}
