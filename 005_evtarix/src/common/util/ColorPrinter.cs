/*
 * Wraps one static Java method that turns a java.awt.Color into a string.
 */
using System;
using evtarix.common.util;
using java.lang;
using java.JNI;

namespace evtarix.common.util
{
    public class ColorPrinter: java.lang.Object
    {
        internal new const string ClassName = "evtarix/common/util/ColorPrinter";
        protected internal ColorPrinter(): base(){}
        protected internal ColorPrinter(JNIObjRef javaObject): base(javaObject){}
        [CLSCompliant(false)]
        public static  string toString(java.awt.Color color){
            // The descriptor reads one Color in and one String out, and it must match the Java
            // method exactly for the JNI lookup to succeed.
            return JavaNativeInterface.CallStaticMethod<string>(ClassName, "toString", "(Ljava/awt/Color;)Ljava/lang/String;", color);
        }
    }
}
