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

        public NotifyCollectionChangedAction Action { get; private set; }
    }
}
