/*
 * Wraps a Java object that holds a query molecule, a target, a scaffold, ligands, ligand ids and a
 * group hit, and exposes them through calls into Java. Each instance method forwards its arguments
 * to the Java peer and returns what the peer yields. The wrapper keeps no fields, so all state
 * lives on the Java object.
 */
using System;
using System.Reflection;
using java.lang;

namespace evtarix.sss.search
{
	public class Decomposition : java.lang.Object
	{
		protected Decomposition()
		{
		}

		/// <summary>
		/// Attaches the wrapper to an existing Java reference without creating a new Java object,
		/// as happens when a Java call returns a decomposition.
		/// </summary>
		protected internal Decomposition(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		protected Decomposition(evtarix.struc.Molecule query, evtarix.struc.Molecule target, int[][] groupHit, evtarix.struc.Molecule[] ligands, evtarix.struc.Molecule scaffold)
		{
		}

		public virtual void color()
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[0]);
		}

		/// <summary>
		/// The static overloads use CallStaticVoidMethod because they have no instance to call on,
		/// so they take the molecule as an argument; the instance overloads call the peer object.
		/// </summary>
		public static void color(evtarix.struc.Molecule mol)
		{
			java.JNI.JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				mol
			});
		}

		public static void color(evtarix.struc.Molecule mol, string colorTag)
		{
			java.JNI.JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				mol,
				colorTag
			});
		}

		public virtual void color(string colorTag)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				colorTag
			});
		}

		public override bool equals(java.lang.Object o)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[]
			{
				o
			});
		}

		/// <summary>
		/// Returns a jagged array as produced by the Java call, so the inner rows may differ in
		/// length.
		/// </summary>
		public virtual int[][] getGroupHit()
		{
			return base.CallMethod<int[][]>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual int[] getLigandIds()
		{
			return base.CallMethod<int[]>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual evtarix.struc.Molecule[] getLigands()
		{
			return base.CallMethod<evtarix.struc.Molecule[]>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual evtarix.struc.Molecule getQuery()
		{
			return base.CallMethod<evtarix.struc.Molecule>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual evtarix.struc.Molecule getScaffold()
		{
			return base.CallMethod<evtarix.struc.Molecule>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual evtarix.struc.Molecule getTarget()
		{
			return base.CallMethod<evtarix.struc.Molecule>(MethodBase.GetCurrentMethod(), new object[0]);
		}
	}
}
