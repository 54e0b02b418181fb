/*
 * Wraps a Java multicenter S-group whose central atom is read, set, added or recalculated through
 * bridge calls. Each member forwards its own MethodBase and arguments, and the class keeps no
 * state of its own.
 */
namespace evtarix.struc.sgroup
{
	[System.CLSCompliant(false)]
	public class MulticenterSgroup : Sgroup, java.io.Serializable
	{
		/// <summary>
		/// Protected and empty: it implicitly calls Sgroup's parameterless constructor and passes
		/// no MethodBase or molecule.
		/// </summary>
		protected MulticenterSgroup()
		{
		}
		
		protected internal MulticenterSgroup(java.JNI.JNIObjRef javaObject) : base(javaObject) {}
		protected MulticenterSgroup(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {}
		public MulticenterSgroup(evtarix.struc.Molecule parent) : base(System.Reflection.MethodBase.GetCurrentMethod(), parent) {}
		/// <summary>
		/// Protected copy-style constructors. Only derived classes or cloning code in this type can
		/// call them.
		/// </summary>
		protected MulticenterSgroup(evtarix.struc.sgroup.MulticenterSgroup sg, evtarix.struc.Molecule m, Sgroup psg) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg, m, psg) {}
		protected MulticenterSgroup(evtarix.struc.sgroup.MulticenterSgroup sg, evtarix.struc.Molecule m, Sgroup psg, int[] atomIndexMap) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg, m, psg, atomIndexMap) {}
		
		public virtual void addCentralAtom()
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		protected override Sgroup cloneSgroup(evtarix.struc.Molecule m, Sgroup psg, int[] atomIndexMap)
		{
			return (this as java.JNI.IJavaObject).CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), m, psg, atomIndexMap);
		}
		
		/// <summary>
		/// Returns the atom as a MolAtom wrapper, typed by the generic argument.
		/// </summary>
		public virtual evtarix.struc.MolAtom getCentralAtom()
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.MolAtom>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public override bool hasBrackets()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual bool hasNonCoordinateBond()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Unlike getCentralAtom, this returns a DPoint3 rather than an atom.
		/// </summary>
		public virtual evtarix.struc.DPoint3 recalcCentralAtom()
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.DPoint3>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Forwards both atoms and the opts flags together in one call.
		/// </summary>
		public override void replaceAtom(evtarix.struc.MolAtom oldAtom, evtarix.struc.MolAtom newAtom, int opts)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), oldAtom, newAtom, opts);
		}
		
		/// <summary>
		/// Write side of getCentralAtom.
		/// </summary>
		public virtual void setCentralAtom(evtarix.struc.MolAtom atom)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), atom);
		}
	}
}
