/*
 * Exception type whose constructors either call the base default constructor or wrap an existing
 * Java object reference; it adds no members of its own.
 */
namespace com.microsoft.sqlserver.jdbc
{
    [System.Serializable]
    public class SQLServerException : java.lang.Exception
    {
        public SQLServerException()
           : base()
        {
        }

        protected internal SQLServerException(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }
    }
}
