using EvtaRix.NET.Base.JNI;
using java.JNI;
using System.Reflection;

namespace java.util {
    /// <summary>
    /// GregorianCalendar is a concrete subclass of Calendar and provides the standard calendar system used by most of the world.
    /// </summary>
    public class GregorianCalendar : Calendar {

        #region Constructors
        /// <summary>
        /// Creates a Java GregorianCalendar set to the current time in the default zone.
        /// </summary>
        public GregorianCalendar() : base(MethodBase.GetCurrentMethod()) { }

        /// <summary>
        /// Wraps an existing Java calendar.
        /// </summary>
        protected internal GregorianCalendar(JNIObjRef javaObject) : base(javaObject) { }
        protected internal GregorianCalendar(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        /// <summary>
        /// The month starts at 0, as in Java.
        /// </summary>
        public GregorianCalendar(int year, int month, int dayOfMonth, int hourOfDay, int minute, int second) : base(
            MethodBase.GetCurrentMethod(), year, month, dayOfMonth, hourOfDay, minute, second) { }
        #endregion
    }
}
