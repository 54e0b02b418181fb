/*
 * Wraps a Java multiple S-group that tracks repeating-unit atoms, a multiplier and an expanded or
 * contracted state. It forwards every member to the Java object through the JNI bridge. Several
 * Sgroup members are overridden, so calls made through a base reference reach the Java object too.
 * The static isAcceptableGraph check runs through a static bridge call with no instance.
 */
namespace evtarix.struc.sgroup
{
	[System.CLSCompliant(false)]
	public class MultipleSgroup : Sgroup
	{
		/// <summary>
		/// The expanded flag is forwarded with the parent molecule to the base, alongside this
		/// constructor's MethodBase.
		/// </summary>
		public MultipleSgroup(evtarix.struc.Molecule parent, bool expanded) : base(System.Reflection.MethodBase.GetCurrentMethod(), parent, expanded) {}
		/// <summary>
		/// Protected copy-style constructor. Unlike the other wrappers, there is no overload
		/// without atomIndexMap.
		/// </summary>
		protected MultipleSgroup(MultipleSgroup sg, evtarix.struc.Molecule m, Sgroup psg, int[] atomIndexMap) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg, m, psg, atomIndexMap) {}
		
		protected internal MultipleSgroup(java.JNI.JNIObjRef javaObject) : base(javaObject) {}
		protected MultipleSgroup(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {}
		
		/// <summary>
		/// Overrides Sgroup.add, so adding through a base reference also reaches this bridge call.
		/// </summary>
		public override void add(evtarix.struc.MolAtom a)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}
		
		/// <summary>
		/// Separate from add. It forwards to a different Java member, identified by this method's
		/// own MethodBase.
		/// </summary>
		public virtual void addRepeatingUnitAtom(evtarix.struc.MolAtom a)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}
		
		protected override Sgroup cloneSgroup(evtarix.struc.Molecule m, Sgroup psg, int[] atomIndexMap)
		{
			return (this as java.JNI.IJavaObject).CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), m, psg, atomIndexMap);
		}
		
		/// <summary>
		/// contract and expand return bool results from Java. isContracted and isExpanded read the
		/// state separately.
		/// </summary>
		public virtual bool contract(int opts)
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), opts);
		}
		
		public virtual bool expand(int opts)
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), opts);
		}
		
		public virtual int getMultiplier()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Index passed through with no range check. It pairs with getRepeatingUnitAtomCount, and
		/// getRepeatingUnitAtoms returns the whole array in one call.
		/// </summary>
		public virtual evtarix.struc.MolAtom getRepeatingUnitAtom(int i)
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.MolAtom>(System.Reflection.MethodBase.GetCurrentMethod(), i);
		}
		
		public virtual int getRepeatingUnitAtomCount()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual evtarix.struc.MolAtom[] getRepeatingUnitAtoms()
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.MolAtom[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public override string getSubscript()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Static, so it uses CallStaticMethod and needs no Java instance, only the graph argument.
		/// </summary>
		public static bool isAcceptableGraph(evtarix.struc.MoleculeGraph molGraph)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), molGraph);
		}
		
		public override bool isBracketVisible()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual bool isContracted()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual bool isExpanded()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual bool isRepeatingUnitAtom(evtarix.struc.MolAtom a)
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}
		
		/// <summary>
		/// The result is typed as Sgroup, not MultipleSgroup.
		/// </summary>
		public virtual Sgroup newInstance()
		{
			return (this as java.JNI.IJavaObject).CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Protected override taking the atom and an opts flag.
		/// </summary>
		protected override void removeAtom(evtarix.struc.MolAtom a, int opts)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), a, opts);
		}
		
		public virtual void removeRepeatingUnitAtom(evtarix.struc.MolAtom a)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}
		
		public override void replaceAtom(evtarix.struc.MolAtom olda, evtarix.struc.MolAtom newa, int opts)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), olda, newa, opts);
		}
		
		public override void setAtom(int i, evtarix.struc.MolAtom a)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), i, a);
		}
		
		public virtual void setMultiplier(int m)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}
		
		/// <summary>
		/// The bool decides between marking and unmarking in a single call. addRepeatingUnitAtom
		/// and removeRepeatingUnitAtom are separate bridge calls.
		/// </summary>
		public virtual void setRepeatingUnitAtom(evtarix.struc.MolAtom a, bool set)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), a, set);
		}
		
		/// <summary>
		/// Overrides the base setter. getSubscript above is the matching read.
		/// </summary>
		public override void setSubscript(string s)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), s);
		}
		
		/// <summary>
		/// This is not .NET's ToString. C# names are case-sensitive, so a ToString() call does not
		/// bind to this method.
		/// </summary>
		public override string toString(int opts)
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), opts);
		}
	}
}
