/*
 * Wraps a Java options object that extends SearchOptions with stereo, Markush, hit-index and
 * first-atom matching settings, and forwards every member to the Java peer. It overrides clone,
 * clonecopy and clonecopyOptions with the same forwarding pattern. toList returns the options as a
 * Java list of Java strings.
 */
using System;
using System.Reflection;
using java.lang;
using java.util;

namespace evtarix.sss.search
{
	public class MolSearchOptions : SearchOptions
	{
		/// <summary>
		/// Builds a new Java peer from a searchType, whereas Search.getSearchOptions wraps an
		/// existing reference through the JNIObjRef constructor.
		/// </summary>
		public MolSearchOptions(int searchType) : base(MethodBase.GetCurrentMethod(), new object[]
		{
			searchType
		})
		{
		}

		protected internal MolSearchOptions(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Overrides rather than hides the SearchOptions member, so a call through a SearchOptions
		/// reference still reaches this forwarding method.
		/// </summary>
		public override object clone()
		{
			return base.CallMethod<object>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public override void clonecopy(SearchOptions other)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				other
			});
		}

		public override void clonecopyOptions(SearchOptions other)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				other
			});
		}

		public virtual int getHitIndexType()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual bool isDistinctFirstAtomMatching()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual bool isMarkushEnabled()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual bool isQueryAbsoluteStereo()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual bool isTargetAbsoluteStereo()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual void setDistinctFirstAtomMatching(bool b)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				b
			});
		}

		public virtual void setHitIndexType(int value)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				value
			});
		}

		public virtual void setMarkushEnabled(bool value)
		{
			// Unlike the other setters, this one names the Java method directly, with descriptor
			// (Z)V for a single boolean parameter.
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setMarkushEnabled", "(Z)V", new object[]
			{
				value
			});
		}

		public virtual void setQueryAbsoluteStereo(bool value)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				value
			});
		}

		public virtual void setTargetAbsoluteStereo(bool value)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				value
			});
		}

		public virtual ArrayList<java.lang.String> toList()
		{
			// The elements are java.lang.String wrappers, not System.String values.
			return base.CallMethod<ArrayList<java.lang.String>>(MethodBase.GetCurrentMethod(), new object[0]);
		}
	}
}
