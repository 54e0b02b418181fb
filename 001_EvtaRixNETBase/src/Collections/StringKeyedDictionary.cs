namespace EvtaRix.NET.Base.Collections
{
    using System.Collections.Generic;

    /// <summary>
    /// A dictionary keyed by strings with the default (ordinal) key comparison.
    /// </summary>
    public class StringKeyedDictionary<T> : Dictionary<string, T>
    {
    }
}
