/*
 * Exposes a Java enum to .NET through JNI wrappers. values() and the two constant properties each
 * pass the calling method's own reflection handle to the bridge instead of naming a Java member.
 */
using System;
using java.JNI;

namespace com.evtarix.marvin.service.cleantocore { 
	public class AlignmentMethod: java.lang.Enum {
		public AlignmentMethod() : base(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>()) {
		}
		/// <summary>
		/// Binds this wrapper to an existing Java object reference instead of creating a new Java
		/// object.
		/// </summary>
		protected internal AlignmentMethod (JNIObjRef objRef) : base(objRef) {
		}

		public static com.evtarix.marvin.service.cleantocore.AlignmentMethod[] values () {
			// Returns the constants as an array of wrappers. The static Java call is identified by
			// this method's reflection handle.
			return JavaNativeInterface.CallStaticMethod<com.evtarix.marvin.service.cleantocore.AlignmentMethod[]>(System.Reflection.MethodBase.GetCurrentMethod(), Array.Empty<object>());
		}

		public static global::com.evtarix.marvin.service.cleantocore.AlignmentMethod ROTATING_BONDS
		{
			get {
				// Looked up with the getter's handle together with AlignmentMethodValues, which
				// lists members with the same names as these properties.
				return java.lang.Enum.GetEnumValue<com.evtarix.marvin.service.cleantocore.AlignmentMethod, com.evtarix.marvin.service.cleantocore.AlignmentMethodValues>(System.Reflection.MethodBase.GetCurrentMethod());
			}
		}

		public static global::com.evtarix.marvin.service.cleantocore.AlignmentMethod PARTIAL_CLEAN
		{
			get {
				return java.lang.Enum.GetEnumValue<com.evtarix.marvin.service.cleantocore.AlignmentMethod, com.evtarix.marvin.service.cleantocore.AlignmentMethodValues>(System.Reflection.MethodBase.GetCurrentMethod());
			}
		}
	}
}
