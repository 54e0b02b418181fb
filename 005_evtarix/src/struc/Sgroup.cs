using System;

namespace evtarix.struc
{
	/// <summary>
	/// Represents a super group in a molecule.
	/// <p>
	/// Sgroups often fall into one of the CTab-spec defined typed categories: mer, monomer,
	/// crossLink, etc. but may even be a user-defined group.
	/// <p>
	/// An Sgroup traditionally has a list of atoms and related bonds. The relevant bonds connect
	/// the Sgroup to the outside of the Sgroup, therefore - all of which must be connected to an
	/// atom in the Sgroup atom list. This is called the hierarchical atom list.
	/// <p>
	/// The atom list has two aspects: which atoms belong to the Sgroup common aspect of different
	/// Sgroup derivatives.
	/// <p>
	/// The Sgroups have some extra external connectivity defined in the CTab, described by the
	/// so-called bonding pattern. A bonding pattern, as text, is the CTab-encoded SCN field.
	/// The bonding pattern defines the external connectivity across the Sgroup border. Initially
	/// the only explicit information used for this was the set of bonds crossing the Sgroup border
	/// - so if there was a good way to interpret this topology - the Sgroup could have a correct
	/// CTab form. Of course the user could always decide that the imported form is unacceptable
	/// for any reason.
	/// </summary>
	[CLSCompliant(false)]
	public class Sgroup : java.lang.Object, java.io.Serializable, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// The ST_ codes run from 0 to 16, which is 17 values, one more than this count; it does
		/// not bound the type codes and should not be used to size arrays indexed by them.
		/// </summary>
		public const int SGROUP_TYPE_COUNT = 16;

		/// <summary>
		/// Charge on group, atoms are of zero charge. </summary>
		public const int CHARGE_ON_GROUP = 2;

		/// <summary>
		/// Charge on atoms. </summary>
		public const int CHARGE_ON_ATOMS = 1;

		/// <summary>
		/// Flag for <code>toString()</code> method: receive the atom list as atom symbols. </summary>
		public const int PR_ATSYMS = 1;

		/// <summary>
		/// Order type for <code>sort()</code> method: child sgroups
		/// occur strictly before their parent.
		/// </summary>
		public const int SORT_CHILD_PARENT = 2;

		/// <summary>
		/// Order type for <code>sort()</code> method: child sgroups
		/// occur strictly after their parent.
		/// </summary>
		public const int SORT_PARENT_CHILD = 1;

		/// <summary>
		/// XState: two dummy atoms at both ends of the bracket. </summary>
		public const int XSTATE_XC = 3;

		/// <summary>
		/// XState: only one dummy atom at the right end of the bracket. </summary>
		public const int XSTATE_C = 2;

		/// <summary>
		/// XState: only one dummy atom at the left end of the bracket. </summary>
		public const int XSTATE_X = 1;

		/// <summary>
		/// XState: no dummy atoms at all. </summary>
		public const int XSTATE_NONE = 0;

		/// <summary>
		/// Fixed head-to-tail (position)bonding pattern for crossing bonds. </summary>
		public const int SCN_HEAD_TO_TAIL = 2;

		/// <summary>
		/// Fixed head-to-head (position)bonding pattern for crossing bonds. </summary>
		public const int SCN_HEAD_TO_HEAD = 1;

		/// <summary>
		/// Unknown orientation, no bonding pattern for sgroup type copolymer random. </summary>
		public const int SCN_EITHER_UNKNOWN = 0;

		/// <summary>
		/// Random subtype for sgroup type copolymer. </summary>
		public const int SST_RANDOM = 2;

		/// <summary>
		/// Alternating pattern for sgroup type copolymer random,
		/// preferred head-to-tail for sgroup type mer. </summary>
		public const int SST_ALTERNATING = 1;

		/// <summary>
		/// Type of the non-standard aminoacid sgroups.
		/// </summary>
		public const int ST_AMINOACID = 16;

		/// <summary>
		/// Subtype of copolymer SRU sgroup type, representing a block-copolymer. 
		/// </summary>
		/// <seealso cref= #ST_COPOLYMER </seealso>
		public const int SST_BLOCK = 3;

		/// <summary>
		/// Sgroup type for multicenter sgroups, whose atom tables
		/// determine the center fragment of the multicenter. 
		/// </summary>
		public const int ST_MULTICENTER = 14;

		/// <summary>
		/// Superatom sgroup type (represents a unit of atoms that is to be considered as one atom). 
		/// </summary>
		public const int ST_SUPERATOM = 0;

		/// <summary>
		/// Repeating multiple sgroup type (represents a unit of atoms to be repeated) 
		/// </summary>
		public const int ST_MULTIPLE = 1;

		/// <summary>
		/// Repeating Sructural Unit (SRU) </summary>
		public const int ST_SRU = 2;

		/// <summary>
		/// Sgroup type representing a Graft polymer Sgroup. 
		/// </summary>
		public const int ST_GRAFT = 15;

		/// <summary>
		/// Sgroup type representing a non-specific Segment. 
		/// </summary>
		public const int ST_MER = 4;

		/// <summary>
		/// Sgroup type representing a copolymer Sgroup. 
		/// </summary>
		public const int ST_COPOLYMER = 5;

		/// <summary>
		/// Sgroup type representing a Crosslink polymer Sgroup. 
		/// </summary>
		public const int ST_CROSSLINK = 6;

