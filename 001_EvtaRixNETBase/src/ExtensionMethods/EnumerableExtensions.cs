namespace EvtaRix.NET.Base.ExtensionMethods
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using EvtaRix.NET.Base.Exceptions;

    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }

        /// <summary>
        /// Runs the action on every item even when some fail. The failures go into the given
        /// AccumulatedException; without one they are thrown together after the last item.
        /// </summary>
        public static void TryForEach<T>(this IEnumerable<T> items, Action<T> action, AccumulatedException exceptions = null)
        {
            var collected = exceptions ?? new AccumulatedException();
            foreach (var item in items)
            {
                try
                {
                    action(item);
                }
                catch (Exception e)
                {
                    collected.InnerExceptions.Add(e);
                }
            }

            if (exceptions == null && collected.HasException)
            {
                throw collected;
            }
        }

        public static T At<T>(this IEnumerable<T> items, int index)
        {
            return items.ElementAt(index);
        }

        /// <summary>
        /// The index of the first item equal to the value, or -1.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> items, T value)
        {
            var comparer = EqualityComparer<T>.Default;
            int index = 0;
            foreach (var item in items)
            {
                if (comparer.Equals(item, value))
                {
                    return index;
                }

                index++;
            }

            return -1;
        }

        public static IEnumerable<T> ExceptNull<T>(this IEnumerable<T> items)
        {
            return items.Where(x => x != null);
        }

        public static IEnumerable<int> IndicesWhere<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            return items.Select((item, index) => new { item, index }).Where(x => predicate(x.item)).Select(x => x.index);
        }
    }
}
