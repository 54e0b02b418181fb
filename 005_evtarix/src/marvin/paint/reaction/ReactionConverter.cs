/*
 * Forwards one static operation on a reaction document to the Java ReactionConverter class through
 * the JNI bridge.
 */
using java.lang;
using java.JNI;
using evtarix.struc;
using MethodInfo = System.Reflection.MethodInfo;

namespace evtarix.marvin.paint.reaction
{
    public class ReactionConverter : Object
    {
        protected internal ReactionConverter(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal ReactionConverter(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        /// <summary>
        /// The document is passed unchanged; any change to it is made on the Java side, since
        /// nothing is returned.
        /// </summary>
        public static void addPlusSignsIfNeeded(MDocument document)
        {
            JavaNativeInterface.CallStaticVoidMethod(MethodInfo.GetCurrentMethod(), document);
        }
    }
}