		/// <summary>
		/// Sgroup type representing a non-standard monomer Sgroup. 
		/// </summary>
		public const int ST_MONOMER = 3;

		/// <summary>
		/// Sgroup type representing an indifferent mixture 
		/// </summary>
		public const int ST_MIXTURE = 8;

		/// <summary>
		/// Sgroup type representing a percentile formulation. 
		/// </summary>
		public const int ST_FORMULATION = 9;

		/// <summary>
		/// Sgroup type that is used to store data. 
		/// </summary>
		public const int ST_DATA = 10;

		/// <summary>
		/// Sgroup type used to represent any substance matching a specific scheme. 
		/// </summary>
		public const int ST_ANY = 11;

		/// <summary>
		/// Sgroup type representing a repeat of a generic base structure.
		/// The item to be repeated is in parentheses 
		/// </summary>
		public const int ST_GENERIC = 12;

		/// <summary>
		/// Sgroup type representing a  full component structure.
		/// The item to be repeated is in parentheses and enclosed
		/// in square bracket with the multiplication factor at
		/// lower right. 
		/// </summary>
		public const int ST_COMPONENT = 13;

		/// <summary>
		/// Sgroup type representing a Modification polymer Sgroup. 
		/// </summary>
		public const int ST_MODIFICATION = 7;

		/// <summary>
		/// Flag for <code>removeAtom(...)</code> method: expand sgroup if an atom
		/// would be removed (from ring to chain). 
		/// </summary>
		protected internal const int RA_IN_EXPAND = 1;

		/// <summary>
		/// Flag for <code>removeAtom(...)</code> method: in a polymer sgroup be
		/// reluctant to remove. 
		/// </summary>
		protected internal const int RA_REMOVE_EXCEPT_RU = 2;

		/// <summary>
		/// Parameterless constructor for subclasses; it binds no Java object.
		/// </summary>
		protected Sgroup()
		{
		}

		/// <summary>
		/// Creates a wrapper from a given object reference. </summary>
		/// <param name="javaObject"> JNI object reference. </param>
		protected internal Sgroup(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Reflection-based constructor for subclasses: the calling method's signature selects the
		/// Java constructor and param is passed through in order.
		/// </summary>
		protected Sgroup(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		/// <summary>
		/// Constructor: creates an empty Sgroup. </summary>
		/// <param name="parent"> parent molecule </param>
		/// <param name="type"> type of the sgroup </param>
		/// <seealso cref= SgroupType </seealso>
		protected Sgroup(Molecule parent, SgroupType type) : base(System.Reflection.MethodBase.GetCurrentMethod(), parent, type)
		{
		}

		/// <param name="xstate"> xstate
		/// @since 5.12 </param>
		protected Sgroup(Molecule parent, SgroupType type, int xstate) : base(System.Reflection.MethodBase.GetCurrentMethod(), parent, type, xstate)
		{
		}

		/// <summary>
		/// Constructor: creates a Sgroup from an outer Sgroup where the new parent
		/// Sgroup is <code>psg</code>, and the parent molecule is given.
		/// </summary>
		/// <param name="sg"> source Sgroup to clone </param>
		/// <param name="m"> parent molecule </param>
		/// <param name="psg"> parent Sgroup
		/// @since 5.12 </param>
		protected Sgroup(Sgroup sg, Molecule m, Sgroup psg) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg, m, psg)
		{
		}

		/// <summary>
		/// As the cloning constructor above, with iatoms passed to the Java side in addition.
		/// </summary>
		protected Sgroup(Sgroup sg, Molecule m, Sgroup psg, int[] iatoms) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg, m, psg, iatoms)
		{
		}

		/// <summary>
		/// Deserialization constructor required by ISerializable; state is restored by the base
		/// class.
		/// </summary>
		protected Sgroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Adds an atom to this sgroup. </summary>
		/// <param name="a"> the atom to add. </param>
		/// <seealso cref= #removeAtom(MolAtom,int)
		/// @since 5.12 </seealso>
		public virtual void add(MolAtom a)
		{
			// Every member below forwards to the Java method of the same name and signature, found
			// from the current method by reflection; renaming a method or changing its parameter
			// list breaks the lookup.
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}

