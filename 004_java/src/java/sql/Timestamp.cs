/*
 * Mirrors java.sql.Timestamp as a java.util.Date subclass. The public constructor creates the Java
 * object from a millisecond count.
 */
using java.JNI;
using System.Reflection;


namespace java.sql
{
    public class Timestamp : java.util.Date
    {
        protected Timestamp() : base() { }
        protected internal Timestamp(JNIObjRef javaObject) : base(javaObject) { }

        protected internal Timestamp(MethodBase methodBase, params object[] param) : base(methodBase, param) { }


        public Timestamp(long time) : base(MethodBase.GetCurrentMethod(), time) { }
    }
}
