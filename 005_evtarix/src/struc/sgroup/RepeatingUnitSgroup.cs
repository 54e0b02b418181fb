/*
 * Wraps a Java repeating-unit (polymer) S-group and forwards every member through the JNI bridge.
 * Its members cover head and tail crossing bonds, bond correspondence, star atoms and a flipped
 * flag. The getters and setters for head and tail bonds pass arrays wrapped as single arguments.
 * Three static checks validate a graph or a string without an instance.
 */
namespace evtarix.struc.sgroup
{
	[System.CLSCompliant(false)]
	public class RepeatingUnitSgroup : Sgroup
	{
		/// <summary>
		/// Takes an int type. The overload below adds a connectivity string, and each sends its own
		/// MethodBase.
		/// </summary>
		public RepeatingUnitSgroup(evtarix.struc.Molecule parent, int type) : base(System.Reflection.MethodBase.GetCurrentMethod(), parent, type) {}
		public RepeatingUnitSgroup(evtarix.struc.Molecule parent, string connectivity, int type) : base(System.Reflection.MethodBase.GetCurrentMethod(), parent, connectivity, type) {}
		/// <summary>
		/// Protected copy-style constructors, with and without atomIndexMap.
		/// </summary>
		protected RepeatingUnitSgroup(RepeatingUnitSgroup sg, evtarix.struc.Molecule m, Sgroup psg) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg, m, psg) {}
		protected RepeatingUnitSgroup(RepeatingUnitSgroup sg, evtarix.struc.Molecule m, Sgroup psg, int[] atomIndexMap) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg, m, psg, atomIndexMap) {}
		
		protected internal RepeatingUnitSgroup(java.JNI.JNIObjRef javaObject) : base(javaObject) {}
		protected RepeatingUnitSgroup(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {}
		
		/// <summary>
		/// Both java.util.List wrappers are passed as two separate arguments.
		/// </summary>
		public virtual void addCrossingBonds(java.util.List<evtarix.struc.MolBond> crsList, java.util.List<evtarix.struc.MolBond> list)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), crsList, list);
		}
		
		/// <summary>
		/// addStarAtoms and removeStarAtoms take no arguments. isStarAtom tests a single atom.
		/// </summary>
		public virtual void addStarAtoms()
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		protected override Sgroup cloneSgroup(evtarix.struc.Molecule m, Sgroup psg, int[] atomIndexMap)
		{
			return (this as java.JNI.IJavaObject).CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), m, psg, atomIndexMap);
		}
		
		/// <summary>
		/// The bool result comes straight from the Java call.
		/// </summary>
		public virtual bool containsLadderTypePolymer()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// The cast to object is needed because MolBond[] converts implicitly to object[]. Without
		/// it, a two-bond array would become the params array itself, and the bridge would see two
		/// arguments instead of one array.
		/// </summary>
		public virtual bool equalsHead(evtarix.struc.MolBond[] bonds)
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), (object)bonds);
		}
		
		/// <summary>
		/// Same object cast as equalsHead, for the same reason.
		/// </summary>
		public virtual bool equalsTail(evtarix.struc.MolBond[] bonds)
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), (object)bonds);
		}
		
		/// <summary>
		/// Overrides the base member and returns the crossing bonds as a MolBond[].
		/// </summary>
		public override evtarix.struc.MolBond[] findCrossingBonds()
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.MolBond[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual evtarix.struc.MolBond[] getBondConnectionInfo()
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.MolBond[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual evtarix.struc.MolBond[] getBondCorrespondence()
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.MolBond[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Head crossing bonds. getTailCrossingBonds is the tail counterpart, and both have setters
		/// below.
		/// </summary>
		public virtual evtarix.struc.MolBond[] getHeadCrossingBonds()
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.MolBond[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Takes one crossing bond and returns another MolBond.
		/// </summary>
		public virtual evtarix.struc.MolBond getOtherCrossingBond(evtarix.struc.MolBond b)
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.MolBond>(System.Reflection.MethodBase.GetCurrentMethod(), b);
		}
		
		public override string getSuperscript()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual evtarix.struc.MolBond[] getTailCrossingBonds()
		{
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.MolBond[]>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Static checks go through CallStaticMethod and need no instance. This one and
		/// isAcceptableRSRUGraph each take a graph.
		/// </summary>
		public static bool isAcceptablePolymerGraph(evtarix.struc.MoleculeGraph molGraph)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), molGraph);
		}
		
		public static bool isAcceptableRSRUGraph(evtarix.struc.MoleculeGraph molGraph)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), molGraph);
		}
		
		/// <summary>
		/// Validates a string, not a graph.
		/// </summary>
		public static bool isAcceptableSru(string s)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), s);
		}
		
		public virtual bool isCrossingBond(evtarix.struc.MolBond b)
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), b);
		}
		
		public virtual bool isFlipped()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual bool isStarAtom(evtarix.struc.MolAtom atom)
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), atom);
		}
		
		/// <summary>
		/// Both bonds are forwarded in order as b1 then b2.
		/// </summary>
		public virtual void mergeBrackets(evtarix.struc.MolBond b1, evtarix.struc.MolBond b2)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), b1, b2);
		}
		
		public virtual void removeStarAtoms()
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Cast to object, so the array arrives as one argument, as in equalsHead.
		/// </summary>
		public virtual void setBondCorrespondence(evtarix.struc.MolBond[] b)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), (object)b);
		}
		
		public virtual void setFlipped(bool flipped)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), flipped);
		}
		
		/// <summary>
		/// Head and tail setters both wrap their array as a single object argument.
		/// </summary>
		public virtual void setHeadCrossingBonds(evtarix.struc.MolBond[] b)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), (object)b);
		}
		
		public virtual void setTailCrossingBonds(evtarix.struc.MolBond[] tailCrossingBonds)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), (object)tailCrossingBonds);
		}
		
		/// <summary>
		/// No arguments. isFlipped and setFlipped handle the flipped state separately.
		/// </summary>
		public virtual void swapHeadTail()
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
	}
}