		/// <summary>
		/// Adds a bracket drawing object to this sgroup on the Java side.
		/// </summary>
		public virtual void addBracket(evtarix.struc.graphics.MBracket bracket)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), bracket);
		}

		/// <summary>
		/// Registers sg as a child in the sgroup hierarchy; the hierarchy order used by sort()
		/// depends on these links.
		/// </summary>
		public virtual void addChildSgroup(Sgroup sg)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sg);
		}

		/// <summary>
		/// Tells if the child sgroups are visible. </summary>
		/// <returns> true if the child sgroup brackets are visible, false otherwise. </returns>
		/// <seealso cref= #isBracketVisible() </seealso>
		/// <seealso cref= #isVisible() </seealso>
		public virtual bool areChildSgroupsVisible()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Protected hook forwarded to Java; it checks the crossing bonds against the atom list.
		/// </summary>
		protected virtual void checkBondConsistency()
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Forwarded to Java with the given atom; the bonds checked are those of that atom.
		/// </summary>
		protected virtual void checkBonds(MolAtom atom)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Checks the inter-object consistency of this sgroup.
		/// These objects are: MolAtom, MolBond, MBracket, Sgroup.
		/// </summary>
		/// <returns> true if contents consistent, false otherwise.
		/// @since 5.9 </returns>
		public virtual bool checkConsistencyInEmbeddings()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Forwarded to Java; parentSgroup is the parent the hierarchy is checked against.
		/// </summary>
		protected virtual bool checkSgroupGraphConsistency(Sgroup parentSgroup)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), parentSgroup);
		}

		/// <summary>
		/// Removes all the objects from this Sgroup. Prepares for recreation.
		/// @since 5.6
		/// </summary>
		public virtual void clearObjects()
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Public clone into molecule m under parent sgroup psg.
		/// </summary>
		public virtual Sgroup cloneSgroup(Molecule m, Sgroup psg)
		{
			return CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), m, psg);
		}

		/// <summary>
		/// Overload with atomIndexMap, passed unchanged to the Java clone.
		/// </summary>
		protected virtual Sgroup cloneSgroup(Molecule m, Sgroup psg, int[] atomIndexMap)
		{
			return CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), m, psg, atomIndexMap);
		}

		/// <summary>
		/// Creates a structure (Molecule) from the sgroup object and its contents.
		/// </summary>
		/// <returns> the formed molecule. </returns>
		public virtual SelectionMolecule cloneStructure()
		{
			return CallMethod<SelectionMolecule>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Tests if the given atom is a member of the hierarchical atom list of this
		/// sgroup. </summary>
		/// <param name="atom"> the given atom. </param>
		/// <returns> true if the atom is member of the atom list, false otherwise. </returns>
		/// <seealso cref= #getAtomArray() </seealso>
		/// <seealso cref= #hasAtom(MolAtom) </seealso>
		/// <seealso cref= #indexOf(MolAtom) </seealso>
		/// <seealso cref= #add(MolAtom) </seealso>
		/// <seealso cref= #setAtom(int,MolAtom) </seealso>
		/// <seealso cref= #isEmpty() </seealso>
		/// <seealso cref= #getAtomCount() </seealso>
		/// <seealso cref= #getAtom(int) </seealso>
		/// <seealso cref= #removeAtom(MolAtom) </seealso>
		public virtual bool contains(MolAtom atom)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Tests if the specified sgroup contains all atoms of this sgroup. </summary>
		/// <param name="sg"> query sgroup </param>
		/// <returns> true if every atoms of this sgroup is contained by the specified sgroup </returns>
		public virtual bool containsAllAtomsOf(Sgroup sg)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), sg);
		}

		/// <summary>
		/// opts is a Java flag value passed through unchanged.
		/// </summary>
		protected virtual bool contract(int opts)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), opts);
		}

		/// <summary>
		/// Counts the atoms of this sgroup and its descendants.
		/// <p/>
		/// It is rarely needed (only when massive atom additions are done) and
		/// quite expensive thing to call, since
		/// it traverses the whole tree always starting at the root.
		/// <p>
		/// Acts recursively on the subtree of sgroups.
		/// <p>
		/// @since 5.10
		/// </summary>
		public virtual int countAllAtoms()
		{
			// Walks the whole sgroup tree from the root on each call, so avoid it in loops.
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Converts the atom group to a molecule. </summary>
		/// <returns> the molecule constructed from the atom group. </returns>
		public virtual Molecule createMolecule()
		{
			return CallMethod<Molecule>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Creates a molecule and associates it with this sgroup. </summary>
		/// <param name="m"> parent molecule </param>
		/// <returns> the sgroup
		/// @since 5.12 </returns>
		public virtual Sgroup createMolecule(Molecule m)
		{
			return CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}

		/// <summary>
		/// f is passed to Java unchanged; RA_IN_EXPAND is one of the flags this class defines.
		/// </summary>
		protected virtual bool expand(int f)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), f);
		}

		/// <summary>
		/// Returns the bonds crossing this sgroup.
		/// Changes in MolAtom.bonds do not reflect in results of this method.
		/// </summary>
		/// <returns> the crossing bonds of this sgroup as array, or null if none.
		/// @since 5.9.6 </returns>
		public virtual MolBond[] findCrossingBonds()
		{
			// May return null instead of an empty array when there are no crossing bonds, so check
			// for null before iterating.
			return CallMethod<MolBond[]>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Finds the smallest sgroup containing <code>a</code>. </summary>
		/// <param name="a"> atom we would like to query </param>
		/// <returns> the smallest sgroup which contains <code>a</code>, null if there is no such sgroup </returns>
		public virtual Sgroup findSmallestSgroupContaining(MolAtom a)
		{
			return CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}

		/// <summary>
		/// Finds the smallest sgroup of <code>a</code>. This atom could be connected
		/// with several sgroups, but it has only one sgroup what we call "smallest". </summary>
		/// <param name="a"> atom we would like to query </param>
		/// <returns> the smallest sgroup of <code>a</code>, null if there is no such sgroup </returns>
		public virtual Sgroup findSmallestSgroupOf(MolAtom a)
		{
			return CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}

		/// <summary>
		/// Gets the specified atom in the atom list. </summary>
		/// <param name="i"> the index of the atom. </param>
		/// <returns> the atom. </returns>
		/// <seealso cref= #getAtomArray() </seealso>
		/// <seealso cref= #contains(MolAtom) </seealso>
		/// <seealso cref= #hasAtom(MolAtom) </seealso>
		/// <seealso cref= #indexOf(MolAtom) </seealso>
		/// <seealso cref= #add(MolAtom) </seealso>
		/// <seealso cref= #setAtom(int,MolAtom) </seealso>
		/// <seealso cref= #isEmpty() </seealso>
		/// <seealso cref= #getAtomCount() </seealso>
		/// <seealso cref= #removeAtom(MolAtom) </seealso>
		public virtual MolAtom getAtom(int i)
		{
			// i is a position in the hierarchical atom list, the order returned by getAtomArray.
			return CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod(), i);
		}

		/// <summary>
		/// Retrieves the hierarchical atom list of this sgroup. The atoms
		/// are in the same order they were added
		/// to this sgroup. The returned array is never a null object, may be
		/// zero length.
		/// </summary>
		/// <returns> the hierarchical atom list. </returns>
		/// <seealso cref= #getAtom(int) </seealso>
		/// <seealso cref= #contains(MolAtom) </seealso>
		/// <seealso cref= #hasAtom(MolAtom) </seealso>
		/// <seealso cref= #indexOf(MolAtom) </seealso>
		/// <seealso cref= #add(MolAtom) </seealso>
		/// <seealso cref= #setAtom(int,MolAtom) </seealso>
		/// <seealso cref= #isEmpty() </seealso>
		/// <seealso cref= #getAtomCount() </seealso>
		/// <seealso cref= #removeAtom(MolAtom) </seealso>
		public virtual MolAtom[] getAtomArray()
		{
			return CallMethod<MolAtom[]>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Gets the number of atoms in the atom list. </summary>
		/// <returns> the number of atoms in the atom list. </returns>
		/// <seealso cref= #contains(MolAtom) </seealso>
		/// <seealso cref= #getAtomArray() </seealso>
		/// <seealso cref= #hasAtom(MolAtom) </seealso>
		/// <seealso cref= #indexOf(MolAtom) </seealso>
		/// <seealso cref= #add(MolAtom) </seealso>
		/// <seealso cref= #setAtom(int,MolAtom) </seealso>
		/// <seealso cref= #isEmpty() </seealso>
		/// <seealso cref= #getAtom(int) </seealso>
		/// <seealso cref= #removeAtom(MolAtom) </seealso>
		public virtual int getAtomCount()
		{
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The array is packed into an object[] explicitly so the C# params expansion does not
		/// spread the atoms into separate arguments.
		/// </summary>
		protected static string getAtomSymbolListAsString(MolAtom[] atoms)
		{
			System.Reflection.MethodBase methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
			object[] args = new object[] {atoms};
			return java.JNI.JavaNativeInterface.CallStaticMethod<string>(methodInfo, args);
		}

		/// <summary>
		/// Static Java helper; it returns an int for the given atom.
		/// </summary>
		protected static int getAttach(MolAtom atom)
		{
			return java.JNI.JavaNativeInterface.CallStaticMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Retrieves all crossing MolBonds as an array.
		/// The moment this method is called all bonds in atoms' atom list are determined.
		/// These bonds might be not crossing bonds. </summary>
		/// <returns> the crossing bonds as array or null if no crossing bond exists.
		/// @since 5.3 </returns>
		public virtual MolBond[] getBondArray()
		{
			// Like findCrossingBonds, this can return null rather than an empty array.
			return CallMethod<MolBond[]>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Number of brackets currently attached; it can differ from getBrackets().size() only if
		/// the Java side changes between the calls.
		/// </summary>
		public virtual int getBracketCount()
		{
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns a collection containing the objects. </summary>
		/// <returns> the objects
		/// @since 5.9.3 </returns>
		public virtual java.util.ArrayList<evtarix.struc.graphics.MBracket> getBrackets()
		{
			return CallMethod<java.util.ArrayList<evtarix.struc.graphics.MBracket>>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the charge location. </summary>
		/// <seealso cref= #CHARGE_ON_ATOMS </seealso>
		/// <seealso cref= #CHARGE_ON_GROUP </seealso>
		/// <returns> the charge location </returns>
		public virtual int getChargeLocation()
		{
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Gets child sgroup of this sgroup. </summary>
		/// <param name="i"> index of child. </param>
		/// <returns> the requested child sgroup. </returns>
		public virtual Sgroup getChildSgroup(int i)
		{
			// i indexes the child list; valid values are 0 to getChildSgroupCount() - 1.
			return CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), i);
		}

		public virtual int getChildSgroupCount()
		{
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Protected array form of the child list.
		/// </summary>
		protected virtual Sgroup[] getChildSgroups()
		{
			return CallMethod<Sgroup[]>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the connectivity setting, as a bit vector,
		/// which describes how this RU can continued. </summary>
		/// <returns> the settings as a bit vector </returns>
		/// <seealso cref= #setConnectivity(int) </seealso>
		public virtual int getConnectivity()
		{
			// Bit 1 means attached at the first atom and bit 2 at the last; 3 means both.
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual MolAtom[] getCrossingAtoms(MolBond[] xbonds)
		{
			// The bond array is wrapped in object[] so it is passed as one argument and not
			// expanded as params.
			System.Reflection.MethodBase methodInfo = System.Reflection.MethodBase.GetCurrentMethod();
			object[] args = new object[] {xbonds};
			return CallMethod<MolAtom[]>(methodInfo, args);
		}

		/// <summary>
		/// Returns the sgroup ID as stored on the Java side.
		/// </summary>
		public virtual string getId()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the molecule that owns this sgroup.
		/// </summary>
		public virtual Molecule getParentMolecule()
		{
			return CallMethod<Molecule>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Retrieves the parent sgroup. </summary>
		/// <returns> the parent sgroup or <tt>null</tt> if no parent exists. </returns>
		public virtual Sgroup getParentSgroup()
		{
			return CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the selection molecule stored as the sgroup graph.
		/// </summary>
		public virtual SelectionMolecule getSgroupGraph()
		{
			return CallMethod<SelectionMolecule>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <returns> Sgroup type according to <CODE>SgroupType</CODE> </returns>
		/// <seealso cref= SgroupType </seealso>
		/// <seealso cref= #getSubType() </seealso>
		public virtual SgroupType getSgroupType()
		{
			return CallMethod<SgroupType>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <returns> the subscript text, not subscript for fragment like <CODE>C<sub>2</sub>H<sub>2</sub></CODE> </returns>
		/// <seealso cref= #setSubscript(string) </seealso>
		public virtual string getSubscript()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <returns> Sgroup subtype according to <CODE>ST_MONOMER</CODE>,<CODE>ST_MULTICENTER</CODE>,... </returns>
		/// <seealso cref= #ST_MONOMER </seealso>
		/// <seealso cref= #ST_MULTICENTER </seealso>
		/// <seealso cref= #SST_RANDOM </seealso>
		/// <seealso cref= #SST_BLOCK </seealso>
		/// <seealso cref= #setSubType(int) </seealso>
		/// <seealso cref= #getSgroupType() </seealso>
		public virtual int getSubType()
		{
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <returns> the superscript text, not superscript for fragment like <CODE>&lt;FH<sub>2</sub>O&gt;<sub>n</sub></CODE> </returns>
		/// <seealso cref= #ST_MONOMER </seealso>
		public virtual string getSuperscript()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Gets the sum of the charge of all atoms in the sgroup
		/// </summary>
		/// <returns> the total charge of all atoms. </returns>
		public virtual int getTotalCharge()
		{
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the labeled sgroup type. </summary>
		/// <returns> the sgroup type
		/// @since 2.7.0.5 </returns>
		public virtual int getType()
		{
			// Returns an int type code that matches the ST_ constants, unlike getSgroupType, which
			// returns an enum object.
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <returns> the exception marks </returns>
		/// <seealso cref= #XSTATE_C </seealso>
		/// <seealso cref= #XSTATE_X </seealso>
		/// <seealso cref= #XSTATE_XC </seealso>
		/// <seealso cref= #setXState(int) </seealso>
		public virtual int getXState()
		{
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The Java side decides how this differs from contains.
		/// </summary>
		public virtual bool hasAtom(MolAtom a)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}

		/// <summary>
		/// Reports whether any bracket is attached.
		/// </summary>
		public virtual bool hasBrackets()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the index of the specified atom in the atom list. </summary>
		/// <param name="a"> the atom to look for. </param>
		/// <returns> the index of the atom or -1 if not contained in the atom list. </returns>
		/// <seealso cref= #hasAtom(MolAtom) </seealso>
		/// <seealso cref= #getAtomArray() </seealso>
		/// <seealso cref= #contains(MolAtom) </seealso>
		/// <seealso cref= #add(MolAtom) </seealso>
		/// <seealso cref= #setAtom(int,MolAtom) </seealso>
		/// <seealso cref= #isEmpty() </seealso>
		/// <seealso cref= #getAtomCount() </seealso>
		/// <seealso cref= #getAtom(int) </seealso>
		/// <seealso cref= #removeAtom(MolAtom) </seealso>
		public virtual int indexOf(MolAtom a)
		{
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}

		/// <summary>
		/// Returns the index of the specified bond in the crossing bond list. </summary>
		/// <param name="b"> the bond to look for. </param>
		/// <returns> the index of the bond or -1 if not contained in the crossing bond list. </returns>
		/// <seealso cref= MolBond </seealso>
		public virtual int indexOf(MolBond b)
		{
			// Overload resolution picks this one for a MolBond argument; the index is in the
			// crossing bond list, not the atom list.
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), b);
		}

		/// <summary>
		/// Initializes the brackets of this sgroup. </summary>
		/// <seealso cref= #getBracketCount() </seealso>
		/// <seealso cref= #isBracketVisible() </seealso>
		/// <seealso cref= #addBracket(MBracket) </seealso>
		public virtual void initBrackets()
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Tests the given bond against this sgroup's brackets on the Java side.
		/// </summary>
		public virtual bool isBracketCrossingBond(MolBond bond)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), bond);
		}

		/// <summary>
		/// Decides whether this sgroup should have visible brackets. </summary>
		public virtual bool isBracketVisible()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Tests if this sgroup is a descendant of <code>psg</code> in hierarchy.
		/// </summary>
		/// <param name="psg"> the other Sgroup </param>
		/// <returns> true if this sgroup is a descendant of psg </returns>
		public virtual bool isDescendantOf(Sgroup psg)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), psg);
		}

		/// <summary>
		/// Tests if the atom list of this sgroup is empty. </summary>
		/// <returns> true if the atom list is empty, false otherwise. </returns>
		/// <seealso cref= #getAtomArray() </seealso>
		/// <seealso cref= #contains(MolAtom) </seealso>
		/// <seealso cref= #hasAtom(MolAtom) </seealso>
		/// <seealso cref= #indexOf(MolAtom) </seealso>
		/// <seealso cref= #add(MolAtom) </seealso>
		/// <seealso cref= #setAtom(int,MolAtom) </seealso>
		/// <seealso cref= #getAtomCount() </seealso>
		/// <seealso cref= #getAtom(int) </seealso>
		/// <seealso cref= #removeAtom(MolAtom) </seealso>
		public virtual bool isEmpty()
		{
			 return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Tests if this sgroup is an ordered component sgroup.
		/// @since 5.9.4.1
		/// </summary>
		public virtual bool isOrderedComponentSgroup()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Tests if this group is selected in the graph <code>sel</code>. </summary>
		/// <returns> true if the group, or any part of the group is selected, or <code>sel</code> is null. </returns>
		/// <seealso cref= #isTotalSelected </seealso>
		public virtual bool isPartSelected(MoleculeGraph sel)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), sel);
		}

		/// <summary>
		/// Decides whether the sgroup can be removed.
		/// </summary>
		/// <returns> true, if it can be removed. </returns>
		public virtual bool isRemovable()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Tests if this group is selected in the graph <code>sel</code>. </summary>
		/// <returns> true if the group is selected, or <code>sel</code> is null. </returns>
		public virtual bool isSelected(MoleculeGraph sel)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), sel);
		}

		/// <summary>
		/// Tests if this group is completely selected in the graph <code>sel</code>.
		/// I.e. all it's atoms are selected or the atom list empty. </summary>
		/// <returns> true if all atoms in the group, or the atom list empty, or <code>sel</code> is null. </returns>
		/// <seealso cref= #isPartSelected </seealso>
		public virtual bool isTotalSelected(MoleculeGraph sel)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), sel);
		}

		/// <summary>
		/// Decides whether this sgroup should have visible label and brackets. </summary>
		public virtual bool isVisible()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Public removal with no option flags.
		/// </summary>
		public virtual void removeAtom(MolAtom a)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}

		/// <summary>
		/// opts takes the RA_ flags, for example RA_REMOVE_EXCEPT_RU.
		/// </summary>
		protected virtual void removeAtom(MolAtom a, int opts)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), a, opts);
		}

		/// <summary>
		/// Static form that acts on sg explicitly.
		/// </summary>
		protected static void removeAtom(Sgroup sg, MolAtom a, int opts)
		{
			java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sg, a, opts);
		}

		/// <param name="b"> A bond to remove from this group </param>
		/// <seealso cref= MolBond </seealso>
		protected virtual void removeBond(MolBond b)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), b);
		}

		/// <summary>
		/// Removes all crossing bonds of this sgroup. Removes all bonds in atoms' atom list actually.
		/// The moment this method is called all bonds in atoms' atom list are determined.
		/// These bonds might be not crossing bonds.
		/// If you want to get the crossing bonds, use the getBondArray() method before
		/// invoking removeBonds.
		/// Then you can restore the removed bonds by adding them to the molecule of this Sgroup.
		/// </summary>
		/// <seealso cref= #getBondArray() </seealso>
		/// <seealso cref= #indexOf(MolBond) </seealso>
		/// <seealso cref= #removeBond(MolBond) </seealso>
		public virtual void removeBonds()
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual void removeChildSgroup(Sgroup sg)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sg);
		}

		/// <summary>
		/// v holds the bonds involved and opts the RA_ flags, both passed to Java unchanged.
		/// </summary>
		protected static void removeGroupedAtom(MoleculeGraph m, MolAtom a, MolBond[] v, int opts)
		{
			java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), m, a, v, opts);
		}

		/// <summary>
		/// Removes one member object such as an atom, bond or bracket.
		/// </summary>
		public virtual void removeObject(MObject mo)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), mo);
		}

		/// <summary>
		/// Replaces olda with newa in the atom list, using the default options.
		/// </summary>
		public virtual void replaceAtom(MolAtom olda, MolAtom newa)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), olda, newa);
		}

		/// <summary>
		/// opts is passed to Java unchanged.
		/// </summary>
		public virtual void replaceAtom(MolAtom olda, MolAtom newa, int opts)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), olda, newa, opts);
		}

		/// <summary>
		/// Tell all child objects to select. </summary>
		/// <param name="s"> true if we want select. </param>
		/// <seealso cref= #isSelected </seealso>
		public virtual void selectAllObjects(bool s)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), s);
		}

		/// <summary>
		/// Sets an atom in the atom list. </summary>
		/// <param name="i"> the atom index. </param>
		/// <param name="a"> the atom to set. </param>
		/// <seealso cref= #getAtom(int) </seealso>
		public virtual void setAtom(int i, MolAtom a)
		{
			// i must be an existing index in the atom list.
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), i, a);
		}

		/// <param name="location"> Possible values are <CODE>CHARGE_ON_ATOMS</CODE> or <CODE>CHARGE_ON_GROUP</CODE>. </param>
		/// <seealso cref= #CHARGE_ON_ATOMS </seealso>
		/// <seealso cref= #CHARGE_ON_GROUP </seealso>
		/// <seealso cref= #getChargeLocation() </seealso>
		public virtual void setChargeLocation(int location)
		{
			// Expects CHARGE_ON_ATOMS (1) or CHARGE_ON_GROUP (2).
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), location);
		}

		/// <summary>
		/// Sets the connectivity of the "repeating unit" (sgroup) in a structure.
		/// The field is a bit vector, 
		/// <table border='1' cellspacing='0' cellpadding='4' width="90%">
		/// <tr><th align='left'> connectivity value </th><th align='left'> meaning </th></tr>
		/// <tr><td> 0 </td><td> no explicit connectivity </td></tr>
		/// <tr><td> 1 </td><td> Attached to left (first atom) only. </td></tr>
		/// <tr><td> 2 </td><td> Attached to right (last atom) only. </td></tr>
		/// <tr><td> 3 </td><td> Fully connected, i.e. ligated to left (first) and right (last) atoms. </td></tr>
		/// </table> </summary>
		/// <seealso cref= #getConnectivity() </seealso>
		public virtual void setConnectivity(int c)
		{
			// c is a bit vector from 0 to 3; for example, 3 means attached at both ends.
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), c);
		}

		/// <summary>
		/// Sets the sgroup ID. </summary>
		/// <param name="id"> the ID. </param>
		/// <seealso cref= #getId() </seealso>
		public virtual void setId(string id)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), id);
		}

		/// <summary>
		/// Changes ownership; the owning molecule must be updated in step with this.
		/// </summary>
		protected virtual void setParentMolecule(Molecule p)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), p);
		}

		/// <summary>
		/// Replaces the stored sgroup graph.
		/// </summary>
		public virtual void setSgroupGraph(SelectionMolecule smol)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), smol);
		}

		/// <param name="s"> The subscript text like <CODE>C<sub>2</sub>H<sub>2</sub></CODE> </param>
		/// <seealso cref= #ST_MONOMER </seealso>
		public virtual void setSubscript(string s)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), s);
		}

		/// <param name="t"> Possible values are <CODE>ST_MONOMER</CODE> and
		/// <CODE>ST_MULTICENTER</CODE>. </param>
		/// <seealso cref= #ST_MONOMER </seealso>
		/// <seealso cref= #ST_MULTICENTER </seealso>
		/// <seealso cref= #ST_COPOLYMER </seealso>
		/// <seealso cref= #SST_RANDOM </seealso>
		/// <seealso cref= #SST_ALTERNATING </seealso>
		/// <seealso cref= #SST_BLOCK </seealso>
		/// <seealso cref= #getSubType() </seealso>
		public virtual void setSubType(int t)
		{
			// The subtype values overlap with type values: SST_ALTERNATING is 1, the same as
			// ST_MULTIPLE, so the meaning depends on the sgroup type.
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), t);
		}

		/// <param name="state"> State of exclamation marks.
		/// </param>
		/// <seealso cref= #XSTATE_NONE </seealso>
		/// <seealso cref= #XSTATE_C </seealso>
		/// <seealso cref= #XSTATE_X </seealso>
		/// <seealso cref= #XSTATE_XC </seealso>
		/// <seealso cref= #getXState() </seealso>
		public virtual void setXState(int state)
		{
			// state runs from 0 to 3: 0 none, 1 left, 2 right, 3 both; for example, 3 is 1 | 2.
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), state);
		}

		/// <summary>
		/// A second setter forwarded separately to the Java setXState0.
		/// </summary>
		protected virtual void setXState0(int state)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), state);
		}

		/// <summary>
		/// Sorts an array of sgroups at parent child order. This is a stable sort,
		/// thus only the subtree of each node is to be sorted.
		/// </summary>
		/// <param name="sgroups"> array of sgroups to sort. </param>
		/// <param name="orderType"> order result, can be <CODE>SORT_CHILD_PARENT</CODE> or <CODE>SORT_PARENT_CHILD</CODE>. </param>
		/// <seealso cref= #SORT_CHILD_PARENT </seealso>
		/// <seealso cref= #SORT_PARENT_CHILD </seealso>
		public static void sort(Sgroup[] sgroups, int orderType)
		{
            // The array is sorted in place on the Java side, so the caller's array sees the new
            // order.
            java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sgroups, orderType);
        }

		/// <summary>
		/// Textual representation of this object. Displays debug info.
		/// </summary>
		/// <returns> the textual representation. </returns>
		public override string toString()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Textual representation of this object. Displays debug info. </summary>
		/// <param name="opts">
		/// @return the textual representation. </param>
		/// <seealso cref= #PR_ATSYMS </seealso>
		public virtual string toString(int opts)
		{
			// opts takes flags such as PR_ATSYMS (1), which lists atoms by symbol.
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), opts);
		}

		protected virtual void transformByParent(CTransform3D t, bool incg)
		{
			// incg is passed to Java with the transform unchanged.
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), t, incg);
		}
	}

	/// <summary>
	/// This type encodes the subgroup type of any SRU
	/// Sgroup. Contains items such as CROSSLINK, MONOMER etc.
	/// </summary>
	public class SgroupType : java.lang.Enum
	{
		/// <summary>
		/// These names must match the Java enum constants exactly, because GetEnumValue resolves
		/// each property by name; keep the order the same as on the Java side.
		/// </summary>
		public enum SgroupTypeValues
		{
			SUPERATOM,
			MULTIPLE,
			SRU,
			MONOMER,
			MER,
			COPOLYMER,
			CROSSLINK,
			MODIFICATION,
			MIXTURE,
			FORMULATION,
			DATA,
			ANY,
			GENERIC,
			COMPONENT,
			MULTICENTER,
			GRAFT,
			AMINOACID,
			/// <summary>
			/// The three copolymer subtypes come after AMINOACID, so their ordinals do not follow
			/// the SST_ codes.
			/// </summary>
			COPOLYMER_ALT,
			COPOLYMER_RAN,
			COPOLYMER_BLK
		}

		protected SgroupType()
		{
		}

		protected internal SgroupType(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// sgroup type representing superatom 
		/// </summary>
		public static SgroupType SUPERATOM => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing multiple 
		/// </summary>
		public static SgroupType MULTIPLE => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing sru 
		/// </summary>
		public static SgroupType SRU => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing monomer 
		/// </summary>
		public static SgroupType MONOMER => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing mer 
		/// </summary>
		public static SgroupType MER => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing copolymer 
		/// </summary>
		public static SgroupType COPOLYMER => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing crosslink 
		/// </summary>
		public static SgroupType CROSSLINK => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing modification 
		/// </summary>
		public static SgroupType MODIFICATION => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing mixture 
		/// </summary>
		public static SgroupType MIXTURE => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing formulation 
		/// </summary>
		public static SgroupType FORMULATION => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing data 
		/// </summary>
		public static SgroupType DATA => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing any 
		/// </summary>
		public static SgroupType ANY => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing generic 
		/// </summary>
		public static SgroupType GENERIC => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing component 
		/// </summary>
		public static SgroupType COMPONENT => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing multicenter 
		/// </summary>
		public static SgroupType MULTICENTER => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing graft 
		/// </summary>
		public static SgroupType GRAFT => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup type representing aminoacid 
		/// </summary>
		public static SgroupType AMINOACID => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup sub type representing copolymer alternating 
		/// </summary>
		public static SgroupType COPOLYMER_ALT => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup sub type representing copolymer random 
		/// </summary>
		public static SgroupType COPOLYMER_RAN => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());
		/// <summary>
		/// sgroup sub type representing copolymer block 
		/// </summary>
		public static SgroupType COPOLYMER_BLK => java.lang.Enum.GetEnumValue<SgroupType, SgroupTypeValues>(System.Reflection.MethodBase.GetCurrentMethod());

		/// <summary>
		/// returns the Sgroup type from a all-uppercase String that matches the type name. </summary>
		/// <param name="name"> can be "SUPERATOM", "MULTIPLE", "SRU", "MONOMER", "MER", "COPOLYMER", "CROSSLINK",
		///             "MODIFICATION", "MIXTURE", "FORMULATION", "DATA", "ANY", "GENERIC", "COMPONENT", "MULTICENTER",
		///             "GRAFT", "AMINOACID", "COPOLYMER_RAN", "COPOLYMER_BLK" </param>
		/// <exception cref="IllegalArgumentException"> Thrown when there is not such a SgroupType item. </exception>
		[CLSCompliant(false)]
		public static SgroupType getType(string name)
		{
            // Expects an all-uppercase name; unknown names raise the Java
            // IllegalArgumentException.
            return java.JNI.JavaNativeInterface.CallStaticMethod<SgroupType>(System.Reflection.MethodBase.GetCurrentMethod(), name);
		}

		/// <summary>
		/// returns the enum constant of this type with the specified name.
		/// The string must match exactly an identifier used to declare an enum constant in this type.
		/// (Extraneous whitespace characters are not permitted.) </summary>
		/// <param name="name"> can be "SUPERATOM", "MULTIPLE", "SRU", "MONOMER", "MER", "COPOLYMER", "CROSSLINK",
		///             "MODIFICATION", "MIXTURE", "FORMULATION", "DATA", "ANY", "GENERIC", "COMPONENT", "MULTICENTER",
		///             "GRAFT", "AMINOACID", "COPOLYMER_RAN", "COPOLYMER_BLK" </param>
		/// <returns> the sgroup type. </returns>
		/// <exception cref="NullPointerException"> Thrown when given value is null. </exception>
		/// <exception cref="IllegalArgumentException"> Thrown when there is not such a SgroupType item. </exception>
		public static SgroupType valueOf(string name)
		{
			// The match is exact, with no trimming or case folding; null gives
			// NullPointerException.
			return java.JNI.JavaNativeInterface.CallStaticMethod<SgroupType>(System.Reflection.MethodBase.GetCurrentMethod(), name);
		}

		/// <summary>
		/// Returns the supported Sgroup types. </summary>
		/// <returns> an array containing the supported Sgroup types. </returns>
		public static SgroupType[] values()
		{
            // Each call returns a new Java array of constants.
            return java.JNI.JavaNativeInterface.CallStaticMethod<SgroupType[]>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the short name of this Sgroup type. </summary>
		/// <returns> the short name of this Sgroup type. </returns>
		public virtual string getShortName()
		{
			// Short form of the type name from Java, not the enum name.
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}
	}

}
