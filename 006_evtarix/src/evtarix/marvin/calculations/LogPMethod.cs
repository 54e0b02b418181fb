/*
 * Wraps the Java LogP method enum, listing its five constant names in LogPMethodValues and
 * exposing each one as a static property that fetches the Java constant.
 */
using System;
using System.Reflection;
using java.JNI;
namespace evtarix.marvin.calculations {
	public class LogPMethod : java.lang.Enum{
		
		protected internal LogPMethod():base(MethodBase.GetCurrentMethod()) {
		}
		
		protected internal LogPMethod(JNIObjRef objRef) : base(objRef) {
		}

		
		
		/// <summary>
		/// Returns every Java constant through the static values call.
		/// </summary>
		public static LogPMethod[]values() {
			return JavaNativeInterface.CallStaticMethod<LogPMethod[]>(MethodBase.GetCurrentMethod());
		}
		
		
		/// <summary>
		/// Each member is paired by name with a property below, so a new Java constant needs both.
		/// </summary>
		public enum LogPMethodValues {
			
			CONSENSUS,
			
			KLOPMAN,
			
			PHYSPROP,
			
			EVTARIX,
			
			USER_DEFINED
		}
		
		
		public static LogPMethod CONSENSUS {
			
			get {
				// The five getters are identical, so the getter's own method info is what selects
				// the constant.
				return java.lang.Enum.GetEnumValue<LogPMethod,LogPMethod.LogPMethodValues>(MethodBase.GetCurrentMethod());
			}
			
		}
		
		public static LogPMethod KLOPMAN {
			
			get {
				return java.lang.Enum.GetEnumValue<LogPMethod,LogPMethod.LogPMethodValues>(MethodBase.GetCurrentMethod());
			}
			
		}
		
		public static LogPMethod PHYSPROP {
			
			get {
				return java.lang.Enum.GetEnumValue<LogPMethod,LogPMethod.LogPMethodValues>(MethodBase.GetCurrentMethod());
			}
			
		}
		
		public static LogPMethod EVTARIX {
			
			get {
				return java.lang.Enum.GetEnumValue<LogPMethod,LogPMethod.LogPMethodValues>(MethodBase.GetCurrentMethod());
			}
			
		}
		
		public static LogPMethod USER_DEFINED {
			
			get {
				return java.lang.Enum.GetEnumValue<LogPMethod,LogPMethod.LogPMethodValues>(MethodBase.GetCurrentMethod());
			}
			
		}
	}
}
