/*
 * Exposes two static queries that forward straight to static methods of the Java class named by
 * ClassName and wrap the result as a FeatureCollection. Each call names its Java method and JNI
 * type signature explicitly, so neither depends on the C# method names. No state is held, and the
 * calls can be made in any order.
 */
using java.lang;
using java.JNI;
using evtarix.struc;
using evtarix.struc.features;
using java.util;
using evtarix.marvin.io;

namespace evtarix.formats {
    public class Features : java.lang.Object {
        internal new const string ClassName = "evtarix/formats/Features";

        protected internal Features() {
        }

        protected internal Features(JNIObjRef javaObject) : base(javaObject) {
        }


        public static FeatureCollection getFormatFeatures(string format) {
            return JavaNativeInterface.CallStaticMethod<FeatureCollection>(ClassName, "getFormatFeatures",
                "(Ljava/lang/String;)Levtarix/struc/features/FeatureCollection;", format);
        }

        /// <summary>
        /// The molecule and format are passed in the order the JNI descriptor lists them, Molecule
        /// first and String second. If this signature text drifts from the Java method's real
        /// descriptor, the method lookup cannot match.
        /// </summary>
        public static FeatureCollection getNonSupportedFeatures(Molecule molecule, string format) {
            return JavaNativeInterface.CallStaticMethod<FeatureCollection>(ClassName, "getNonSupportedFeatures",
                "(Levtarix/struc/Molecule;Ljava/lang/String;)Levtarix/struc/features/FeatureCollection;", molecule,
                format);
        }
    }
}
