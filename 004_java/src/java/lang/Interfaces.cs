namespace java.lang
{
    // The java.lang interfaces that the proxies implement, with the members that are called on them.

    public interface Iterable<T>
    {
        java.util.Iterator<T> iterator();
    }

    public interface Comparable<T>
    {
    }

    public interface CharSequence
    {
    }

    public interface Runnable
    {
    }

    public interface AutoCloseable
    {
    }

    public interface Cloneable
    {
    }

    public interface Appendable
    {
    }

    public interface Readable
    {
    }
}
