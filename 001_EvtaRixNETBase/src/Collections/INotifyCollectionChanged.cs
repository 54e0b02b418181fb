namespace EvtaRix.NET.Base.Collections
{
    /// <summary>
    /// Represents event handler issued by the collection after change occurred.
    /// </summary>
    public delegate void NotifyCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e);

    /// <summary>
    /// Supports notification that a list has changed.
    /// </summary>
    public interface INotifyCollectionChanged
    {
        /// <summary>
        /// Issued when the collection is changed.
        /// </summary>
        event NotifyCollectionChangedEventHandler CollectionChanged;
    }

    /// <summary>
    /// Represents the specific change causing the collection to issue the event.
    /// </summary>
    public enum NotifyCollectionChangedAction
    {
        /// <summary>
        /// Is used when new items are added to the collection.
        /// </summary>
        Add,
        /// <summary>
        /// Is used when items are removed from the collection.
        /// </summary>
        Remove,
        /// <summary>
        /// Is used when items are replaced in a collection.
        /// </summary>
        Replace,
        /// <summary>
        /// Is used when items are moved in list. Only applicable to lists.
        /// </summary>
        Move,
        /// <summary>
        /// Is used when collection is changed quite a lot so it is not beneficial to see the individual changes.
        /// </summary>
        Reset
    }
}
