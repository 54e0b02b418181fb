/*
 * Wraps a shared painter settings object whose one static helper maps a scale through a Java
 * static method with a double in and a double out.
 */
using java.lang;
using java.JNI;

namespace evtarix.marvin.paint.@internal
{
    public class MolPainterCommon : Object
    {
        public MolPainterCommon() : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal MolPainterCommon(JNIObjRef javaObject) : base(javaObject)
        {
        }

        public static double correctWithScreenResolution(double scale)
        {
            // Creates a new instance, and so a new Java object, on every call, only to obtain a
            // class reference and JNI environment for the static lookup.
            MolPainterCommon lookup = new MolPainterCommon();
            string javaSignature = "(D)D";
            // The descriptor (D)D declares one double argument and a double result, so the call
            // can use CallStaticDoubleMethod directly.
            JNIMethodIdRef javaMethodId = lookup.JNIEnv.GetStaticMethodID(lookup.JavaClass, "correctWithScreenResolution", javaSignature);
            // A one-slot array for references made during argument parsing; the single double
            // argument needs no object reference.
            JNIObjRef[] cleanables = new JNIObjRef[1];
            return lookup.JNI.Env.CallStaticDoubleMethod(lookup.JavaClass, javaMethodId, lookup.JNI.ParseParameters(javaSignature, ref cleanables, scale));
        }
    }
}
