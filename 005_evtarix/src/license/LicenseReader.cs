/*
 * Proxy for the Java license reader. The reader is obtained through getInstance, which calls the
 * static Java factory by class name; getFullLicensePath returns a Java string through an explicit
 * no-argument signature.
 */
using java.JNI;
using System;
using System.Reflection;

namespace evtarix.license;

public class LicenseReader : java.lang.Object
{
	private static class SingletonHolder
	{
		private static LicenseReader INSTANCE = new LicenseReader();
	}

	/// <summary>
	/// Internal JNI class name read by getInstance; it hides the constant inherited from the base
	/// class.
	/// </summary>
	internal new const string ClassName = "evtarix/license/LicenseReader";

	protected internal LicenseReader()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal LicenseReader(JNIObjRef javaObject)
		: base(javaObject)
	{
	}

	public virtual string getFullLicensePath()
	{
		return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "getFullLicensePath", "()Ljava/lang/String;");
	}

	public static LicenseReader getInstance()
	{
		return JavaNativeInterface.CallStaticMethod<LicenseReader>(ClassName, "getInstance", "()Levtarix/license/LicenseReader;");
	}
}
