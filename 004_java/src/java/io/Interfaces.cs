namespace java.io
{
    // The java.io interfaces that the proxies implement.

    public interface Serializable
    {
    }

    public interface Closeable : java.lang.AutoCloseable
    {
    }

    public interface Flushable
    {
    }

    public interface DataInput
    {
    }

    public interface ObjectInput : DataInput, java.lang.AutoCloseable
    {
    }

    public interface ObjectOutput : java.lang.AutoCloseable
    {
    }

    public interface Externalizable : Serializable
    {
    }

    public interface FileFilter
    {
    }

    public interface FilenameFilter
    {
    }
}
