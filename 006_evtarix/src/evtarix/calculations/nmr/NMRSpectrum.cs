/*
 * Wraps a Java NMR spectrum object through JNI and nests two Java enum wrappers, Nucleus and Unit,
 * whose constants are fetched by their static property getters through the enum helper.
 */
using System;
using System.Reflection;
using java.JNI;


namespace evtarix.calculations.nmr {
	public class NMRSpectrum: java.lang.Object {
	
		public NMRSpectrum():base(MethodBase.GetCurrentMethod()) {
		}
		
		/// <summary>
		/// Wraps an existing Java reference instead of constructing a new Java object.
		/// </summary>
		protected internal NMRSpectrum(JNIObjRef objRef):base(objRef) {
		}


		
		public class Nucleus : java.lang.Enum{
			
			protected internal Nucleus():base(MethodBase.GetCurrentMethod()) {
			}
			
			protected internal Nucleus(JNIObjRef objRef) : base(objRef) {
			}

			
			
			/// <summary>
			/// Calls the Java static values method and returns its constants as wrapper objects.
			/// </summary>
			public static NMRSpectrum.Nucleus[]values() {
				return JavaNativeInterface.CallStaticMethod<NMRSpectrum.Nucleus[]>(MethodBase.GetCurrentMethod());
			}
			
			
			public enum NucleusValues {
				
				C13,
				
				H1
			}
			
			
			public static NMRSpectrum.Nucleus C13 {
				
				get {
					// C13 and H1 share this exact body. Only the getter's method info, passed
					// along with the NucleusValues type, tells them apart, so each property name
					// has to stay in step with a NucleusValues member.
					return java.lang.Enum.GetEnumValue<NMRSpectrum.Nucleus,NMRSpectrum.Nucleus.NucleusValues>(MethodBase.GetCurrentMethod());
				}
				
			}
			
			public static NMRSpectrum.Nucleus H1 {
				
				get {
					return java.lang.Enum.GetEnumValue<NMRSpectrum.Nucleus,NMRSpectrum.Nucleus.NucleusValues>(MethodBase.GetCurrentMethod());
				}
				
			}
		}
		
		
		
		public class Unit : java.lang.Enum{
			
			protected internal Unit():base(MethodBase.GetCurrentMethod()) {
			}
			
			protected internal Unit(JNIObjRef objRef) : base(objRef) {
			}

			
			
			public static NMRSpectrum.Unit[]values() {
				return JavaNativeInterface.CallStaticMethod<NMRSpectrum.Unit[]>(MethodBase.GetCurrentMethod());
			}
			
			
			public enum UnitValues {
				
				Hz,
				
				ppm
			}
			
			
			public static NMRSpectrum.Unit Hz {
				
				get {
					return java.lang.Enum.GetEnumValue<NMRSpectrum.Unit,NMRSpectrum.Unit.UnitValues>(MethodBase.GetCurrentMethod());
				}
				
			}
			
			public static NMRSpectrum.Unit ppm {
				
				get {
					return java.lang.Enum.GetEnumValue<NMRSpectrum.Unit,NMRSpectrum.Unit.UnitValues>(MethodBase.GetCurrentMethod());
				}
				
			}
		}
	}
}
