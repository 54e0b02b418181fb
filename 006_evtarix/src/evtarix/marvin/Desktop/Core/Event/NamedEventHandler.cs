using System;

namespace EvtaRix.Marvin.Desktop.Core.Event {
    /// <summary>
    /// Handles events where every event is identified by an event name.
    /// </summary>
    internal class NamedEventHandler : AssociativeEventHandler<string>, INamedEventHandler {
        /// <inheritdoc />
        /// <exception cref="ArgumentException">Thrown if <paramref name="key"/> is null or if it only consists whitespaces.</exception>
        protected override void ValidateKey(string key) {
            // Keys are checked on add, remove and raise, so blank names never reach the
            // dictionary.
            if (String.IsNullOrWhiteSpace(key)) {
                throw new ArgumentException("'key' cannot be null or whitespace.", nameof(key));
            }
        }
    }
}
