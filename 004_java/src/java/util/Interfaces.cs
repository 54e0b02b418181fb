using System.Collections.Generic;

namespace java.util
{
    // The java.util interfaces that the proxies implement or return, with the members that are called on them.

    public interface Collection<T> : java.lang.Iterable<T>, IEnumerable<T>
    {
    }

    public interface List<E> : Collection<E>
    {
        E get(int index);
    }

    /// <summary>
    /// A set of unknown element type, as returned by Map.entrySet.
    /// </summary>
    public interface Set
    {
    }

    public interface Set<T> : Collection<T>, Set
    {
    }

    public interface Map<K, V> : IEnumerable<KeyValuePair<K, V>>
    {
        V get(java.lang.Object key);
    }

    public interface Iterator<E>
    {
        bool hasNext();
        E next();
    }

    public interface Enumeration<E>
    {
        bool hasMoreElements();
        E nextElement();
    }

    public interface EventListener
    {
    }
}

namespace java.util.function
{
    public interface Supplier<T>
    {
    }
}

namespace java.util.stream
{
    public interface Stream<T> : java.lang.AutoCloseable
    {
    }
}
