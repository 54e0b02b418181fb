/*
 * Presents three severity levels as a Java-style enum whose instances come from static property
 * getters; the nested value enum gives INFO, WARNING and ERROR the ordinals 0, 1 and 2.
 */
using java.JNI;
using java.lang;

namespace evtarix.checkers
{
    public class CheckerSeverity : Enum
    {
        /// <summary>
        /// INFO is also 0, the value default(CheckerSeverityValues) yields, so both defaults agree.
        /// </summary>
        [System.ComponentModel.DefaultValue(CheckerSeverityValues.INFO)]
        public enum CheckerSeverityValues : int
        {
            INFO = 0,
            WARNING = 1,
            ERROR = 2,
        }

        protected internal CheckerSeverity() { }

        protected internal CheckerSeverity(JNIObjRef javaObject) : base(javaObject) { }

        protected internal CheckerSeverity(string name, int ordinal) : base(System.Reflection.MethodBase.GetCurrentMethod(), name, ordinal) { }

        public static CheckerSeverity ERROR
        {
            get
            {
                // GetCurrentMethod() here is the getter get_ERROR, so the getter's name is all
                // that tells the three properties apart in this otherwise identical call.
                return GetEnumValue<CheckerSeverity, CheckerSeverityValues>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        public static CheckerSeverity INFO
        {
            get
            {
                return GetEnumValue<CheckerSeverity, CheckerSeverityValues>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        public static CheckerSeverity WARNING
        {
            get
            {
                return GetEnumValue<CheckerSeverity, CheckerSeverityValues>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }
    }
}
