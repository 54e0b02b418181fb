/*
 * Mirrors a three-valued enum object reached through JNI, with a nested C# enum that gives each
 * constant a number. The static DEFAULT, YES and NO properties and the lookup methods all defer to
 * inherited or JavaNativeInterface helpers, which receive the running method's reflection data.
 */
using java.io;
using java.lang;
using java.util;
using System;
using System.Reflection;
using java.JNI;
#pragma warning disable CS0067,CS0108,CS0109,CS0219,CS0649,CS0693,CS0824,
namespace evtarix.sss.search.options
{
	/// <seealso cref="#valueOf(String)" />
	[Serializable()]
	public class HaltOnErrorOption : java.lang.Enum, java.io.Serializable
	{
		/// <summary>
		/// DEFAULT is numbered 0 and marked as the default value, which is also what an unset
		/// HaltOnErrorOptionValues holds.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(HaltOnErrorOptionValues.DEFAULT)]
		[Serializable]
		public enum HaltOnErrorOptionValues : int
		{

			DEFAULT = 0,

			YES = 1,

			NO = 2
		}


		protected internal HaltOnErrorOption() : base(MethodBase.GetCurrentMethod()) { }

		protected internal HaltOnErrorOption(JNIObjRef javaObject) : base(javaObject) { }

		public static  HaltOnErrorOption fromString(string str)
		{
			return JavaNativeInterface.CallStaticMethod<HaltOnErrorOption>(MethodBase.GetCurrentMethod(), str);
		}

		public virtual string getOptionString()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		[CLSCompliant(false)]
		public virtual  string toString()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public static  HaltOnErrorOption valueOf(string name)
		{
			return JavaNativeInterface.CallStaticMethod<HaltOnErrorOption>(MethodBase.GetCurrentMethod(), name);
		}

		public static HaltOnErrorOption[] values()
		{
			return JavaNativeInterface.CallStaticMethod<HaltOnErrorOption[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Passes the getter's own MethodBase and both type arguments, so the property, and not an
		/// argument, identifies which constant is wanted.
		/// </summary>
		public static HaltOnErrorOption DEFAULT
		{
			get
			{
				return GetEnumValue<HaltOnErrorOption, HaltOnErrorOptionValues>(MethodBase.GetCurrentMethod());
			}
		}

		public static HaltOnErrorOption YES
		{
			get
			{
				return GetEnumValue<HaltOnErrorOption, HaltOnErrorOptionValues>(MethodBase.GetCurrentMethod());
			}
		}

		public static HaltOnErrorOption NO
		{
			get
			{
				return GetEnumValue<HaltOnErrorOption, HaltOnErrorOptionValues>(MethodBase.GetCurrentMethod());
			}
		}
	}
}
