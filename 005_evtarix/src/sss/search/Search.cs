/*
 * Wraps a Java search object. A query molecule, a target molecule and a set of options are pushed
 * to the Java peer through setters, and getMatchCount and getSearchOptions read values back. Each
 * method names its Java method and JNI descriptor explicitly.
 */
using System;
using System.Reflection;
using java.lang;

namespace evtarix.sss.search
{
	public class Search : java.lang.Object
	{
		public Search() : base(MethodBase.GetCurrentMethod())
		{
		}

		protected internal Search(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		protected internal Search(MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		public virtual int getMatchCount()
		{
			return base.JNI.CallMethod<int>(base.JavaClass, base.JavaObject, "getMatchCount", "()I", new object[0]);
		}

		public virtual MolSearchOptions getSearchOptions()
		{
			string methodName = "getSearchOptions";
			string methodSignature = "()Levtarix/sss/search/MolSearchOptions;";
			java.JNI.JNIMethodIdRef methodId = base.JNIEnv.GetMethodId(base.JavaClass, methodName, methodSignature);
			java.JNI.JNIObjRef result = base.JNIEnv.CallObjectMethod(base.JavaObject, methodId, new java.JNI.JValue[0]);
			// A missing or zero-pointer result becomes null; otherwise the reference is wrapped as
			// MolSearchOptions, even though setSearchOptions accepts any SearchOptions.
			if (result == null || result.getUnsafe() == System.IntPtr.Zero)
			{
				return null;
			}
			return new MolSearchOptions(result);
		}

		public virtual void setQuery(evtarix.struc.Molecule mol)
		{
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setQuery", "(Levtarix/struc/Molecule;)V", new object[]
			{
				mol
			});
		}

		public virtual void setSearchOptions(SearchOptions options)
		{
			// The descriptor names the SearchOptions base class, so a JChemSearchOptions or
			// MolSearchOptions instance can be passed here.
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setSearchOptions", "(Levtarix/sss/search/SearchOptions;)V", new object[]
			{
				options
			});
		}

		public virtual void setTarget(evtarix.struc.Molecule mol)
		{
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setTarget", "(Levtarix/struc/Molecule;)V", new object[]
			{
				mol
			});
		}
	}
}
