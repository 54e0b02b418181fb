/*
 * Extension that runs an action on each item in order, but checks the writer's CancellationPending
 * before every item and stops at the first true. An item already running finishes. Nothing reports
 * progress, and the method is marked Obsolete.
 */
using System;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.Threading
{
    [Obsolete]
    public static class CancellableProgressWriteIEnumerableExtensions
    {
        public static void CancellableForEach<T>(this IEnumerable<T> enumeration, Action<T> action,
            ICancellableProgressWriter cancellableProgressWriter)
        {
            foreach (T value in enumeration)
            {
                if (cancellableProgressWriter.CancellationPending)
                {
                    break;
                }
                action(value);
            }
        }
    }
}
