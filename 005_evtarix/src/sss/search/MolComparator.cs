/*
 * Wraps a Java comparator that takes a query and a target molecule, their read-only search data
 * and a set of search options, and answers atom, bond and hit comparisons. The wrapper keeps no
 * fields. The setters store values on the Java peer, and the compare and getOrig methods read from
 * that same peer, so what they return depends on what was last set there.
 */
using System;
using System.Reflection;
using java.lang;

namespace evtarix.sss.search
{
	public class MolComparator : java.lang.Object
	{
		/// <summary>
		/// Constructs a new Java comparator through the base, passing only this constructor's
		/// MethodBase because it takes no arguments.
		/// </summary>
		public MolComparator() : base(MethodBase.GetCurrentMethod())
		{
		}

		protected internal MolComparator(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Passes two int indices and returns the peer's boolean result; nothing in this wrapper
		/// checks their range.
		/// </summary>
		public virtual bool compareAtoms(int a1, int a2)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[]
			{
				a1,
				a2
			});
		}

		public virtual bool compareBonds(int b1, int b2)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[]
			{
				b1,
				b2
			});
		}

		/// <summary>
		/// The hit array and its length travel as separate arguments, so the length given can
		/// differ from internalHit.Length; this wrapper does not reconcile them.
		/// </summary>
		public virtual bool compareHit(int[] internalHit, int internalHitLength)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), new object[]
			{
				internalHit,
				internalHitLength
			});
		}

		/// <summary>
		/// Each getOrig method takes one int and returns one int from the peer; the Atom1, Atom2
		/// and Bond variants take a parameter named bi, while the Neighbour variants take one named
		/// a.
		/// </summary>
		public virtual int getOrigQueryAtom(int a1)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				a1
			});
		}

		public virtual int getOrigQueryAtom1(int bi)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				bi
			});
		}

		public virtual int getOrigQueryAtom2(int bi)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				bi
			});
		}

		public virtual int getOrigQueryBond(int bi)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				bi
			});
		}

		public virtual int getOrigQueryNeighbour(int a)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				a
			});
		}

		public virtual int getOrigTargetAtom(int a1)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				a1
			});
		}

		public virtual int getOrigTargetAtom1(int bi)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				bi
			});
		}

		public virtual int getOrigTargetAtom2(int bi)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				bi
			});
		}

		public virtual int getOrigTargetBond(int bi)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				bi
			});
		}

		public virtual int getOrigTargetNeighbour(int a)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[]
			{
				a
			});
		}

		/// <summary>
		/// Returns an int rather than a bool despite the is-prefix, so callers must compare the
		/// value instead of testing it directly.
		/// </summary>
		public virtual int isUsefulForQuery()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual int isUsefulForTarget()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), new object[0]);
		}

		public virtual void setQuery(evtarix.struc.Molecule q)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				q
			});
		}

		public virtual void setQuerySearchData(evtarix.sss.search.model.ReadOnlySearchData querySearchData)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				querySearchData
			});
		}

		public virtual void setSearchOptions(MolSearchOptions searchOptions)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				searchOptions
			});
		}

		public virtual void setTarget(evtarix.struc.Molecule t)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				t
			});
		}

		public virtual void setTargetSearchData(evtarix.sss.search.model.ReadOnlySearchData targetSearchData)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), new object[]
			{
				targetSearchData
			});
		}
	}
}
