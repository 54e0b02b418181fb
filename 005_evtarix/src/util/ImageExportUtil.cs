/*
 * Offers static helpers that build image-export parameters, merge display settings and produce EMF
 * output. Each helper calls a static Java method by class name, method name and an explicit JNI
 * descriptor, not by reflection, and none uses instance state.
 */
using System;
using java.JNI;

namespace evtarix.util
{
    public class ImageExportUtil : java.lang.Object
    {
        /// <summary>
        /// Uses the slash-separated JNI form of the class name, which every static call below
        /// depends on.
        /// </summary>
        internal const string ClassName = @"evtarix/util/ImageExportUtil";

        protected internal ImageExportUtil()
        {
        }
        protected internal ImageExportUtil(JNIObjRef javaObject) : base(javaObject)
        {
        }
		
        /// <returns>java.lang.String</returns>
		public static String createImageExporterParameter(java.util.Properties settings, String format, evtarix.struc.MDocument doc)
        {
			// The descriptor lists Properties, String and MDocument in the same order as the
			// values passed, and declares a String result; reordering either side breaks the
			// match.
			return JavaNativeInterface.CallStaticMethod<String>(ClassName, "createImageExporterParameter", "(Ljava/util/Properties;Ljava/lang/String;Levtarix/struc/MDocument;)Ljava/lang/String;", settings, format, doc);
		}
        /// <returns>java.util.Properties</returns>
		public static java.util.Properties mergeProperties(evtarix.marvin.common.UserSettings settings, evtarix.struc.MPropertyContainer guiprops, java.awt.Rectangle r)
        {
			return JavaNativeInterface.CallStaticMethod<java.util.Properties>(ClassName, "mergeProperties", "(Levtarix/marvin/common/UserSettings;Levtarix/struc/MPropertyContainer;Ljava/awt/Rectangle;)Ljava/util/Properties;", settings, guiprops, r);
		}
		/// <returns>boolean</returns>
		public static bool generateEMFToFile(String mrvSource, String exporterParamStr, String fileName)
        {
			// The trailing Z in the descriptor declares a Java boolean result.
			return JavaNativeInterface.CallStaticMethod<bool>(ClassName, "generateEMFToFile", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", mrvSource, exporterParamStr, fileName);
		}
		public static void startEMFGenerator()
        {
			// The descriptor ()V means no arguments and no return value.
			JavaNativeInterface.CallStaticVoidMethod(ClassName, "startEMFGenerator", "()V");
		}
		/// <returns>byte[]</returns>
		public static byte[] createEMF(String mrvSource, String exporterParamStr)
        {
			// [B declares a Java byte-array result, received here as a C# byte[].
			return JavaNativeInterface.CallStaticMethod<byte[]>(ClassName, "createEMF", "(Ljava/lang/String;Ljava/lang/String;)[B", mrvSource, exporterParamStr);
		}
    }
}
