using System;

namespace EvtaRix.Marvin.Desktop.Core.Event
{
    /// <summary>
    /// Key based event handler container.
    /// </summary>
    public interface IAssociativeEventHandler<TKey>
    {
        /// <summary>
        /// Registers the eventHandler with the provided key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="eventHandler">The EventHandler to register</param>
        void AddEventHandler(TKey key, EventHandler eventHandler);

        /// <summary>
        /// Removes the eventHandler under the provided key
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>True on success, otherwise false</returns>
        bool RemoveEventHandler(TKey key);

        /// <summary>
        /// Raises the event under the provided key.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="args">The <see cref="EventArgs"/></param>
        void RaiseEvent(TKey key, EventArgs args);
    }

    /// <summary>
    /// Key based event handler container with typed event arguments.
    /// </summary>
    public interface IAssociativeEventHandler<TKey, TEventArgs>
        where TEventArgs : EventArgs
    {
        /// <summary>
        /// Registers the eventHandler with the provided key
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="eventHandler">The EventHandler to register</param>
        void AddEventHandler(TKey key, EventHandler<TEventArgs> eventHandler);

        /// <summary>
        /// Removes the eventHandler under the provided key
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>True on success, otherwise false</returns>
        bool RemoveEventHandler(TKey key);

        /// <summary>
        /// Raises the event under the provided key.
        /// </summary>
        /// <param name="key">The key</param>
        /// <param name="args">The <see cref="EventArgs"/></param>
        void RaiseEvent(TKey key, TEventArgs args);
    }
}
