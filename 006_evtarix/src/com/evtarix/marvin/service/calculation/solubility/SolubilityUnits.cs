using java.JNI;
using java.lang;

namespace com.evtarix.marvin.service.calculation.solubility
{
    /// <summary>
    /// Wraps {@link SolubilityUnits} Java class.
    /// </summary>
	public class SolubilityUnits : Enum
	{
		/// <summary>
		///  Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.solubility.SolubilityUnits</tt>.
		/// </summary>
		public SolubilityUnits(String measure) : base(System.Reflection.MethodBase.GetCurrentMethod(), measure)
		{}

		/// <summary>
		///  Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
		/// </summary>
		/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
		///                         underlying Java instance. </param>
		protected internal SolubilityUnits(JNIObjRef objRef) : base(objRef)
		{}

		/// <summary>
		/// The constants cover molar concentrations (nano, micro, milli), mg per mL, mol per L and
		/// logS; each property name must match its Java constant.
		/// </summary>
		public static SolubilityUnits[] values()
		{
			return JavaNativeInterface.CallStaticMethod<SolubilityUnits[]>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public static SolubilityUnits NM
		{
			get
			{
				return Enum.GetEnumValue<SolubilityUnits, SolubilityUnitsValues>(System.Reflection.MethodBase.GetCurrentMethod());
			}
		}

		public static SolubilityUnits UM
		{
			get
			{
				return Enum.GetEnumValue<SolubilityUnits, SolubilityUnitsValues>(System.Reflection.MethodBase.GetCurrentMethod());
			}
		}

		public static SolubilityUnits MM
		{
			get
			{
				return Enum.GetEnumValue<SolubilityUnits, SolubilityUnitsValues>(System.Reflection.MethodBase.GetCurrentMethod());
			}
		}

		public static SolubilityUnits MGPERML
		{
			get
			{
				return Enum.GetEnumValue<SolubilityUnits, SolubilityUnitsValues>(System.Reflection.MethodBase.GetCurrentMethod());
			}
		}

		public static SolubilityUnits MOLPERL
		{
			get
			{
				return Enum.GetEnumValue<SolubilityUnits, SolubilityUnitsValues>(System.Reflection.MethodBase.GetCurrentMethod());
			}
		}

		/// <summary>
		/// LOGS names a logarithmic unit, so values read in it are not on the same scale as the
		/// concentration units.
		/// </summary>
		public static SolubilityUnits LOGS
		{
			get
			{
				return Enum.GetEnumValue<SolubilityUnits, SolubilityUnitsValues>(System.Reflection.MethodBase.GetCurrentMethod());
			}
		}
	}
}
