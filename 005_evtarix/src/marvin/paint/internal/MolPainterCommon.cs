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

        /// <summary>
        /// Builds a throwaway instance only to reach the JavaClass and the JNI environment; the
        /// static call does not use its state.
        /// </summary>
        public static double correctWithScreenResolution(double scale)
        {
            MolPainterCommon _ = new MolPainterCommon();
            string javaSignature = "(D)D";
            JNIMethodIdRef javaMethodId = _.JNIEnv.GetStaticMethodID(_.JavaClass, "correctWithScreenResolution", javaSignature);
            // ParseParameters returns any temporary references it creates through cleanables.
            JNIObjRef[] cleanables = new JNIObjRef[1];
            return _.JNI.Env.CallStaticDoubleMethod(_.JavaClass, javaMethodId, _.JNI.ParseParameters(javaSignature, ref cleanables, scale));
        }
    }
}
