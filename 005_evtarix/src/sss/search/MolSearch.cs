/*
 * Wraps a molecule search object reached through JNI and keeps no fields of its own, so the query,
 * target, options, standardizer, comparators and preset atom matches all live in the wrapped
 * object. Each member hands the running method's reflection data and its arguments to a helper
 * inherited from Search, which carries the call across. The setters load that object, and the find
 * and get methods read results back from it.
 */
using evtarix.search;
using evtarix.standardizer;
using System;
using System.Reflection;
using java.JNI;
using java.lang;
using evtarix.struc;
#pragma warning disable CS0067,CS0108,CS0109,CS0219,CS0649,CS0693,CS0824,
using File = java.io.File;
using Object = java.lang.Object;
namespace evtarix.sss.search
{
	/// <summary>
	/// Searches for Molecule queries in molecules.
	/// 
	/// If wanted all hits for the query in the molecule, call findAllHits() method.
	/// If wanted only the first hit call findFirstHit() method. Call findNextHit()
	/// method to get all the hits one by one.
	/// </summary>
	public class MolSearch : Search
	{
		public MolSearch() : base(MethodBase.GetCurrentMethod()) { }

		/// <summary>
		/// Wraps an object reference that already exists instead of creating a new one.
		/// </summary>
		protected internal MolSearch(JNIObjRef javaObject) : base(javaObject) { }
		/// <summary>
		/// Lets subclasses pass their own constructor's MethodBase. StandardizedMolSearch's
		/// parameterless constructor goes through here with an empty argument list.
		/// </summary>
		protected internal MolSearch(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
		public virtual  void addComparator(MolComparator mc)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), mc);
		}

		/// <summary>
		/// Both addMatch overloads send the MethodBase of the overload that is running, so its
		/// parameter list tells the helper which variant is meant. This one takes two index arrays
		/// and a length.
		/// </summary>
		public virtual  void addMatch(int[] queryAtoms, int[] targetAtoms, int length)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), queryAtoms, targetAtoms, length);
		}

		public virtual  void addMatch(int queryAtomIndex, int targetAtomIndex)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), queryAtomIndex, targetAtomIndex);
		}

		/// <summary>
		/// This method is static, so it calls JavaNativeInterface directly rather than the instance
		/// helpers, which need a wrapped object.
		/// </summary>
		public static void checkFilter(string filteringExpression)
		{
			JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), filteringExpression);
		}

		public static void checkFilter(string filteringExpression, File config)
		{
			JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), filteringExpression, config);
		}

		public virtual void clearComparators()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		public virtual void clearMatch()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		public virtual SearchHit[] findAllHits()
		{
			return CallMethod<SearchHit[]>(MethodBase.GetCurrentMethod());
		}

		public virtual SearchHit findFirstHit()
		{
			return CallMethod<SearchHit>(MethodBase.GetCurrentMethod());
		}

		public virtual SearchHit findNextHit()
		{
			return CallMethod<SearchHit>(MethodBase.GetCurrentMethod());
		}

		public virtual Molecule getQuery()
		{
			return CallMethod<Molecule>(MethodBase.GetCurrentMethod());
		}

		public virtual Molecule getTarget()
		{
			return CallMethod<Molecule>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isLicensed()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Unlike the other members, this names the target method and its JNI descriptor directly.
		/// "()Z" means no arguments and a boolean result.
		/// </summary>
		public virtual bool isMatching()
		{
			return this.JNI.CallMethod<bool>(JavaClass, JavaObject, "isMatching", "()Z");
		}

		public virtual void removeComparator(MolComparator mc)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), mc);
		}

		protected virtual void setLicenseEnvironment(string env)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), env);
		}

		protected virtual void setOrigTargetMayBeMarkush(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		protected virtual void setParameters()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Overrides the Search version, so calls made through a Search reference land here.
		/// </summary>
		public override void setQuery(Molecule mol)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), mol);
		}

		public virtual void setQuery(Molecule mol, int[] exclude)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), mol, exclude);
		}

		public virtual void setQuery(string queryString)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), queryString);
		}

		public virtual void setSearchOptions(MolSearchOptions options)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), options);
		}

		public virtual void setStandardizer(Standardizer standardizer)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), standardizer);
		}

		public override void setTarget(Molecule mol)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), mol);
		}

		public virtual void setTarget(Molecule mol, int[] exclude)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), mol, exclude);
		}

		protected virtual void setTransformer(Transformer transformer)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), transformer);
		}

		public virtual void stop()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}
	}
}
