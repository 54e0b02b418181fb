/*
 * Wraps a Java atom-property object and its nested Radical enum for use from C#. No member keeps
 * state of its own. Each method forwards to the Java side, passing the reflected method that is
 * running and any arguments. The nested C# RadicalValues enum lists the same nine names that the
 * static Radical properties expose. Each property hands only its getter's MethodBase, together
 * with that enum type, to GetEnumValue.
 */
using evtarix.util;
using java.util;
using System.ComponentModel;
using java.lang;
using System;
using System.Reflection;
using java.JNI;
using evtarix.struc;
using java.io;

namespace evtarix.struc
{
    public class AtomProperty : java.lang.Object
    {
        public class Radical : java.lang.Enum
        {
            /// <summary>
            /// The attribute only annotates the type; default(RadicalValues) is already NO_RADICAL,
            /// because it is the first member and so has the value 0.
            /// </summary>
            [DefaultValue(RadicalValues.NO_RADICAL)]
            public enum RadicalValues
            {
                /// <summary>
                /// Members take implicit values from 0 in declaration order, so MONOVALENT is 1 and
                /// QUADRIVALENT is 8; nothing shown ties these numbers to getIntValue.
                /// </summary>
                NO_RADICAL,
                MONOVALENT,
                DIVALENT,
                DIVALENT_SINGLET,
                DIVALENT_TRIPLET,
                TRIVALENT,
                TRIVALENT_DOUBLET,
                TRIVALENT_QUARTET,
                QUADRIVALENT
            }

            protected internal Radical()
            {
            }

            /// <summary>
            /// Wraps an existing Java reference instead of creating a new Java object.
            /// </summary>
            protected internal Radical(JNIObjRef javaObject) : base(javaObject)
            {
            }

            /// <summary>
            /// The int is forwarded unchanged, so which values are accepted is decided on the Java
            /// side.
            /// </summary>
            public static Radical forIntValue(int intValue)
            {
                return JavaNativeInterface.CallStaticMethod<Radical>(MethodBase.GetCurrentMethod(), intValue);
            }
            public virtual int getIntValue()
            {
                return CallMethod<int>(MethodBase.GetCurrentMethod());
            }
            public static Radical valueOf(string name)
            {
                return JavaNativeInterface.CallStaticMethod<Radical>(MethodBase.GetCurrentMethod(), name);
            }
            public static Radical[] values()
            {
                return JavaNativeInterface.CallStaticMethod<Radical[]>(MethodBase.GetCurrentMethod());
            }


            /// <summary>
            /// For a property, the current method is its getter, reported as get_DIVALENT, so the
            /// property name is the only per-constant input; renaming a property changes what
            /// GetEnumValue receives.
            /// </summary>
            public static Radical DIVALENT => GetEnumValue<Radical, RadicalValues>(MethodBase.GetCurrentMethod());

            public static Radical DIVALENT_SINGLET => GetEnumValue<Radical, RadicalValues>(MethodBase.GetCurrentMethod());

            public static Radical DIVALENT_TRIPLET => GetEnumValue<Radical, RadicalValues>(MethodBase.GetCurrentMethod());

            public static Radical MONOVALENT => GetEnumValue<Radical, RadicalValues>(MethodBase.GetCurrentMethod());

            public static Radical NO_RADICAL => GetEnumValue<Radical, RadicalValues>(MethodBase.GetCurrentMethod());

            public static Radical QUADRIVALENT => GetEnumValue<Radical, RadicalValues>(MethodBase.GetCurrentMethod());

            public static Radical TRIVALENT => GetEnumValue<Radical, RadicalValues>(MethodBase.GetCurrentMethod());

            public static Radical TRIVALENT_DOUBLET => GetEnumValue<Radical, RadicalValues>(MethodBase.GetCurrentMethod());

            public static Radical TRIVALENT_QUARTET => GetEnumValue<Radical, RadicalValues>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Hands its own reflected constructor, with no arguments, to the base.
        /// </summary>
        public AtomProperty() : base(MethodBase.GetCurrentMethod())
        {
        }

        protected internal AtomProperty(JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
