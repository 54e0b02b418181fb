using System;
using System.Collections.Generic;

namespace EvtaRix.Marvin.Desktop.Core.Event {
    /// <summary>
    /// Handles <see cref="EventHandler"/>.
    /// </summary>
    public class AssociativeEventHandler<TKey> : IAssociativeEventHandler<TKey> {
        /// <summary>
        /// One handler per key; adding again replaces the earlier one instead of chaining.
        /// </summary>
        private readonly Dictionary<TKey, EventHandler> eventAssociations = new Dictionary<TKey, EventHandler>();

        protected virtual void ValidateKey(TKey key) { }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="handler"/> is null.</exception>
        public void AddEventHandler(TKey key, EventHandler handler) {
            ValidateKey(key);

            if (handler == null) {
                throw new ArgumentNullException(nameof(handler));
            }

            // Indexer assignment replaces any existing handler without throwing on a duplicate
            // key.
            eventAssociations[key] = handler;
        }

        /// <inheritdoc />
        public bool RemoveEventHandler(TKey key) {
            ValidateKey(key);
            // Returns false when nothing was registered under the key, without throwing.
            return eventAssociations.Remove(key);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="args"/> is null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if there is no event handler registered for the event type.</exception>
        public void RaiseEvent(TKey key, EventArgs args) {
            ValidateKey(key);

            if (args == null) {
                throw new ArgumentNullException(nameof(args));
            }

            if (eventAssociations.TryGetValue(key, out var handler)) {
                // The key is passed as the sender argument.
                handler(key, args);
            }
            else {
                // Raising an unregistered key is an error rather than a no-op.
                throw new InvalidOperationException($"Event handler is not registered for: {key}");
            }
        }
    }

    /// <summary>
    /// Handles <see cref="EventHandler{TEventArgs}"/>.
    /// </summary>
    public class AssociativeEventHandler<TKey, TEventArgs> :
        IAssociativeEventHandler<TKey, TEventArgs> where TEventArgs : EventArgs {
        /// <summary>
        /// Same one-handler-per-key rule as the non-generic version.
        /// </summary>
        private readonly Dictionary<TKey, EventHandler<TEventArgs>> eventAssociations = new Dictionary<TKey, EventHandler<TEventArgs>>();

        protected virtual void ValidateKey(TKey key) { }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="handler"/> is null.</exception>
        public void AddEventHandler(TKey key, EventHandler<TEventArgs> handler) {
            ValidateKey(key);

            if (handler == null) {
                throw new ArgumentNullException(nameof(handler));
            }

            eventAssociations[key] = handler;
        }

        /// <inheritdoc />
        public bool RemoveEventHandler(TKey key) {
            ValidateKey(key);
            return eventAssociations.Remove(key);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="args"/> is null.</exception>
        /// <exception cref="InvalidOperationException">Thrown if there is no event handler registered for the event type.</exception>
        public void RaiseEvent(TKey key, TEventArgs args) {
            ValidateKey(key);

            if (args == null) {
                throw new ArgumentNullException(nameof(args));
            }

            if (eventAssociations.TryGetValue(key, out var handler)) {
                handler(key, args);
            }
            else {
                throw new InvalidOperationException($"Event handler is not registered for: {key}");
            }
        }
    }
}
