/*
 * Proxy for a Java remote license client. The public constructors create the Java object from a
 * server string, or from a license key and a server string. The calls check the connection, with
 * or without a key, and fetch available licenses for a key.
 */
using java.JNI;
using System.Reflection;

namespace evtarix.license;

public class RemoteLicenseClient : java.lang.Object
{
	protected internal RemoteLicenseClient()
	{
	}

	protected internal RemoteLicenseClient(JNIObjRef javaObject)
		: base(javaObject)
	{
	}

	protected RemoteLicenseClient(MethodBase methodBase, params object[] param)
	{
	}

	/// <summary>
	/// Builds the Java instance from this constructor's reflected MethodBase, with the server as
	/// the only argument.
	/// </summary>
	public RemoteLicenseClient(string server)
		: base(MethodBase.GetCurrentMethod(), server)
	{
	}

	public RemoteLicenseClient(string licenseKey, string server)
		: base(MethodBase.GetCurrentMethod(), licenseKey, server)
	{
	}

	public virtual void checkConnection()
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod());
	}

	public virtual void checkConnection(string licenseKey)
	{
		base.CallVoidMethod(MethodBase.GetCurrentMethod(), licenseKey);
	}

	/// <summary>
	/// Protected, so it can be reached only from subclasses.
	/// </summary>
	protected virtual string getAvailableLicenses(string licenseKey)
	{
		return base.CallMethod<string>(MethodBase.GetCurrentMethod(), licenseKey);
	}
}
