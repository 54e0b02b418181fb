/*
 * Base class for .NET proxies of Java structure-fixer objects: each call is forwarded through JNI
 * to the wrapped Java instance, and the result is converted back into a .NET value or proxy. The
 * constructors only pass their arguments on to java.lang.Object. That base binds the proxy either
 * to an existing Java reference or to a Java instance it builds from a method, type or class name
 * and a signature. Subclasses inherit the four calls unchanged unless they override them.
 */
using evtarix.checkers.result;
using java.JNI;
using java.lang;
using java.util;
using System;
using System.Reflection;

namespace evtarix.fixers;

public abstract class AbstractStructureFixer : java.lang.Object, StructureFixer
{
	protected AbstractStructureFixer()
	{
	}

	protected AbstractStructureFixer(JNIObjRef javaObject)
		: base(javaObject)
	{
	}

	protected AbstractStructureFixer(MethodBase methodBase, params object[] param)
		: base(methodBase, param)
	{
	}

	protected AbstractStructureFixer(MethodBase methodBase, System.IntPtr javaObject)
		: base(methodBase, javaObject)
	{
	}

	protected AbstractStructureFixer(MethodBase methodBase, Type interfaceType, JNIObjRef javaObject)
		: base(methodBase, interfaceType, javaObject)
	{
	}

	protected AbstractStructureFixer(Type dotnetType, JNIObjRef javaObject)
		: base(dotnetType, javaObject)
	{
	}

	protected AbstractStructureFixer(Type dotnetType, string signature, params object[] param)
		: base(dotnetType, signature, param)
	{
	}

	protected AbstractStructureFixer(string javaClassName, JNIObjRef javaObject)
		: base(javaClassName, javaObject)
	{
	}

	protected AbstractStructureFixer(string javaClassName, string signature, params object[] param)
		: base(javaClassName, signature, param)
	{
	}

	/// <summary>
	/// Looks up the Java fix method by name and an explicit JNI signature, passes the checker
	/// result and returns the Java boolean. The signature string must match the Java method
	/// exactly, or the method lookup fails.
	/// </summary>
	public virtual bool fix(StructureCheckerResult scr)
	{
		string methodSignature = "(Levtarix/checkers/result/StructureCheckerResult;)Z";
		return base.JNI.CallMethod<bool>(base.JavaClass, base.JavaObject, "fix", methodSignature, scr);
	}

	/// <summary>
	/// Resolves the method id by hand and passes an empty parameter array, because the Java method
	/// takes no arguments. The returned Java reference is then wrapped in a new
	/// StructureFixerDescriptor proxy.
	/// </summary>
	public virtual StructureFixerDescriptor getDescriptor()
	{
		string methodName = "getDescriptor";
		string methodSignature = "()Levtarix/fixers/StructureFixerDescriptor;";
		JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, methodSignature);
		JNIObjRef[] parameters = new JNIObjRef[0];
		return new StructureFixerDescriptor(base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, base.JNI.ParseParameters(methodSignature, ref parameters)));
	}

	/// <summary>
	/// Identifies the Java method from this wrapper's own reflected MethodBase, so renaming the
	/// wrapper changes which call is made.
	/// </summary>
	public virtual string getName()
	{
		return base.CallMethod<string>(MethodBase.GetCurrentMethod());
	}

	public virtual string getDescription()
	{
		return base.CallMethod<string>(MethodBase.GetCurrentMethod());
	}
}
