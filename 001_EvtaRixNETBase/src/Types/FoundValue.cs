using System;

namespace EvtaRix.NET.Base.Types
{
    /// <summary>
    /// Allow return value that can be in a invalid state.
    /// Useful when you have "found" value but the value can be a null reference.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class FoundValue<T>
    {
        private readonly bool _found;

        public FoundValue(Boolean found)
        {
            this._found = found;
        }

        public FoundValue(Boolean found, T value)
            : this(found)
        {
            this.Value = value;
        }

        /// <summary>
        /// Found is fixed at construction, while Value stays settable. Value may be null even when
        /// Found is true.
        /// </summary>
        public bool Found { get { return _found; } }

        public T Value { get; set; }
    }
}
