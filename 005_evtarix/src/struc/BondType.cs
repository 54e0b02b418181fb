/*
 * Exposes the twelve bond types of a Java enum as C# static properties. Each property passes its
 * getter's reflected method and the BondTypeValues type to GetEnumValue, so the constants are
 * fetched on each access rather than stored in fields.
 */
using java.lang;
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.struc
{
    public class BondType : java.lang.Enum
    {
        /// <summary>
        /// Implicit values run from ANY at 0 to NO_BOND at 11 in the order listed here, which
        /// differs from the order of the properties below.
        /// </summary>
        public enum BondTypeValues
        {
            ANY,
            SINGLE,
            DOUBLE,
            TRIPLE,
            AROMATIC,
            SINGLE_OR_DOUBLE,
            SINGLE_OR_AROMATIC,
            DOUBLE_OR_AROMATIC,
            CONJUGATED,
            COORDINATE,
            HYDROGEN,
            NO_BOND
        }

        protected BondType()
        {
        }

        /// <summary>
        /// Wraps an existing Java reference; the parameterless constructor above does nothing.
        /// </summary>
        protected internal BondType(JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// The getter name, such as get_DOUBLE, is all that differs between these properties, so a
        /// renamed property would send a name with no counterpart in BondTypeValues.
        /// </summary>
        public static BondType DOUBLE => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType HYDROGEN => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType COORDINATE => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType CONJUGATED => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType ANY => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType SINGLE => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType NO_BOND => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType TRIPLE => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType AROMATIC => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType SINGLE_OR_DOUBLE => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType SINGLE_OR_AROMATIC => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());

        public static BondType DOUBLE_OR_AROMATIC => GetEnumValue<BondType, BondTypeValues>(MethodBase.GetCurrentMethod());
    }
}
