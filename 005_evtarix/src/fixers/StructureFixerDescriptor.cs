/*
 * Proxy for the Java descriptor object that AbstractStructureFixer.getDescriptor wraps. Its
 * getName calls the Java getName by an explicit no-argument, string-returning JNI signature.
 */
using java.JNI;
using java.lang;
using java.util;
using System.Reflection;

namespace evtarix.fixers;

public class StructureFixerDescriptor : java.lang.Object
{
	public StructureFixerDescriptor()
		: base(MethodBase.GetCurrentMethod())
	{
	}

	protected internal StructureFixerDescriptor(JNIObjRef javaObject)
		: base(javaObject)
	{
	}

	public virtual string getName()
	{
		return base.JNI.CallMethod<string>(base.JavaClass, base.JavaObject, "getName", "()Ljava/lang/String;");
	}
}
