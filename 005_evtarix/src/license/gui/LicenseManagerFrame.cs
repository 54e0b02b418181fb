/*
 * Swing frame proxy that reports the plain javax/swing/JFrame class name for Java lookups, and
 * passes dispose straight through to the base class.
 */
using java.JNI;
using java.lang;

namespace evtarix.license.gui;

public class LicenseManagerFrame : javax.swing.JFrame
{
	public LicenseManagerFrame()
	{
	}

	protected internal LicenseManagerFrame(JNIObjRef javaObject)
		: base(javaObject)
	{
	}

	public override string GetJavaClassName()
	{
		return "javax/swing/JFrame";
	}

	public override void dispose()
	{
		base.dispose();
	}
}
