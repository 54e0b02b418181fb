namespace java.sql
{
    // The java.sql interfaces that the JDBC proxies implement or return.

    public interface Wrapper
    {
    }

    public interface Driver
    {
    }

    public interface Connection : Wrapper, java.lang.AutoCloseable
    {
    }

    public interface Statement : Wrapper, java.lang.AutoCloseable
    {
    }

    public interface PreparedStatement : Statement
    {
    }

    public interface ResultSet : Wrapper, java.lang.AutoCloseable
    {
    }

    public interface ResultSetMetaData : Wrapper
    {
    }

    public interface ParameterMetaData : Wrapper
    {
    }

    public interface Blob
    {
    }

    public interface Clob
    {
    }

    public interface NClob : Clob
    {
    }

    public interface Ref
    {
    }

    public interface RowId
    {
    }

    public interface SQLXML
    {
    }
}
