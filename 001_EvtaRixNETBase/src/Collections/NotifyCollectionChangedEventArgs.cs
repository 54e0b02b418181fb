namespace EvtaRix.NET.Base.Collections
{
    using System;

    /// <summary>
    /// Tells how a collection changed.
    /// </summary>
    public class NotifyCollectionChangedEventArgs : EventArgs
    {
        public NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action)
        {
            Action = action;
        }

        /// <summary>
        /// The changed item, or a sequence of them, for Add and Remove.
        /// </summary>
        public NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action, object changedItems)
            : this(action)
        {
            ChangedItems = changedItems;
        }

        public NotifyCollectionChangedAction Action { get; private set; }

        public object ChangedItems { get; private set; }
    }
}
