/*
 * Static helpers that call Java factory methods through reflection on their own MethodBase and
 * wrap the returned references as Swing frame or panel proxies.
 */
using java.JNI;
using System;
using System.Reflection;

namespace evtarix.license.gui;

public class LicenseManagerGUI : java.lang.Object
{
	public LicenseManagerGUI()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal LicenseManagerGUI(JNIObjRef javaObject)
		: base(javaObject)
	{
	}

	public static javax.swing.JFrame createFrame()
	{
		// Delegates to the one-argument overload, passing null as the argument.
		return createFrame(null);
	}

	public static javax.swing.JFrame createFrame(string arg)
	{
		// Takes the returned Java object's raw reference and wraps it in a new JFrame proxy.
		return new javax.swing.JFrame(JavaNativeInterface.CallStaticMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), arg).JavaObject);
	}

	public static javax.swing.JPanel createLicenseManagerPanel()
	{
		return new javax.swing.JPanel(JavaNativeInterface.CallStaticMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
	}
}
