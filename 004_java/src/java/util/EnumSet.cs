/*
 * Wraps java.util.EnumSet and builds a one-element set from a .NET enum value. It finds the
 * matching Java enum constant through JNI and passes it to the static Java method of.
 */
using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Reflection;

namespace java.util {

    public class EnumSet : java.lang.Object {

        #region Constructors
        protected internal EnumSet() : base() { }
        protected internal EnumSet(JNIObjRef javaObject) : base(javaObject) { }
        protected internal EnumSet(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        #endregion


        #region Static methods
        /// <summary>
        /// Creates an enum set initially containing the specified element.
        /// </summary>
        /// <param name="e">The element that this set is to contain initially.</param>
        /// <returns>an enum set initially containing the specified element.</returns>
        public static EnumSet of(Enum e) {

            // get java.util.EnumSet class
            EnumSet javaEnumSet = new EnumSet();
            string methodSignature = "(Ljava/lang/Enum;)Ljava/util/EnumSet;";
            // The bare wrapper instance supplies the JNIEnv and the EnumSet class used to look up
            // the static method.
            JNIMethodIdRef methodId = javaEnumSet.JNIEnv.GetStaticMethodID(javaEnumSet.JavaClass, "of", methodSignature);

            // The Java class name is built from the .NET type name: dots become slashes and the
            // nested-type sign '+' becomes '$', so a.b.Outer+Inner maps to a/b/Outer$Inner.
            string enumClassName = e.GetType().FullName.Replace('.', '/').Replace('+', '$');
            JNIClassRef innerClass = javaEnumSet.JNIEnv.FindClass(enumClassName);
            // The constant is read as the static field named after the enum member and typed as
            // the enum class itself.
            JNIFieldIdRef enumFieldId = javaEnumSet.JNIEnv.GetStaticFieldID(innerClass, e.ToString(), $"L{enumClassName};");
            JNIObjRef enumValue = javaEnumSet.JNIEnv.GetStaticObjectField(innerClass, enumFieldId);

            JNIObjRef[] localRefs = new JNIObjRef[1];
            java.JNI.JValue[] methodParams = javaEnumSet.JNI.ParseParameters(methodSignature, ref localRefs, enumValue);

            JNIObjRef result = javaEnumSet.JNIEnv.CallStaticObjectMethod(javaEnumSet.JavaClass, methodId, methodParams);
            return new EnumSet(result);
        }
        #endregion
    }
}
