namespace java.security
{
    // The java.security interfaces that the proxies return.

    public interface Principal
    {
    }

    public interface PublicKey : java.io.Serializable
    {
    }
}

namespace java.lang.management
{
    public interface RuntimeMXBean
    {
    }
}

namespace java.nio.file
{
    public interface Path : java.lang.Comparable<Path>, java.lang.Iterable<Path>
    {
    }
}

namespace javax.imageio.stream
{
    public interface ImageInputStream : java.io.DataInput, java.io.Closeable
    {
    }
}
