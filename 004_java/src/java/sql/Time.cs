/*
 * Mirrors java.sql.Time as a subclass of java.util.Date. The public constructor builds the Java
 * object through its MethodBase.
 */
using java.JNI;
using System.Reflection;


namespace java.sql
{
    public class Time : java.util.Date
    {

        protected Time() : base() { }

        protected internal Time(JNIObjRef javaObject) : base(javaObject) { }

        protected internal Time(MethodBase methodBase, params object[] param) : base(methodBase, param) { }


        /// <summary>
        /// time counts milliseconds since the Java epoch. For example, 0 is midnight UTC on the
        /// epoch day.
        /// </summary>
        public Time(long time) : base(MethodBase.GetCurrentMethod(), time) { }
    }

}
