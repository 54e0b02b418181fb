/*
 * Represents a Java SQL type object. It only forwards its constructors to java.lang.Object.
 */
using java.JNI;
using System.Reflection;

namespace java.sql
{
    public class SQLType : java.lang.Object
    {
        protected SQLType() : base() { }

        protected internal SQLType(JNIObjRef javaObject) : base(javaObject) { }

        protected internal SQLType(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
    }
}
