/*
 * Proxy for the Java license handler, with product-name constants and pass-through calls for the
 * Java side's license operations. These cover querying and checking licenses, reporting, loading a
 * license from a string or a file, and removing or refreshing licenses. Most members identify
 * their Java target by reflecting on their own MethodBase, so a wrapper's name and parameters
 * decide which Java method is called. A few members (getInstance, getLastLicensePath, setLicense,
 * setLicenseFile) instead give an explicit JNI name and signature. All state lives on the Java
 * side; the proxy holds only the reference to the Java object.
 */
using evtarix.fixers;
using java.JNI;
using java.util;
using System;
using System.Reflection;

namespace evtarix.license;

public class LicenseHandler : java.lang.Object
{
	private static class SingletonHolder
	{
		private static LicenseHandler INSTANCE = new LicenseHandler();
	}

	/// <summary>
	/// JNI internal class name that getInstance uses to find the static Java factory; the new
	/// modifier hides the base class's constant of the same name.
	/// </summary>
	internal new const string ClassName = "evtarix/license/LicenseHandler";

	/// <summary>
	/// Product-name strings meant for the string product parameter of isLicensed, checkLicense,
	/// report and getLicenseExceptionMessage.
	/// </summary>
	public const string CALCULATIONS_PACK = "Calculations Pack";

	public const string EVTARIX_NET_API = "EvtaRix .NET API";

	public const string GEOMETRY_PLUGIN_GROUP = "Geometry Plugin Group";

	public const string MOLSEARCH = "Structure Search";

	public const string JCHEM_FOR_EXCEL = "JChem for Excel";

	public const string JCHEM_FOR_OFFICE = "JChem for Office";

	public const string MARVIN_PRO = "Marvin Pro";

	public const string MARVIN = "Marvin";

	public const string MARVIN_ELITE = "Marvin Elite";

	public const string MARVIN_ESSENTIAL = "Marvin Essential";

	public const string MARVIN_ADVANCED = "Marvin Advanced";

	/// <summary>
	/// Reads a Java field through GetField, keyed by this getter's reflected MethodBase;
	/// setGlobalLicenseEnvironment below is the write path.
	/// </summary>
	public virtual string globalLicenseEnvironment
	{
		get
		{
			return base.GetField<string>(MethodBase.GetCurrentMethod());
		}
	}

	/// <summary>
	/// Not public, so outside callers obtain a handler through getInstance, which wraps the object
	/// returned by the Java factory.
	/// </summary>
	protected internal LicenseHandler()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal LicenseHandler(JNIObjRef javaObject)
		: base(javaObject)
	{
	}

	/// <summary>
	/// Calls the static Java getInstance by class name and explicit signature, then returns the
	/// result as a LicenseHandler proxy.
	/// </summary>
	public static LicenseHandler getInstance()
	{
		return JavaNativeInterface.CallStaticMethod<LicenseHandler>(ClassName, "getInstance", "()Levtarix/license/LicenseHandler;");
	}

	public virtual void init()
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod());
	}

	public virtual string report()
	{
		return base.CallMethod<string>(MethodBase.GetCurrentMethod());
	}

	/// <summary>
	/// Each report overload is dispatched by its own reflected MethodBase, so the argument list
	/// selects the matching Java overload.
	/// </summary>
	public virtual string report(string product, string term)
	{
		return base.CallMethod<string>(MethodBase.GetCurrentMethod(), product, term);
	}

	public virtual string report(string product, string term, bool expired)
	{
		return base.CallMethod<string>(MethodBase.GetCurrentMethod(), product, term, expired);
	}

	public virtual void process()
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod());
	}

	public virtual void refresh()
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod());
	}

	/// <summary>
	/// Uses an explicit name and signature rather than reflection, so this method can be renamed on
	/// the .NET side without changing the Java call.
	/// </summary>
	public virtual string getLastLicensePath()
	{
		return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "getLastLicensePath", "()Ljava/lang/String;");
	}

	/// <summary>
	/// The Java result is received as an ArrayList proxy and returned through its List interface;
	/// includePlugins is passed through unchanged.
	/// </summary>
	public virtual List<java.lang.String> getProductList(bool includePlugins)
	{
		return base.CallMethod<ArrayList<java.lang.String>>(MethodBase.GetCurrentMethod(), includePlugins);
	}

	public virtual List<java.lang.String> getPluginList()
	{
		return base.CallMethod<ArrayList<java.lang.String>>(MethodBase.GetCurrentMethod());
	}

	public virtual string getLicenseExceptionMessage()
	{
		return base.CallMethod<string>(MethodBase.GetCurrentMethod());
	}

	public virtual string getLicenseExceptionMessage(string product)
	{
		return base.CallMethod<string>(MethodBase.GetCurrentMethod(), product);
	}

	public virtual void ignoreRefresh(bool b)
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod(), b);
	}

	/// <summary>
	/// Returns the Java boolean; the checkLicense overloads below take the same arguments but
	/// return nothing.
	/// </summary>
	public virtual bool isLicensed(string product)
	{
		return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), product);
	}

	public virtual bool isLicensed(string product, string env)
	{
		return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), product, env);
	}

	public virtual bool isLicensed(string product, string env, java.lang.Class classDeniedInternalUsage)
	{
		return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), product, env, classDeniedInternalUsage);
	}

	public virtual void checkLicense(string product)
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod(), product);
	}

	public virtual void checkLicense(string product, string env)
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod(), product, env);
	}

	public virtual void checkLicense(string product, string env, java.lang.Class classDeniedInternalUsage)
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod(), product, env, classDeniedInternalUsage);
	}

	public virtual void removeLicenses()
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod());
	}

	public virtual void removeLicensesAndIgnoreRefresh()
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod());
	}

	public virtual void setGlobalLicenseEnvironment(string globalLicenseEnvironment)
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod(), globalLicenseEnvironment);
	}

	/// <summary>
	/// Passes the string to the Java setLicense method by explicit signature; setLicenseFile does
	/// the same with a path.
	/// </summary>
	public virtual void setLicense(string s)
	{
		base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setLicense", "(Ljava/lang/String;)V", s);
	}

	public virtual void setLicenseFile(string licensePath)
	{
		base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setLicenseFile", "(Ljava/lang/String;)V", licensePath);
	}

	public virtual void setSoftwareInformation(string vendor, string product)
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod(), vendor, product);
	}

	public virtual bool trySettingSoftwareInformation(string vendor, string product)
	{
		return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), vendor, product);
	}

	public virtual bool isSoftwareInformationSet()
	{
		return base.CallMethod<bool>(MethodBase.GetCurrentMethod());
	}

	public virtual void addTestLicenses(bool b)
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod(), b);
	}

	/// <summary>
	/// Receives the Java result as a plain object and wraps its raw reference in a JniList of
	/// strings.
	/// </summary>
	public virtual List<string> getCallStackList()
	{
		return new JniList<string>(base.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
	}

	/// <summary>
	/// Wraps the raw Java reference of the result in a JniSet of strings, in the same way
	/// getCallStackList uses JniList.
	/// </summary>
	public virtual Set<string> getImplicatedLicenses()
	{
		return new JniSet<string>(base.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
	}
}
