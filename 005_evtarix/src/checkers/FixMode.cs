/*
 * Presents three fix choices, ASK, FIX and DO_NOT_FIX, as a Java-style enum whose instances come
 * from static getters, with ordinals 0, 1 and 2 in the nested value enum.
 */
using java.JNI;
using java.lang;

namespace evtarix.checkers
{
    public class FixMode : Enum
    {
        /// <summary>
        /// ASK is 0, which default(FixModeValues) also yields.
        /// </summary>
        [System.ComponentModel.DefaultValue(FixModeValues.ASK)]
        public enum FixModeValues : int
        {
            ASK = 0,
            FIX = 1,
            DO_NOT_FIX = 2,
        }

        protected internal FixMode() { }
        protected internal FixMode(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Passes name and ordinal straight to the base, without the reflection descriptor that
        /// CheckerSeverity's matching constructor sends.
        /// </summary>
        protected internal FixMode(string name, int ordinal) : base(name, ordinal) { }

        public static FixMode ASK
        {
            get
            {
                return GetEnumValue<FixMode, FixModeValues>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        public static FixMode FIX
        {
            get
            {
                return GetEnumValue<FixMode, FixModeValues>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        public static FixMode DO_NOT_FIX
        {
            get
            {
                return GetEnumValue<FixMode, FixModeValues>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }
    }
}
