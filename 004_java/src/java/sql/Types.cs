/*
 * Holds JDBC type codes with the same values as java.sql.Types, for use as sqlType or
 * targetSqlType arguments. For example, BIGINT is -5 and OTHER is 1111.
 */
namespace java.sql
{
    public sealed class Types
    {
        public const int BIGINT = -5;
        public const int BOOLEAN = 16;
        public const int CHAR = 1;
        public const int DATE = 91;
        public const int NULL = 0;
        public const int DOUBLE = 8;
        public const int FLOAT = 6;
        public const int INTEGER = 4;
        public const int OTHER = 1111;
        public const int SMALLINT = 5;
        public const int VARCHAR = 12;
        public const int TIME = 92;
    }
}
