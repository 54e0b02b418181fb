/*
 * Wraps Java stereoisomer settings, obtained from the static create factory and configured through
 * setStereoisomerType; the result is what StereoisomerEnumeration takes.
 */
using System;
using System.Reflection;


namespace com.evtarix.calculations.stereoisomers
{
	public class StereoisomerSettings : java.lang.Object
	{


		public enum StereoisomerType
		{
			CISTRANS,
			TETRAHEDRAL
		}

		internal StereoisomerSettings()
		{
			// java protected constructor
		}

		protected internal StereoisomerSettings(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
			// java constructor
		}

		public static StereoisomerSettings create()
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<StereoisomerSettings>(System.Reflection.MethodBase.GetCurrentMethod()) ;
		}
		
		public virtual StereoisomerSettings setStereoisomerType(java.util.EnumSet types)
		{
			string methodName = "setStereoisomerType";
			string signature = "(Ljava/util/EnumSet;)Lcom/evtarix/calculations/stereoisomers/StereoisomerSettings;";
			var javaMethod = this.JNIEnv.GetMethodId(this.JavaClass, methodName, signature);

			// Returns a new wrapper around the reference Java returns, so chained calls act on
			// that object; a null types throws before the Java call.
			return new StereoisomerSettings(this.JNIEnv.CallObjectMethod(this.JavaObject, javaMethod, new java.JNI.JValue[1]{new java.JNI.JValue() { l = types.JavaObject.getUnsafe () }} )) ;
		}


	}
}
