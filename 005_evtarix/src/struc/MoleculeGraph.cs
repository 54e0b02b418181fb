using System;
using System.Reflection;
using java.lang;
using java.util;

namespace evtarix.struc
{
	/// <summary>
	/// The MoleculeGraph class represents a general molecular structure as an undirected
	/// network (graph) of <seealso cref="MolNode nodes"/> and <seealso cref="MolBond.MolEdge edges"/>.
	/// The MoleculeGraph class itself implements the transformation operations
	/// defined in the MTransformable interface and provides several methods for
	/// accessing and manipulating its nodes and edges. The client API for a
	/// two-dimensional molecular structure representation (<seealso cref="Molecule"/>) uses the
	/// atom-bond model, which is derived from the MoleculeGraph general graph
	/// representation. Atoms are simply nodes with special properties in the molecule
	/// MoleculeGraph, bonds are molecule graph edges with special properties.
	/// <para>
	/// The MoleculeGraph implements a general graph where any type of nodes and
	/// edges are allowed to form arbitrary connection structure.
	/// Nodes are of type MolNode and edges are of type MolEdge. Edges always
	/// have two end nodes. Multiple edges can connect the same two nodes. The number
	/// of parallel edges is unlimited regardless of the type of the edges (single,
	/// double, triple, aromatic etc.). An edge (of limited number of types, defined
	/// in the <seealso cref="MolBond"/> class) can also connect a node with itself.
	/// </para>
	/// <para>
	/// The <seealso cref="evtarix.struc.Molecule"/> class represents molecular structures using the
	/// the classical Atom-Bond model (based on the MoleculeGraph). Atoms can be
	/// connected by bonds only (edge-type MolBond connections).
	/// When file format supports dative and other special bonds, they are
	/// transformed into MolBond connections, keeping necessary information in
	/// special properties.
	/// </para>
	/// </summary>
	[Serializable]
	public class MoleculeGraph : java.lang.Object, java.io.Serializable, evtarix.core.structure.MoleculeForBuilder, evtarix.core.structure.RootStructureForBuilder, evtarix.core.structure.StructureForBuilder, evtarix.core.calculations.valencecheck.MoleculeWithValence, Incomplecule, MTransformable
	{
		/// <summary>
		/// Option bit for the toolkit; nothing in this wrapper reads it.
		/// </summary>
		public const int OMIT_POSTCLEAN = 16384;
		/// <summary>
		/// Zero is "remove all" rather than the OR of the CACHE_REMOVE_* bits below (1, 2, 4, 8, 16
		/// and 32). clearCachedInfo documents 0 as the only expected value.
		/// </summary>
		public const int CACHE_REMOVE_ALL = 0;
		/// <summary>
		/// The CACHE_REMOVE_* values are single bits, so they can be combined with OR, e.g. 2 | 16
		/// = 18.
		/// </summary>
		public const int CACHE_REMOVE_CACHEMEMORY = 1;
		/// <summary>
		/// The RMCLEANUP_* values are single bits passed as cleanupFlags to removeAtom and
		/// removeBond. They are a separate option space from GRINV_* and CACHE_REMOVE_*, even where
		/// values coincide.
		/// </summary>
		public const int RMCLEANUP_STEREO = 2;
		public const int RMCLEANUP_MOBJECT = 4;
		public const int RMCLEANUP_PARENTDOC = 64;
		/// <summary>
		/// GRINV_NOHYDROGEN has the same value (1) as RMCLEANUP_EDGES. The two belong to different
		/// option spaces, so one must not be passed where the other is expected.
		/// </summary>
		public const int GRINV_NOHYDROGEN = 1;
		public const int RMCLEANUP_EDGES = 1;
		public const int GRINV_STEREO = 2;
		public const int GRINV_USEMAPS = 32;
		/// <summary>
		/// This is the OR of the grinv bits that shape the value: NOHYDROGEN 1 | STEREO 2 |
		/// OLDSTEREO 4 | USEMAPS 32 = 39. GRINV_DONT_STORE (8) is left out, since it only controls
		/// storage.
		/// </summary>
		public const int GRINV_VALUE_OPTIONS = 39;
		/// <summary>
		/// getGrinv(int[], int) requires this bit when its gi argument is null.
		/// </summary>
		public const int GRINV_DONT_STORE = 8;
		public const int CACHE_REMOVE_GRINVMODULE = 2;
		public const int CACHE_REMOVE_PARITYMODULE = 4;
		public const int CACHE_REMOVE_AROMATAMODULE = 8;
		public const int GRINV_OLDSTEREO = 4;
		public const int CACHE_REMOVE_SSSRMODULE = 16;
		/// <summary>
		/// -161 is ~160, i.e. every bit set except 32 and 128. It therefore includes EDGES, STEREO,
		/// MOBJECT and PARENTDOC, but not RMCLEANUP_FIXCOMPONENT (32).
		/// </summary>
		public const int RMCLEANUP_ALL = -161;
		public const int RMCLEANUP_NONE = 0;
		/// <summary>
		/// The AROM_* values are consecutive method codes for aromatize, not bit flags, so they
		/// must not be ORed together.
		/// </summary>
		public const int AROM_BASIC = 1;
		public const int AROM_GENERAL = 2;
		public const int AROM_LOOSE = 3;
		public const int AROM_SUBSTRUCTURE = 4;
		public const int AROM_AMBIGUOUS = 5;
		public const int AROM_CHUCKEL = 6;
		/// <summary>
		/// Ring-size threshold exposed for callers; nothing in this wrapper uses it.
		/// </summary>
		public const int MIN_RING_SIZE_FOR_TRANS_DB = 8;
		/// <summary>
		/// The DEAROM_* values are method codes 0, 1 and 2 for dearomatize(int); any other value
		/// throws there.
		/// </summary>
		public const int DEAROM_GENERAL = 0;
		public const int DEAROM_HUCKELCHECK_EX = 2;
		/// <summary>
		/// Constant text for link node errors; nothing in this wrapper uses it.
		/// </summary>
		public const string INVALID_LINKNODE_MESSAGE = "Link node cannot be created from the specified configuration!";
		/// <summary>
		/// The count of the FRAG_* codes 0..2 below. It must stay in step if a fragmentation type
		/// is added.
		/// </summary>
		public const int FRAG_TYPE_COUNT = 3;
		public const int FRAG_KEEPING_SGROUPS = 2;
		public const int FRAG_KEEPING_MULTICENTERS = 1;
		public const int FRAG_BASIC = 0;
		public const int DEAROM_HUCKELCHECK = 1;
		public const int CACHE_REMOVE_TABS = 32;
		/// <summary>
		/// The remaining protected constants are values shared with subclasses. DIM_MASK (3) covers
		/// the low two bits.
		/// </summary>
		protected internal const int INITIAL_CAPACITY = 32;
		protected internal const int VALENCE_CHECK = 32;
		protected internal const int AUTO_UNGROUP = 16;
		protected internal const int DIM_MASK = 3;
		protected internal const int RMCLEANUP_FIXCOMPONENT = 32;

		/// <summary>
		/// Constructor creates an empty graph.
		/// </summary>
		public MoleculeGraph() : base(MethodBase.GetCurrentMethod())
		{
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		protected internal MoleculeGraph(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Passes the raw pointer as the single reflective constructor argument.
		/// </summary>
		protected internal MoleculeGraph(System.Reflection.MethodBase methodBase, System.IntPtr javaObject) : base(methodBase, new object[] { javaObject })
		{
		}

		/// <summary>
		/// Lets subclasses route their own constructor signature to the matching Java constructor.
		/// </summary>
		protected internal MoleculeGraph(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		/// <summary>
		/// Constructor of a shared graph. Two nodes of the parent graph are
		/// specified by their indices. All nodes between these two nodes are part of
		/// the new subgraph with all common linkages and properties (nodes and edges
		/// are shared between the parent's subgraph and the parent's main graph).
		/// <para>
		/// If indices are -1, the new subgraph will be empty.
		/// </para>
		/// </summary>
		/// <param name="p">      the parent graph. </param>
		/// <param name="na">     the initial node of the shared subgraph. </param>
		/// <param name="nb">     the terminal node of the shared subgraph. </param>
		public MoleculeGraph(MoleculeGraph p, int na, int nb) : base(MethodBase.GetCurrentMethod(), p, na, nb)
		{
		}

		/// <summary>
		/// Appends an atom to the molecule.
		/// </summary>
		/// <param name="atom"> the atom to add </param>
		virtual public void add(MolAtom atom)
		{
			// Every call in this class forwards to the Java object of the same name and signature.
			// The behavior described in each summary is the Java side's.
			CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Appends a bond to the moleculegraph. Bound is also added,
		/// if its another end atom is not included in the molecule yet.
		/// </summary>
		/// <param name="bond"> the bond to add </param>
		virtual public void add(MolBond bond)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), bond);
		}

		/// <summary>
		/// Appends a bond to the moleculegraph. Bound is also added,
		/// if its another end atom is not included in the molecule yet.
		/// Origyinally used in the upper function, with checkParallel=true.
		/// </summary>
		/// <param name="bond"> the bond to add </param>
		/// <param name="checkParallel"> if is true, check for the parallel edge </param>
		virtual public void add(MolBond bond, bool checkParallel)
		{
			// With checkParallel false, no search for an existing parallel edge is made, so a
			// duplicate edge between the same two atoms can be added.
			CallVoidMethod(MethodBase.GetCurrentMethod(), bond, checkParallel);
		}

		/// <summary>
		/// Appends an atom to the molecule.
		/// The atom may be null.
		/// </summary>
		/// <param name="atom">   an atom </param>
		protected virtual void addAtom0(MolAtom atom)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Copy atoms and bonds of the molecule graph disregarding sgroup 
		/// information. 
		/// </summary>
		protected virtual void addAtomsAndBondsTo(MoleculeGraph s)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), s);
		}

		protected virtual void addAtomToFragment(MolAtom atom)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// does exactly the same as add,
		/// but everything should be added
		/// previously </summary>
		protected virtual int addAtomWithoutChangingIt(MolAtom atom)
		{
			// The returned int comes straight from the Java method; this wrapper does not define
			// its meaning.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Appends an edge to the graph.
		/// </summary>
		/// <param name="bond"> the edge to append. </param>
		protected virtual void addBond0(MolBond bond)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), bond);
		}

		protected virtual int addBondWithoutChangingIt(MolBond bond)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), bond);
		}

		/// <summary>
		/// Appends an simple atom to the molecule.
		/// </summary>
		/// <param name="atom"> the atom to add </param>
		protected virtual int addSimpleAtomWithoutChangingIt(MolAtom atom)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Using the <code>CChirality</code> object associated with MoleculeGraph atoms,
		/// the multi-chiraliy flag of the molecule graph will be checked and set.
		/// If any atom has a potential chirality, the ``multichiral'' flag of the
		/// molecule graph is set.
		/// </summary>
		virtual public void adjustMultiChiralFlag()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Aromatize molecule using the GENERAL method.
		/// </summary>
		/// <seealso cref= #aromatize(int, boolean) </seealso>
		virtual public void aromatize()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Aromatize molecule by
		/// <ul>
		/// <li>searching for arom-type rings;
		/// <li>mark atoms and bonds in those rings as being aromatic if only if
		///  -there are the same bond edge-MoleculeGraph as under naromatization
		///   and
		///  -all the atoms in ring have their atom-types possible for aromatic atom
		///   type (in this case the second condition is checked on MolAtom level,
		///   in the atom type database).
		/// </ul>
		/// </summary>
		/// <param name="a"> indicates if 6-member aromaticity is to be used for general
		///          $impliciths calculation. Used only when naromatApCount is not called in advance. </param>
		/// @deprecated Use <seealso cref="aromatize(int,boolean)"/> instead. 
		virtual public void aromatize(bool a)
		{
			// Deprecated in favor of aromatize(int, bool).
			CallVoidMethod(MethodBase.GetCurrentMethod(), a);
		}

		/// <summary>
		/// Aromatize molecule according the specified method
		/// </summary>
		/// <param name="method"> aromatization method </param>
		/// <seealso cref= #aromatize(int, boolean) </seealso>
		/// <seealso cref= #AROM_BASIC </seealso>
		/// <seealso cref= #AROM_GENERAL </seealso>
		/// <seealso cref= #AROM_LOOSE </seealso>
		virtual public void aromatize(int method)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), method);
		}

		/// <summary>
		/// Aromatize molecule by
		/// <ul>
		/// <li>searching for arom-type rings;
		/// <li>marking atoms and bonds in those rings as being aromatic if all
		///     the atoms in ring have their atom-types possible for aromatic atom
		///     type (in this case this condition is checked on MolAtom level,
		///     in the atom type database).
		/// </ul>
		/// <p>
		/// Two kekule structures are different iff the edge MoleculeGraph is different.
		/// </summary>
		/// <param name="method">
		/// aromatization method for calculating the aromaticities, i.e.
		/// if aromatize method should consider non-6-membered rings
		/// </param>
		/// <param name="checkAmbiguity"> if this parameter is true, <code>MoleculeGraph.aromatize</code>  will throw an IllegalStateException
		///  in cases where the aromatization is ambiguous (i.e. there are more than one possibilities);
		///  if this parameter is false this checking will be skipped. </param>
		/// <seealso cref= #AROM_BASIC </seealso>
		/// <seealso cref= #AROM_GENERAL </seealso>
		/// <seealso cref= #AROM_LOOSE </seealso>
		virtual public void aromatize(int method, bool checkAmbiguity)
		{
			// With checkAmbiguity true, an ambiguous ring system raises IllegalStateException
			// across the bridge instead of returning.
			CallVoidMethod(MethodBase.GetCurrentMethod(), method, checkAmbiguity);
		}

		/// <summary>
		/// Returns the MolAtoms of the molecule in a List.
		/// WARNING: Modifying of this list has no effect on the existence of the atoms of this molecule!
		/// </summary>
		/// <returns> the MolAtoms of the molecule in a list. </returns>
		virtual public java.util.List<MolAtom> atoms()
		{
			// The list is a snapshot: adding to or removing from it does not add or remove atoms
			// in the molecule.
			return CallMethod<java.util.List<MolAtom>>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the average of the fixed bond lengths of the molecule, in Angstroms.
		/// If there is no bond with fixed bond length return -1.
		/// </summary>
		/// <returns> the average of the fixed bond lengths of the molecule. </returns>
		virtual public double bondlength()
		{
			// Returns -1 rather than 0 when no bond has a fixed length, so callers must test for
			// the sentinel before using it as a length.
			return CallMethod<double>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the MolBonds of the molecule in a List.
		/// WARNING: Modifying of this list has no effect on the existence of the bonds of this molecule!
		/// </summary>
		/// <returns> the MolBonds of the molecule in a list. </returns>
		virtual public java.util.List<MolBond> bonds()
		{
			return CallMethod<java.util.List<MolBond>>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The calcCenter method calculates the center of the molecule.
		/// </summary>
		/// <returns> the center. </returns>
		virtual public DPoint3 calcCenter()
		{
			return CallMethod<DPoint3>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The calcCenter method calculates the center of the molecule.
		/// </summary>
		/// <param name="p"> the point to store the center. </param>
		virtual public void calcCenter(DPoint3 p)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), p);
		}

		/// <summary>
		/// Calculates the GRINV of the dehydrogenized molecule.
		/// </summary>
		/// <param name="gi"> the grinv is stored here. </param>
		/// <returns> the number of atoms in the dehydrogenized molecule. </returns>
		virtual public int calcDehydrogenizedGrinv(int[] gi)
		{
			// gi receives the grinv. The return value is the atom count after hydrogens are
			// removed, which can be smaller than getAtomCount().
			return CallMethod<int>(MethodBase.GetCurrentMethod(), gi);
		}

		/// <summary>
		/// Calculates the height of the molecule in the plane. The height
		/// of the molecule is the difference between the maximal and minimal
		/// y-coordinates of the atoms of the molecule.
		/// </summary>
		virtual public double calcHeight()
		{
			return CallMethod<double>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Calculates the hybridization of atoms in the molecule graph.
		/// </summary>
		virtual public void calcHybridization()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The calcOutRect method calculates the smallest paralellepipedon containing
		/// all atoms of the molecule.
		/// </summary>
		/// <returns> The double[3] <code>max</code>.
		/// <code>min[i]</code> are <code>max[i]</code> are the
		/// <code>i</code>-th coordinates of the minimal and maximal points. </returns>
		virtual public DPoint3 calcOutRect()
		{
			// Summary text mentions min and max arrays, but a single DPoint3 is returned.
			return CallMethod<DPoint3>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The calcOutRect method calculates the smallest paralellepipedon containing
		/// all atoms of the molecule.
		/// </summary>
		/// <param name="p"> is filled with the maximums of the x, y, and z coordinates
		/// respectively.
		/// </param>
		virtual public void calcOutRect(DPoint3 p)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), p);
		}

		/// <summary>
		/// The calcOutRectCenter method calculates the center of the smallest paralellepipedon
		/// containing all atoms of the molecule.
		/// </summary>
		/// <returns> the point at which the three coordinates of that point is the
		/// arithmetic mean of the corresponding coordinates of the diagonal. </returns>
		virtual public DPoint3 calcOutRectCenter()
		{
			return CallMethod<DPoint3>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The calcOutRectCenter method calculates the center of the smallest paralellepipedon
		/// containing all atoms of the molecule.
		/// </summary>
		/// <param name="p"> gets the returned point... </param>
		virtual public void calcOutRectCenter(DPoint3 p)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), p);
		}

		/// <summary>
		/// Calculates the width of the molecule in the plane. The width
		/// of the molecule is the difference between the maximal and minimal
		/// x-coordinates of the atoms of the molecule.
		/// </summary>
		virtual public double calcWidth()
		{
			return CallMethod<double>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Test whether two single bonds attached to two distinct atoms can be changed
		/// to a pair of parallel double bonds (i.e. a "crankshaft" bond pair).
		/// </summary>
		/// <param name="i2"> one atom </param>
		/// <param name="i3"> the other atom </param>
		/// <returns> true iff the specified atoms are connected along two distinct paths
		/// (i.e. by two bonds each), and each path consists only of single bonds that
		/// are neither cis nor trans bonds. </returns>
		virtual public bool canBeCT(int i2, int i3)
		{
			// Indices are atom indices, not bond indices.
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), i2, i3);
		}

		/// <summary>
		/// Test whether two single bonds attached to two distinct atoms can be changed
		/// to a pair of parallel double bonds (i.e. a "crankshaft" bond pair).
		/// </summary>
		/// <param name="i2"> one atom </param>
		/// <param name="i3"> the other atom </param>
		/// <param name="grcheck"> whether the GRINV should be computed before checking or not. </param>
		/// <returns> true iff the specified atoms are connected along two distinct paths
		/// (i.e. by two bonds each), and each path consists only of single bonds that
		/// are neither cis nor trans bonds. </returns>
		virtual public bool canBeCT(int i2, int i3, bool grcheck)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), i2, i3, grcheck);
		}

		virtual public bool canBeCT(MolBond bond)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), bond);
		}


		/// <summary>
		/// This is a debug routine: bond consistency check.
		/// </summary>
		protected virtual void checkBondConsistency()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Removes all atoms and bonds from the molecule.
		/// </summary>
		virtual public void clear()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Removes the cached information from the molecule.
		/// </summary>
		/// <param name="options"> should be 0 at the moment. </param>
		virtual public void clearCachedInfo(int options)
		{
			// The CACHE_REMOVE_* bits exist, but the documented expectation is 0.
			CallVoidMethod(MethodBase.GetCurrentMethod(), options);
		}

		/// <summary>
		/// Removes as much information as possible from the
		/// graph. Keeps only the "bits" that are needed when a
		/// file of a given format is created.
		/// </summary>
		virtual public void clearForImport(string format)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), format);
		}

		/// <summary>
		/// Copies the whole molecule graph including all structural components: atoms, bonds
		/// and valencies. All other informations are by reference: mass spectra,
		/// document messages, molecule properties etc. There is no problem with this
		/// because all of these informations are independent from the
		/// individual modifications of the new molecule.
		/// </summary>
		/// <returns> the copy of the molecule </returns>
		public virtual MoleculeGraph clone()
		{
			// Only the structure is deep-copied; other attached data is shared by reference with
			// the source.
			return CallMethod<MoleculeGraph>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Clones atoms of this molecule graph.
		/// </summary>
		/// <param name="cnodes"> any atom level data to be attached to the newly created
		///               molecule are input/output here. This array is allocated if it is
		///               null at input. </param>
		/// <param name="graph"> this graph is copied. </param>
		/// <returns> the number of atoms in this graph. </returns>
		protected virtual int cloneAtoms(int[] cnodes, MoleculeGraph graph)
		{
			// cnodes is both input and output and is allocated on the Java side when null.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), cnodes, graph);
		}

		/// <summary>
		/// Copies and transforms the given atoms in the current molecule.
		/// The order of the atoms in the returned molecule correspond to the order
		/// of the atoms in the given array while their indices are packed even if the
		/// given array contains non-sequential values. Adding non-existent
		/// indices will throw an exception.
		/// </summary>
		/// <param name="iatoms"> the copied atoms </param>
		virtual public void clonecopy(int[] iatoms, MoleculeGraph g)
		{
			// Result indices are packed in the order of iatoms, e.g. {5, 2} gives new atoms 0 and
			// 1. A nonexistent index throws.
			CallVoidMethod(MethodBase.GetCurrentMethod(), iatoms, g);
		}

		/// <summary>
		/// Takes a copy of the data of the given molecule. No sharing.
		/// The original molecule is placed unchanged to its own document.
		/// </summary>
		virtual public void clonecopy(MoleculeGraph m)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), m);
		}

		/// <summary>
		/// Clone subgraph of this molecule graph using the specified set of
		/// atoms and bonds. Isolated atoms (atoms without bonds) are ignored.
		/// 
		/// SGroups and other document properties are not converted. If used on an atom or bond that belongs to an
		/// SGroup, the SGroup will be an empty brackets SGroup in the cloned MoleculeGraph.
		/// </summary>
		/// <param name="cnodes"> indices of the given atoms inside this molecule graph. </param>
		/// <param name="cedges"> bonds of the given molecule graph. </param>
		/// <param name="nb"> number of bonds in this subgraph. </param>
		/// <param name="graph"> the resulting molecule graph. </param>
		/// <returns> if true, the molecule has to be packed. </returns>
		protected virtual bool clonecopyMoleculeGraphWithoutSgroups(int[] cnodes, MolBond[] cedges, int nb, MoleculeGraph graph)
		{
			// A true result means the caller must pack the resulting graph.
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), cnodes, cedges, nb, graph);
		}

		/// <summary>
		/// Connecting bonds to the new atom the same way as it was for the original atom
		/// </summary>
		/// <param name="newAtom">The new Atom</param>
		/// <param name="orig">The original Atom</param>
		/// <param name="bonds">Bonds of the Graph</param>
		protected virtual void connectOriginalBondsToNewAtom(MolAtom newAtom, MolAtom orig, MolBond[] bonds)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), newAtom, orig, bonds);
		}


		/// <summary>
		/// Containment test for an atom.
		/// </summary>
		virtual public bool contains(MolAtom atom)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Containment test for a bond.
		/// </summary>
		virtual public bool contains(MolBond bond)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), bond);
		}

		/// <summary>
		/// Containment test for a molecule graph.
		/// </summary>
		virtual public bool contains(MoleculeGraph graph)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), graph);
		}

		/// <summary>
		/// The old version of clone without clean.
		/// </summary>
		protected virtual MoleculeGraph createDehydrogenizedReadOnlyGraph()
		{
			return CallMethod<MoleculeGraph>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Create a MoleculeGraphGearch of the molecule according to its type.
		/// </summary>
		protected virtual evtarix.struc.gearch.MoleculeGraphGearch createGearch()
		{
			return CallMethod<evtarix.struc.gearch.MoleculeGraphGearch>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Not CLS compliant because Smolecule is marked that way; the same applies to smol.
		/// </summary>
		[CLSCompliant(false)]
		protected virtual Smolecule createSmolecule()
		{
			return CallMethod<Smolecule>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Dearomatize molecule using the GENERAL method.
		/// </summary>
		/// <seealso cref= #dearomatize(int) </seealso>
		public virtual bool dearomatize()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Dearomatize molecule using the specified method.
		/// All the aromatic atoms and bonds are changed to single or double bonds.
		/// Therefore, the changes in the molecule's structure depend on the
		/// <code>method</code> chosen for the dearomatization.
		/// </summary>
		/// <param name="method"> the dearomatization method. Can be
		///               <ul>
		///                <li>DEAROM_GENERAL</li>
		///                <li>DEAROM_HUCKELCHECK</li>
		///                <li>DEAROM_HUCKELCHECK_EX</li>
		///               <ul> </param>
		/// <returns> returns true if some atom or bond was dearomatized </returns>
		/// <exception cref="IllegalArgumentException"> if method is not one of the accepted
		///         values </exception>
		public virtual bool dearomatize(int method)
		{
			// Any method other than the DEAROM_* codes throws IllegalArgumentException.
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), method);
		}

		/// <summary>
		/// Returns the index of the specified atom.
		/// </summary>
		/// <returns> an integer representing the index of the specified atom or
		///         -1 if it does not exist in the molecule graph. </returns>
		protected virtual int findAtom(MolAtom atom)
		{
			// Returns -1 for an atom that is not in the graph, so callers must check before
			// indexing.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Find clone of specified atom in the current molecule.
		/// null is returned if the atom is not found.
		/// </summary>
		/// <seealso cref= #findAtom(MolAtom) </seealso>
		/// <param name="a"> the molecule atom. </param>
		/// <returns> clone of the atom. </returns>
		virtual public MolAtom findAtomClone(MolAtom a)
		{
			return CallMethod<MolAtom>(MethodBase.GetCurrentMethod(), a);
		}

		/// <summary>
		/// Find basic fragments of any of MolNode derived types.
		/// </summary>
		/// <seealso cref= #findBasicFrags(Class,MoleculeGraph) fro more description </seealso>
		/// <returns> the resulting fragment, null if there is no atom of the specified type. </returns>
		virtual public MoleculeGraph findBasicFrags(java.lang.Class cl)
		{
			// Returns null, not an empty graph, when no atom of the requested class exists.
			return CallMethod<MoleculeGraph>(MethodBase.GetCurrentMethod(), cl);
		}

		/// <summary>
		/// Returns the index of the specified bond.
		/// </summary>
		/// <returns> an integer representing the index of the specified bond or
		///         -1 if it does not exist in the molecule graph. </returns>
		protected virtual int findBond(MolBond bond)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), bond);
		}

		/// <summary>
		/// Finds the components of this MoleculeGraph according to the specified atom indices.
		/// </summary>
		/// <param name="inds"> The atom indices. </param>
		virtual public int[] findComponentIds(int[] inds)
		{
			return CallMethod<int[]>(MethodBase.GetCurrentMethod(), inds);
		}

		/// <summary>
		/// Find (non connected) subgraph containing the <code>i</code>-th atom.
		/// </summary>
		/// <seealso cref= #getSubGraphs() </seealso>
		/// <param name="i"> Index of the specified atom. </param>
		/// <param name="frag"> The fragment which will contain the found subgraph. </param>
		virtual public void findFrag(int i, int fragmentationType, MoleculeGraph frag)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), i, fragmentationType, frag);
		}

		/// <summary>
		/// Find (non connected) subgraph containing the fragment id.
		/// </summary>
		/// <seealso cref= #getSubGraphs() </seealso>
		/// <param name="fragId"> Fragment id. </param>
		/// <param name="frag"> The fragment which will contain the found subgraph. </param>
		virtual public void findFragById(int fragId, int fragmentationType, MoleculeGraph frag)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), fragId, fragmentationType, frag);
		}

		/// <summary>
		/// Find (non connected) subgraphs. Each subgraph is a self containing
		/// set of atoms and bonds in the molecule. Bonds between atoms in the
		/// (MoleculeGraph) molecule constitute the (non-directional) connectivity
		/// table. An atom and all bonds coming from it are kept together
		/// with the same subgraph.
		/// <p>
		/// WARNING! This function has no side effect: molecule is not changed.
		/// </summary>
		/// <returns> the resulting molecules in the array (<code>null</code> if
		/// molecule is empty). </returns>
		/// <seealso cref= #getSubGraphs() </seealso>
		/// @deprecated Use <seealso cref="Molecule#getFragments() "/> instead. The resulting array store <seealso cref="Molecule"/>(s). 
		virtual public MoleculeGraph[] findFrags(int fragmentationType)
		{
			// The Java overload takes a Class first. The signature string must match it exactly or
			// GetMethodId fails at run time.
			string methodName = "findFrags";
			string methodSignature = "(Ljava/lang/Class;I)[Levtarix/struc/MoleculeGraph;";
			java.JNI.JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, methodName, methodSignature);
			// Two slots, one per Java parameter, for references ParseParameters creates during the
			// call.
			java.JNI.JNIObjRef[] refsToBeDeleted = new java.JNI.JNIObjRef[2];
			// getClass() is the runtime class of this wrapper, passed as the Class argument ahead
			// of the fragmentation type.
			java.JNI.JNIObjRef jniResult = JNIEnv.CallObjectMethod(JavaObject, methodId, JNI.ParseParameters(methodSignature, ref refsToBeDeleted, getClass(), fragmentationType));
			// Converts the Java object array element by element into a CLR array of wrappers.
			System.Array clrResult = (System.Array)(new java.JNI.Converters.Arrays.JavaObjectArrayToDotNetArrayConverter()).Convert(JNIEnv, typeof(MoleculeGraph[]), jniResult);
			int i = 0;
			MoleculeGraph[] parsedResult = new MoleculeGraph[clrResult.Length];
			// Each element is rewrapped from its underlying Java reference. The result therefore
			// always holds base MoleculeGraph wrappers, whatever subclass the elements came back
			// as.
			foreach (java.lang.Object e in clrResult)
			{
				// The new wrapper shares the element's Java object, so changes through either
				// wrapper reach the same fragment.
				parsedResult[i] = new MoleculeGraph(e.JavaObject);
				i++;
			}

			return parsedResult;
		}

		/// <summary>
		/// Finds the first occurence of the target object in the specified subarray of the specified array. </summary>
		/// <param name="array"> the array which the target object is to be searched from </param>
		/// <param name="indices"> contains the indices of the array </param>
		/// <param name="n"> the array will be searched from the 0-th element to the n-th </param>
		/// <param name="o"> the target object </param>
		/// <returns> the index of the first element what refers to the target object or -1 if the target object does not appear there </returns>
		protected static int findInArray(object[] array, int[] indices, int n, object o)
		{
			// Static, so it goes through the static JNI helper rather than the instance call
			// helper.
			return java.JNI.JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), array, indices, n, o);
		}

		/// <summary>
		/// Verifies that each property in this molecule
		/// properly refers to itself.
		/// </summary>
		virtual public void fixProperties()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Ensures that a self referring property of this molecule points to this molecule.
		/// </summary>
		/// <returns> whether self-referring property is found and fixed. </returns>
		protected virtual bool fixSelfReferringProperty(MProp prop)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), prop);
		}

		/// <summary>
		/// Fuses the input graph to this one. The graph is inserted
		/// to the first clear location.
		/// </summary>
		/// <param name="graph"> separate molecule as input </param>
		virtual public void fuse(MoleculeGraph graph)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), graph);
		}

		/// <summary>
		/// Fuses the input graph to this one. The graph is inserted
		/// to the first clear location.
		/// </summary>
		/// <param name="graph"> separate molecule as input </param>
		/// <param name="check"> should check for parallel edges? </param>
		virtual public void fuse(MoleculeGraph graph, bool check)
		{
			// check=false skips the parallel edge test while fusing, as in add(MolBond, bool).
			CallVoidMethod(MethodBase.GetCurrentMethod(), graph, check);
		}

		/// <summary>
		/// Fuses the input graph to this one regardless of the holes in array.
		/// </summary>
		/// <param name="g"> the input molecule </param>
		/// <param name="check"> whether to check later for a parallel edg </param>
		protected virtual void fuse0(MoleculeGraph g, bool check)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), g, check);
		}

		/// <summary>
		/// Returns the aromatic and aliphatic rings in the molecule.<br>
		/// The rings are subsets of the <seealso cref="#getSSSR() SSSR"/>, i.e. CSSR.
		/// If aromatize is true the molecule will also be aromatized.
		/// </summary>
		/// <returns> Aromatic and aliphatic rings of the molecule. First dimension: aromatic(0) and aliphatic(1) rings, second dimension: rings from the base of the CSSR, third dimension: list of atom indices. </returns>
		virtual public int[][][] getAromaticAndAliphaticRings(int aromatizationType, bool onlyAromrings, bool aromatize, int maxRingSize, int ringsLimit)
		{
			// Result layout: [0] aromatic rings, [1] aliphatic rings; each ring is an array of
			// atom indices. With aromatize true, the molecule itself is changed.
			return CallMethod<int[][][]>(MethodBase.GetCurrentMethod(), aromatizationType, onlyAromrings, aromatize, maxRingSize, ringsLimit);
		}

		/// <summary>
		/// Returns the n-th atom of the molecule.
		/// </summary>
		/// <param name="n"> The index of the desired atom. </param>
		/// <returns> the atom with the given index. </returns>
		virtual public MolAtom getAtom(int n)
		{
			return CallMethod<MolAtom>(MethodBase.GetCurrentMethod(), n);
		}

		/// <summary>
		/// Returns an array of the atoms of the molecule. This array is
		/// a clone of the internal atom array and not the internal array,
		/// so modifying it has no effect on the molecule.
		/// </summary>
		/// <returns> an array of the atoms of the molecule </returns>
		virtual public MolAtom[] getAtomArray()
		{
			// A copy of the internal array, so writing to it leaves the molecule unchanged.
			return CallMethod<MolAtom[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the number of atoms in the molecule.
		/// </summary>
		/// <returns> the number of atoms of the molecule </returns>
		virtual public int getAtomCount()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the number of atoms in the molecule of the given atomic number.
		/// </summary>
		/// <returns> the number of atoms of the molecule of the given atomic number. </returns>
		virtual public int getAtomCount(int atomicNumber)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atomicNumber);
		}

		/// <summary>
		/// Returns the "best" actual atomic number of the atom. If the atom is a real atom,
		/// its atomic number is returned. Otherwise the "closest" atomic numbers are looked
		/// up in the atom's atommappings and in the periodic table.
		/// </summary>
		/// <param name="atom"> the atom whose atomic number is being looked up </param>
		/// <returns> the resulting atomic number </returns>
		virtual public int getAtomicNumber(MolAtom atom)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Returns an iterator over the atoms of the molecule.
		/// </summary>
		/// <returns> an iterator </returns>
		virtual public evtarix.util.iterator.IteratorFactory.AtomIterator getAtomIterator()
		{
			return CallMethod<evtarix.util.iterator.IteratorFactory.AtomIterator>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the <code>n</code>-th bond of the molecule. More precisely, returns
		/// the bond with the index <code>n</code>.
		/// </summary>
		/// <param name="n"> the index of the bond </param>
		/// <returns> the bond with the index <code>n</code>. </returns>
		virtual public MolBond getBond(int n)
		{
			return CallMethod<MolBond>(MethodBase.GetCurrentMethod(), n);
		}

		/// <summary>
		/// Returns an array of the bonds of the molecule. This array is
		/// not the internal array, so modifying it has no effect on the molecule.
		/// </summary>
		/// <returns> an array of the bonds of the molecule </returns>
		virtual public MolBond[] getBondArray()
		{
			// A copy of the internal array, so writing to it leaves the molecule unchanged.
			return CallMethod<MolBond[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the number of bonds in the molecule.
		/// </summary>
		/// <returns> the number of bonds of the molecule </returns>
		virtual public int getBondCount()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns an iterator over the bonds of the molecule.
		/// </summary>
		/// <returns> an iterator </returns>
		virtual public evtarix.util.iterator.IteratorFactory.BondIterator getBondIterator()
		{
			return CallMethod<evtarix.util.iterator.IteratorFactory.BondIterator>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns bonds of the specified atom preserving their order.
		/// This order used for example in the parities, chiralities and stereo states.
		/// </summary>
		protected virtual MolBond[] getBonds(MolAtom atom)
		{
			// The order of the returned bonds is significant: parity, chirality and stereo states
			// refer to it.
			return CallMethod<MolBond[]>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Return the list of all bonds in this molecule graph.
		/// Returned list of BondTable.BondEntry objects is: 
		/// (fromAtomIdx, toAtomIdx, bond). 
		/// Using this method, one can query links between any two atoms that are
		/// connected with a direct link in the graph. Moreover, bond information
		/// can be accessed from the result objects. In this way one can iterate over
		/// all atoms and their neighbours.
		/// </summary>
		public virtual evtarix.core.util.BondTable getBondTable()
		{
			return CallMethod<evtarix.core.util.BondTable>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the charge of the given atom.
		/// </summary>
		/// <seealso cref= MolAtom#getCharge() </seealso>
		virtual public int getCharge(MolAtom atom)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Returns the chirality of the specified tetrahedral atom.
		/// </summary>
		virtual public int getChirality(int i)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), i);
		}

		/// <summary>
		/// gets a dim1[][]
		/// Refreshes only if it is needed!
		/// </summary>
		/// <returns> CSSR containing atom indices. </returns>
		virtual public int[][] getCSSR()
		{
			return CallMethod<int[][]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// gets a dim2[][]
		/// returns an array that consists of several cycles
		/// Refreshes only if it is needed!
		/// </summary>
		virtual public int[][] getCSSRIdxesForAtoms()
		{
			return CallMethod<int[][]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns an array containing the atom connection table.
		/// <ul>
		/// <li>ctab[0] - array of the bonded atoms of edges</li>
		/// <li>ctab[1] - array of the another ligand indices of the basic edges</li>
		/// <li>ctab[2] - array of the another ligand indices of the ligand edges</li>
		/// </ul>
		/// 
		/// Not simple but important: the order of the ligand lists of the atoms is
		/// the same.
		/// </summary>
		virtual public int[][] getCtab()
		{
			// The ligand lists of ctab[1] and ctab[2] share the same per-atom order, so a position
			// in one matches the same position in the other.
			return CallMethod<int[][]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the <seealso cref="MDocument_Fields#DIM_* dimensional flags"/> for the molecule.
		/// </summary>
		/// <returns> the dimension of the molecule. One of MDocument.DIM_UNDEFINED, MDocument.DIM_2D, MDocument.DIM_3D. </returns>
		virtual public int getDim()
		{
			// Called by explicit name and JNI signature: "()I" means no arguments returning int.
			// The string must match the Java method exactly.
			return JNI.CallMethod<int>(JavaClass, JavaObject, "getDim", "()I");
		}

		/// <summary>
		/// Returns the parent document, or null if this graph has no parent.
		/// </summary>
		virtual public MDocument getDocument()
		{
			return CallMethod<MDocument>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the document this component should belong to.
		/// Depending on a control flag, sometimes it belongs to the parent's document.
		/// </summary>
		protected virtual MDocument getDocumentForChild(MoleculeGraph g)
		{
			return CallMethod<MDocument>(MethodBase.GetCurrentMethod(), g);
		}

		/// <summary>
		/// Get the lower left corner and upper right corners of the smallest cube
		/// containing the molecule. It is assumed that the z coordinates o the
		/// molecule are in the [1,-1] range.
		/// </summary>
		/// <returns> an 2-elem array consisting the corners of the cube </returns>
		virtual public DPoint3[] getEnclosingCube()
		{
			return CallMethod<DPoint3[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the exact mass of the molecule as a double value.
		/// The exact mass of an element is defined by the mass of the most
		/// abundant isotope of the element. The atoms with no isotopic
		/// information are considered as the most abundant isotopes of
		/// the elements.
		/// </summary>
		virtual public double getExactMass()
		{
			return CallMethod<double>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the number of explicit hydrogen atoms in the molecule.
		/// </summary>
		virtual public int getExplicitHcount()
		{
			// Explicit signature call; "()I" must match the Java method.
			return JNI.CallMethod<int>(JavaClass, JavaObject, "getExplicitHcount", "()I");
		}

		/// <summary>
		/// Returns some flags of the molecule (for example valence failure status).
		/// Some caller may query the information lazily from the molecule, and
		/// will cache it using setFlags(). Later these may be invalidated
		/// because of changes in the graph change.
		/// </summary>
		virtual public int getFlags()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// returns the supergraph of the molecule. (a molecule can be viewed as a
		/// subgraph of its own parent (i.e. of another molecule) that may in turn be a subgraph of
		/// another molecule and so on...). The forefather of a molecule refers to the
		/// top of the parent-child hierarchy - a pseudo element of the
		/// non-virtual molecules.
		/// <p>
		/// WARNING: This method really return the forefather. Not just the STRUCTURE forefather
		/// like the getSupergraph() method before.
		/// </summary>
		virtual public MoleculeGraph getForefather()
		{
			return CallMethod<MoleculeGraph>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// return the formal charge of the molecule, i.e. the sum of the charges of
		/// all molecular atoms.
		/// </summary>
		virtual public int getFormalCharge()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the molecular formula of the molecule in Hill order notation.
		/// </summary>
		virtual public string getFormula()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the number of fragments of a given type.
		/// </summary>
		/// <param name="fragmentationType"> The type of fragments to count. See FRAG_TYPE_* constants. </param>
		/// <returns> The number of fragments. If there are no atoms, the result is 0. </returns>
		virtual public int getFragCount(int fragmentationType)
		{
			// Returns 0 for a molecule with no atoms.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), fragmentationType);
		}

		/// <summary>
		/// Returns the fragment ids.
		/// </summary>
		/// <param name="fragmentationType"> The type of fragments. See FRAG_TYPE_* constants. </param>
		/// <returns> fragment ids. if there are no atoms, the result is a zero length array. </returns>
		virtual public int[] getFragIds(int fragmentationType)
		{
			// Returns a zero-length array, not null, for a molecule with no atoms.
			return CallMethod<int[]>(MethodBase.GetCurrentMethod(), fragmentationType);
		}

		/// <summary>
		/// Returns the number of free attachment points of an atom.
		/// </summary>
		/// <seealso cref= MolBond#getType() </seealso>
		virtual public int getFreeAttachmentPoints(MolAtom atom)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Returns the union of the molecule and its subgraphs.
		/// </summary>
		/// <returns> the resulting molecule (graph type!) </returns>
		/// <seealso cref= #getSubGraphs() </seealso>
		virtual public MoleculeGraph getGraphUnion()
		{
			return CallMethod<MoleculeGraph>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the grinv of the molecule without constructing
		/// the invariant. If the grinv did not exist previously,
		/// it will not be computed and as a result a grinv
		/// with length of 0 will be returned.
		/// </summary>
		/// <returns> the grinv of the molecule
		/// </returns>
		virtual protected int[] getGrinv()
		{
			// Does not compute: an absent grinv yields a zero-length array, so an empty result
			// does not mean an empty molecule.
			return CallMethod<int[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the cached grinv or computes it if neccessary.
		/// </summary>
		/// <param name="gi"> the grinv will be stored if gi is not null.
		/// In this case gi must have the proper length. (1 or 2* getAtomCount()).
		/// </param>
		/// <returns> the length of the grinv in integers. </returns>
		virtual public int getGrinv(int[] gi)
		{
			// A non-null gi must already be sized 1 or 2 * getAtomCount(), e.g. 20 for 10 atoms.
			// The return value is the grinv length.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), gi);
		}

		/// <summary>
		/// Returns the grinv according to the specified options.
		/// </summary>
		/// <param name="gi"> the grinv is generated into this array. If this is null, the caller
		/// has to specify <code>GRINV_DONT_STORE</code>.
		/// </param>
		/// <param name="options"> parameters for the grinv. </param>
		virtual public int getGrinv(int[] gi, int options)
		{
			// With gi null, GRINV_DONT_STORE must be set in options.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), gi, options);
		}

		/// <summary>
		/// Returns the Grinv check counter.
		/// </summary>
		virtual public long getGrinvCC()
		{
			return CallMethod<long>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the currently used grinv options.
		/// </summary>
		virtual public int getGrinvOptions()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the number of implicit hydrogen atoms in the molecule.
		/// </summary>
		virtual public int getImplicitHcount()
		{
			return JNI.CallMethod<int>(JavaClass, JavaObject, "getImplicitHcount", "()I");
		}

		/// <summary>
		/// Returns the number of the implicit hydrogen atoms attached to the specified atom.
		/// If the number of implicit hydrogens is not set the returned value is 0.
		/// 
		/// WARNING:
		/// Returns the original value of implicit H.
		/// 
		/// </summary>
		/// <param name="atom"> The atom to question. </param>
		/// <returns> The number of attached implicit hydrogens. </returns>
		virtual public int getImplicitHcount(MolAtom atom)
		{
			// Returns 0 when the count was never set, so 0 does not distinguish "none" from
			// "unset".
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Returns the n-th ligand(neighbour) of the atom.
		/// </summary>
		/// <param name="atom"> the atom for which n-th ligand is required </param>
		/// <param name="n"> the index number of the ligand </param>
		/// <returns> the n-th ligand of the atom. </returns>
		virtual public MolAtom getLigand(MolAtom atom, int n)
		{
			return CallMethod<MolAtom>(MethodBase.GetCurrentMethod(), atom, n);
		}

		/// <summary>
		/// Returns the atom number of the n-th ligand of an atom.
		/// </summary>
		virtual public int getLigandAtno(MolAtom atom, int n)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom, n);
		}

		/// <summary>
		/// Returns the type of the i-th ligand edge of an atom.
		/// </summary>
		virtual public BondType getLigandBondType(MolAtom atom, int i)
		{
			return CallMethod<BondType>(MethodBase.GetCurrentMethod(), atom, i);
		}

		/// <summary>
		/// Returns the number of the ligands of the atom.
		/// </summary>
		virtual public int getLigandCount(MolAtom atom)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Let p point to to the tetrahedral permutation of the
		/// atom. See the <code>GenOrd</code> documentation for description.
		/// </summary>
		/// @deprecated Old-style parity does not exist anymore. Returns ok. 
		virtual public int getLocalParity(int i)
		{
			// Deprecated; always reports success on the Java side.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), i);
		}

		/// <summary>
		/// Returns the upper left corner of the parallelepipedon containing all
		/// the atoms.
		/// </summary>
		/// <returns> the point at the above mentioned position. (min)
		/// ... </returns>
		virtual public DPoint3 getLocation()
		{
			return CallMethod<DPoint3>(MethodBase.GetCurrentMethod());
		}

		virtual public object getLock()
		{
			return CallMethod<object>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the total atomic mass of the atoms. Electron mass
		/// is ignored.
		/// </summary>
		/// <returns> the total mass of the molecule. </returns>
		virtual public double getMass()
		{
			// "()D" is the JNI code for a double return value.
			return JNI.CallMethod<double>(JavaClass, JavaObject, "getMass", "()D");
		}

		/// <summary>
		/// Gets the maximum order of R-group attachment points in the molecule.
		/// Only the atoms with actual R-group order information are taken into account (that is,
		/// a Molecule instance with dummy atoms with the actual atomic number 1 -- such as the ones which
		/// are imported from PDB format -- will be handled as atoms without R-group order information).
		/// </summary>
		/// <returns> The maximum order of R-group attachment in the molecule, or 0 if no such atom is present.
		/// </returns>
		virtual public int getMaxRgroupAttachmentPointOrder()
		{
			// Returns 0 when no atom carries R-group order information.
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns molecule name.
		/// </summary>
		/// <returns> the molecule name. </returns>
		virtual public string getName()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the parent (outer) graph of the molecule.
		/// </summary>
		virtual public MoleculeGraph getParent()
		{
			return CallMethod<MoleculeGraph>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the parent graph is case the parent is a document
		/// </summary>
		protected virtual MDocument getParentDocument()
		{
			return CallMethod<MDocument>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Return the tetrahedral parity of an atom of the molecule.
		/// </summary>
		/// <returns> the parity of an atom.
		/// <pre>
		/// 0: unknown
		/// 1: even
		/// 2: odd
		/// </pre> </returns>
		virtual public int getParity(int i)
		{
			// 0 unknown, 1 even, 2 odd.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), i);
		}

		/// <summary>
		/// Retrieves the "types" of parities for the specified atom, that are, the current parity
		/// stored for the atom, modified by parity type settings.
		/// </summary>
		/// <param name="idx"></param>
		/// <returns> an integer of parity types, as specified by ChiralityConstantsBase. </returns>
		virtual public int getParityType(int idx)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), idx);
		}

		/// <summary>
		/// Returns the 3D coords of the molecule in DPoint3 array.
		/// </summary>
		virtual public DPoint3[] getPoints()
		{
			return CallMethod<DPoint3[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The getRadicalCount method returns the radical count.
		/// </summary>
		/// <returns> radical count. 0: none, 1: monoradical, 2: biradical, 3: triradical </returns>
		virtual public int getRadicalCount(MolAtom atom)
		{
			// 0 none, 1 mono, 2 bi, 3 triradical.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		virtual public int[] getSmallestRingSizeForIdx()
		{
			return CallMethod<int[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the unique ring set of the molecule in the array of cycles.
		/// Refreshes SSSR only if it is needed.
		/// </summary>
		/// <returns> the array of atom containing arrays,
		/// that represents the cycles. </returns>
		virtual public int[][] getSSSR()
		{
			// Cached; recomputed only when the structure changed since the last call.
			return CallMethod<int[][]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the unique ring set of the molecule in the array of cycles
		/// in atom indexes of bonds.
		/// Refreshes SSSR only if it is needed.
		/// </summary>
		/// <returns> the array of bond indexes containing arrays, that represents the cycles. </returns>
		virtual public int[][] getSSSRBonds()
		{
			return CallMethod<int[][]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the unique ring set of the molecule in the array of cycles
		/// in bitset containing indexes of the bonds
		/// Refreshes SSSR only if it is needed.
		/// </summary>
		/// <returns> the array of bitset containing bond indexes that represents the cycles. </returns>
		virtual public java.util.BitSet[] getSSSRBondsAsBitSet()
		{
			return CallMethod<java.util.BitSet[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the unique ring set of the molecule in the array of cycles
		/// in bitset containing indexes of the bonds
		/// Refreshes SSSR only if it is needed.
		/// </summary>
		/// <returns> a bitset, containing the concatenation of each cycle bitsets, that represents the cycles. </returns>
		virtual public java.util.BitSet getSSSRBondSet()
		{
			return CallMethod<java.util.BitSet>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns a dim2[][] pointing to indexes
		/// of cycles
		/// Refreshes only if it is needed!
		/// </summary>
		virtual public int[][] getSSSRIdxesForAtoms()
		{
			return CallMethod<int[][]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the stereo state of the edge between atoms with indices i1 and i2.
		/// Returns MolBond.STEREO_NONE if the edge is not a MolBond or the connection
		/// is not available or inconsistent.
		/// </summary>
		virtual public int getStereo2(int i1, int i2, int i3, int i4)
		{
			// Yields MolBond.STEREO_NONE, not an exception, for a missing, inconsistent or
			// non-MolBond edge.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), i1, i2, i3, i4);
		}

		/// <summary>
		/// Returns the stereo state of the edge between the given atoms.
		/// Returns MolBond.STEREO_NONE if indices are invalid, the edge is not a MolBond
		/// or the connection is not available or inconsistent.
		/// </summary>
		virtual public int getStereo2(MolAtom a1, int i2, int i3, MolAtom a4)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), a1, i2, i3, a4);
		}

		/// <summary>
		/// Returns the stereo state of the edge between the given atoms using the
		/// permutation based parity around the 3rd atom as reference.
		/// </summary>
		/// <returns> stereo state of the edge, MolBond.STEREO_NONE otherwise. </returns>
		protected virtual int getStereo2(MolBond b, MolAtom a1, int i2, int i3, MolAtom a4)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), b, a1, i2, i3, a4);
		}

		/// <summary>
		/// Returns the stereo state of the edge between the given atoms. Gearch is updated iff grcheck is true and gearch is not null.
		/// </summary>
		/// <returns> stereo state of the edge, MolBond.STEREO_NONE otherwise. </returns>
		/// <seealso cref= #getStereo2(MolBond, MolAtom, MolAtom) </seealso>
		protected virtual int getStereo2(MolBond b, MolAtom a1, int i2, int i3, MolAtom a4, bool grcheck)
		{
			// The Gearch is refreshed only when grcheck is true and a Gearch exists.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), b, a1, i2, i3, a4, grcheck);
		}

		/// <summary>
		/// Returns the stereo state of the edge between the given atoms given the
		/// grinv calclulation order of the edge in the Gearch;
		/// Returns MolBond.STEREO_NONE if the edge is not a MolBond or the connection
		/// is not available or inconsistent.
		/// </summary>
		virtual public int getStereo2(MolBond b, MolAtom a1, MolAtom a4)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), b, a1, a4);
		}

		/// <summary>
		/// Returns the stereo state of the edge between the given atoms given the
		/// grinv calclulation order of the edge in the Gearch;
		/// Returns MolBond.STEREO_NONE if the edge is not a MolBond or the connection
		/// is not available or inconsistent.
		/// Gearch is updated iff grcheck is true and gearch is not null.
		/// </summary>
		virtual public int getStereo2(MolBond b, MolAtom a1, MolAtom a4, bool grcheck)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), b, a1, a4, grcheck);
		}

		virtual public int getStereo2(MolBond b)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), b);
		}

		/// <summary>
		/// Returns the number of subgraphs of this graph.
		/// </summary>
		/// <returns> the number of subgraphs of this molecule. </returns>
		protected virtual int getSubGraphCount()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the (non-shared) subgraphs of the molecule. Each subgraph
		/// is independent of each other in the molecule thus they form
		/// an aggregate or congested atomic structure together.
		/// </summary>
		/// <returns> a set of molecules. </returns>
		/// @deprecated Use <seealso cref="Molecule#getFragments() "/> instead. The resulting array store <seealso cref="Molecule"/>(s). 
		virtual public MoleculeGraph[] getSubGraphs()
		{
			return CallMethod<MoleculeGraph[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Copies the molecule graphs to the specified array starting from the specified
		/// index.
		/// </summary>
		/// <param name="m"> the array to copy the molecules into. </param>
		/// <param name="off"> the offset to begin the copying (on m). </param>
		protected virtual void getSubGraphs(MoleculeGraph[] m, int off)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), m, off);
		}

		/// <summary>
		/// returns the total charge of the molecule, i.e. the sum of the formal charge and
		/// the non-primitive charges of all molecular atoms.
		/// </summary>
		virtual public int getTotalCharge()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the current valence check options.
		/// May return null if no specific options are set, meaning that
		/// it uses the default options.
		/// </summary>
		virtual public evtarix.core.calculations.ValenceCheckOptions getValenceCheckOptions()
		{
			// null means the default options apply, not that checking is off.
			return CallMethod<evtarix.core.calculations.ValenceCheckOptions>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the formal valence of the given atom.
		/// Use the <seealso cref="#valenceCheck"/> method before asking for the valence.
		/// </summary>
		virtual public int getValenceProperty(MolAtom atom)
		{
			// The value is meaningful only after valenceCheck has run.
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Returns the visible new coordinates, that is the coords which are rendered in the terminal. </summary>
		/// <param name="ma"> the atom in question </param>
		/// <returns> its absolute visible coordinates </returns>
		virtual public double[] getVisibleCoords(MolAtom ma)
		{
			return CallMethod<double[]>(MethodBase.GetCurrentMethod(), ma);
		}

		/// <summary>
		/// Checks if this graph has an AtomSet.
		/// </summary>
		virtual public bool hasAtomSet()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Checks if this graph has a BondSet.
		/// </summary>
		virtual public bool hasBondSet()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Checks if this graph has an ExtraLabelSets.
		/// </summary>
		virtual public bool hasExtraLabelSet()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns true if any atom in the molecule has at least one implicit hydrogen.
		/// </summary>
		virtual public bool hasImplicitH()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Check if any of the properties are self-referring.
		/// </summary>
		virtual public bool hasSelfReferringProperty()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns true if the molecule contains at least one valence error.
		/// </summary>
		virtual public bool hasValenceError()
		{
			// "()Z" is the JNI code for a boolean return value.
			return JNI.CallMethod<bool>(JavaClass, JavaObject, "hasValenceError", "()Z");
		}

		/// <summary>
		/// Increases Grinv check counter, and also calls SSSR
		/// reset.
		/// </summary>
		protected virtual void incGrinvCC()
		{
			// Also resets the SSSR, unlike incGrinvCCOnly.
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Increases Grinv check counter, and resets SSSR if
		/// isSSSRReset is true.
		/// </summary>
		protected virtual void incGrinvCC(bool isSSSRReset)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), isSSSRReset);
		}

		/// <summary>
		/// Increases Grinv check counter without deficiency checking.
		/// </summary>
		virtual public void incGrinvCCOnly()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Searches for the first occurrence of the specified atom.
		/// </summary>
		/// <param name="atom"> the atom to search for. </param>
		/// <returns> the index of the specified atom or -1 if the atom does not exist in the molecule.
		/// </returns>
		virtual public int indexOf(MolAtom atom)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Searches for the first occurrence of the specified bond.
		/// </summary>
		/// <param name="bond"> the bond to search for. </param>
		/// <returns> the index of the specified bond or -1 if it does not exist in the molecule.
		/// </returns>
		virtual public int indexOf(MolBond bond)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), bond);
		}


		virtual public void insertBondInOrder(MolBond e, MolBond[] order)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), e, order);
		}

		/// <summary>
		/// Initially the molecule does not have any nodes and edges.
		/// When the user adds atoms to the molecule, the capacity of the arrays
		/// that contains the molecular informations are doubled by the add method.
		/// The doubling operation is performed by this method. There is no need
		/// to call this method if the user adds atoms by add(MolAtom) method.
		/// This method is needed when the user assigns atoms by setAtom method
		/// with indices in arbitrary order (where there were no atoms).
		/// If the atoms are assigned in an optimal order alternate calling of
		/// setAtomCount and setAtom methods can reduce the time of the assignment.
		/// </summary>
		/// <param name="i">  first index of the place designated for the insertion. </param>
		/// <param name="count">  number of the nulls inserted into the molecule graph. </param>
		protected virtual void insertNullAtoms(int i, int count)
		{
			// Use this before setAtom at indices beyond the current count. add(MolAtom) grows the
			// arrays itself.
			CallVoidMethod(MethodBase.GetCurrentMethod(), i, count);
		}

		/// <summary>
		/// Inserts empty places for more bonds in the bond array. Atoms are ignored.
		/// This function is called if the size of the array is not enough to put the
		/// bond to it.
		/// </summary>
		/// <param name="i">  insertion begins at element <code>i</code>. </param>
		/// <param name="count">  number of the free places to create. </param>
		protected virtual void insertNullBonds(int i, int count)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), i, count);
		}

		/// <summary>
		/// The isAbsStereo method checks whether the coordinates of the atoms of a
		/// structure are known to be in absolute stereo units(<b>true</b>) or in Daylight stereo
		/// units(<b>false</b>).
		/// </summary>
		/// <returns> <b>true</b> if the structure is in absolute units <br>
		/// <b>false</b> if the structure is in Daylight units </returns>
		virtual public bool isAbsStereo()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Checks whether the given atom can have special ligands.
		/// </summary>
		/// <returns> <code>true</code> if the given <code>MolAtom</code> can have special
		/// ligands </returns>
		virtual public bool isAcceptedSpecialLigand(MolAtom atom)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Checks whether the atom is a ring atom.
		/// </summary>
		/// <param name="atom"> The atom to check. </param>
		/// <returns> true if the atom belongs to a ring. </returns>
		virtual public bool isAtomInRing(MolAtom atom)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Checks if the nodes of the edge <code>b</code> are parallel
		/// with the nodes of the edge <code>this</code>. Do not check
		/// any property.
		/// </summary>
		protected virtual bool isBondParallelWith(MolBond b)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), b);
		}

		/// <summary>
		/// Returns true if the molecule has no atom and bond.
		/// </summary>
		/// <returns> true if there is no element in the molecule. </returns>
		virtual public bool isEmpty()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns true if Grinv is still valid.
		/// </summary>
		protected virtual bool isGrinvCCValid()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Check if the molecule is too big to handle. Large molecules
		/// may cause time problems: some function will work extremely slowly
		/// on large molecules.
		/// </summary>
		virtual public bool isLargeMolecule()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns the option for multi chirality verification.
		/// </summary>
		virtual public bool isMultiChiral()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		protected virtual void isolate(MolAtom node)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), node);
		}

		protected virtual void isolate(MolBond edge)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), edge);
		}

		virtual public bool isOnlyFirstAtomInStereoCalculation()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Indicates whether the molecule is a query structure 
		/// or not.
		/// It checks only the atoms (bonds are not checked).
		/// If any of the atoms indicates that it is a query,
		/// the whole structure will be so.
		/// <ul>
		/// <li>It is a query:
		///  <ul>
		///  <li>Query properties:NODE_TYPE_SMILES_AH or
		///  NODE_TYPE_SMILES_AAH </li>
		///  <li> NODE_TYPE_ATOMLIST </li>
		///  <li> NODE_TYPE_NOT_ATOMLIST </li>
		///  </ul>
		/// <li>Not query</li>
		///  <ul>
		///  <li>NODE_TYPE_PSUEDO </li>
		///  <li>NODE_TYPE_DUMMY </li>
		///  <li>NODE_TYPE_ATOM and less than 1 element</li>
		///  </ul>
		/// </ul>
		/// </summary>
		/// <returns>  <code> true</code> if molecule is a query,
		///  otherwise <code>false</code> </returns>
		virtual public bool isQuery()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		protected virtual bool isRealAtomParent()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Is this bond a ring bond?
		/// </summary>
		virtual public bool isRingBond(int idx)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), idx);
		}

		/// <summary>
		/// Test whether a property refers to its owner directly.
		/// </summary>
		/// <param name="p"> property </param>
		/// <returns> whether the numerical value referred by the property p
		/// is the same as this object's id </returns>
		virtual public bool isSelfReference(MProp p)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), p);
		}

		/// <summary>
		/// Judge if MoleculeGraph <code>g</code> is similar to this MoleculeGraph or not.
		/// </summary>
		/// <param name="g"> MoleculeGraph </param>
		/// <returns> true if they is similar, else false </returns>
		virtual public bool isSimilarTo(MoleculeGraph g)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), g);
		}

		virtual public bool isSymmetric()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns whether valence check is enabled or not for this molecule.
		/// </summary>
		virtual public bool isValenceCheckEnabled()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Check if the the atom with linkAtomIdx is a valid linknode,
		/// that is with linkAtomIdx as an atom in linknode and the 
		/// valency of the atom with outer1 and outer2 constitutes
		/// a single-bond. </summary>
		/// <param name="linkAtomIdx"> idx of atom in linknode </param>
		/// <param name="outer1"> first atom attached through the linknode, may equal outer2 </param>
		/// <param name="outer2"> second atom attached through the linknode </param>
		/// <returns> if the atom seems to be a valid linknode center </returns>
		virtual public bool isValidLinkNode(int linkAtomIdx, int outer1, int outer2)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), linkAtomIdx, outer1, outer2);
		}

		protected virtual void makeItSimilar(MoleculeGraph g)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), g);
		}

		/// <summary>
		/// Merges the specified two fragments.
		/// If there are dumm atoms in both fragments with the same order (but not 0)
		/// then throws an exception.
		/// </summary>
		/// <param name="id1"> merge this fragment to fragment with given id. </param>
		/// <param name="id2"> this fragment has to be merged to the other one. </param>
		/// <returns> the fragment id which remains after the method call. id1 or id2 (both are valid) </returns>
		virtual public int mergeFrags(int id1, int id2, int fragmentationType)
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod(), id1, id2, fragmentationType);
		}

		/// <summary>
		/// Move the molecule to the new origo.
		/// </summary>
		/// <param name="o"> the new origo of the molecule </param>
		virtual public void moveTo(DPoint3 o)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), o);
		}

		/// <summary>
		/// Method to create a new clean instance of the same class as the invocation.
		/// </summary>
		public virtual MoleculeGraph newInstance()
		{
			return CallMethod<MoleculeGraph>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Flushes the molecule (graph), means that it removes the space between
		/// the atoms.
		/// IMPORTANT: Every other structure that refers to the atom indices
		/// (e.g. atom attribute arrays outside of MolAtom instances, Smarts query
		/// instances) will NOT be updated.
		/// </summary>
		virtual public void pack()
		{
			// Packing shifts indices. Arrays or queries holding old atom indices are not updated
			// and must be rebuilt by the caller.
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <returns> the MPropertyContainer instance of this molecule
		/// @since 5.2 </returns>
		virtual public MPropertyContainer properties()
		{
			return CallMethod<MPropertyContainer>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Checks whether if the atoms in the list have the same properties as the
		/// molecule. If not, it tries to reset them to the molecule's properties.
		/// This checking is necessary if some properties of the atoms could
		/// not be reset.
		/// </summary>
		/// <param name="v"> the list of the atoms. </param>
		virtual public void qpropCheck(java.util.List<MolAtom> v)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), v);
		}

		/// <summary>
		/// Tests the molecule's bond attachments and re-generates them if
		/// the number of atoms and the bond attachments count doesn't meet.
		/// </summary>
		virtual public void regenBonds()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Regenerates the bond table for the molecule.
		/// Here the bond table means the BondTable object containing all the atom and bond connectivity
		/// information of the molecule.
		/// </summary>
		protected virtual void regenBtab()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Regenerate the internal CSSR arrays from the bits
		/// and the CSSR, and also unset the bits.
		/// The CTAB is recalculated.
		/// Only the CTAB is valid: CSSR is unset.
		/// (since 5.2 regenerates BiConnComp)
		/// </summary>
		protected virtual void regenCtab()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Regenerate Gearch if it already exists. Does nothing otherwise.
		/// </summary>
		protected virtual void regenGearch()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Removes all bonds and atoms from the molecule graph.
		/// </summary>
		virtual public void removeAll()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Removes all bonds from the molecule graph.
		/// Atoms are left unchanged, but may become unconnected if the molecule contains no bond.
		/// </summary>
		virtual public void removeAllBonds()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Removes the i-th atom from the molecule,
		/// and all edges attached to that atom.
		/// Warning: It has NO side effect on any other structure information of other
		/// kind (at atom level), such as chirality and aromaticity information. The change
		/// could cause inconsistency in these structure information levels! The safest
		/// (but not optimized) method is to call the pack() method after the removeAtom.
		/// </summary>
		/// <param name="i"> the index of the atom to be removed. </param>
		virtual public void removeAtom(int i)
		{
			// Does not update chirality or aromaticity; calling pack() afterward keeps these
			// consistent.
			CallVoidMethod(MethodBase.GetCurrentMethod(), i);
		}

		/// <summary>
		/// Removes the i-th atom from the molecule
		///  can use molecule cleaning by specifying one or more of the RMCLEANUP_* flags.
		/// </summary>
		virtual public void removeAtom(int i, int cleanupFlags)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), i, cleanupFlags);
		}

		/// <summary>
		/// Removes the given atom from the molecule.
		/// Warning: see the notation in the removeAtom(int i) function!
		/// </summary>
		virtual public void removeAtom(MolAtom atom)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Removes the given atom from the molecule ; optionally can use molecule cleaning
		///  by specifying one or more of the RMCLEANUP_* flags.
		/// </summary>
		virtual public void removeAtom(MolAtom atom, int cleanupFlags)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), atom, cleanupFlags);
		}

		/// <summary>
		/// Removes the specified edge. There is no check whether the edge exists
		/// in the molecule or not. If the bond connects two molecular atoms
		/// that will NOT be removed from the molecule.
		/// After the removal of the bond, bond indices are invalid.
		/// </summary>
		/// <param name="i"> index of the bond to be removed. </param>
		virtual public void removeBond(int i)
		{
			// Existence is not checked. All stored bond indices become invalid after the call.
			CallVoidMethod(MethodBase.GetCurrentMethod(), i);
		}

		/// <summary>
		/// Removes the i-th bond from the molecule; optionally can use molecule cleaning
		/// by specifying one or more of the RMCLEANUP_* flags.
		/// </summary>
		protected virtual void removeBond(int i, int cleanupFlags)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), i, cleanupFlags);
		}

		/// <summary>
		/// Removes the given edge. There is no check whether the edge exists
		/// in the molecule or not. If the bond connects two molecular atoms
		/// that will NOT be removed from the molecule.
		/// After the removal of the bond, bond indices are invalid.
		/// </summary>
		virtual public void removeBond(MolBond bond)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), bond);
		}

		/// <summary>
		/// Removes the given bond from the molecule; optionally can use molecule cleaning
		/// by specifying one or more of the RMCLEANUP_* flags.
		/// </summary>
		protected virtual void removeBond(MolBond bond, int cleanupFlags)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), bond, cleanupFlags);
		}

		/// <summary>
		/// Removing isolated atoms from the molecule.
		/// </summary>
		protected virtual void removeIsolatedAtoms()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Removing isolated bonds from the molecule.
		/// </summary>
		protected virtual void removeIsolatedBonds()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Replaces the atom specified by an index with the new atom.
		///
		/// Warning: The old atom LOSES ALL BONDS! If the semantics of the function
		/// is not obvious (i.e. what to do with the edges of the former atom),
		/// the user should not use it.
		/// </summary>
		/// <param name="i"> the index of the atom to be replaced </param>
		/// <param name="newAtom"> the new atom to be set to the molecule instead of the old one </param>
		virtual public void replaceAtom(int i, MolAtom newAtom)
		{
			// The replaced atom loses all its bonds; they are not moved to newAtom.
			CallVoidMethod(MethodBase.GetCurrentMethod(), i, newAtom);
		}

		/// <summary>
		/// Resets all CTAB and the bit, it won't recreate the data to
		/// save up time.
		/// </summary>
		protected virtual void resetCtab()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Set the grInv value of all parents to 1, which ensures that
		/// an update is called almost definitely.
		/// </summary>
		protected virtual void resetGrinvInParents()
		{
			// Setting the parents' value to 1 forces them to recompute on next use.
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		protected virtual object[] restoreCache(int n)
		{
			return CallMethod<object[]>(MethodBase.GetCurrentMethod(), n);
		}


		/// <summary>
		/// Revalidate properties which depend on the molecular coordinates.
		/// In other words call revalidate() for each coordinate-dependent property.
		/// </summary>
		virtual public void revalidateCoordDependentProps()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		protected virtual object[] saveCache(int n)
		{
			return CallMethod<object[]>(MethodBase.GetCurrentMethod(), n);
		}

		/// <summary>
		/// Let c denote the "absolute stereo" state or "Daylight stereo" state
		/// of the molecule. If c is set to <tt>true</tt>, each atom will be verified
		/// against absolute stereo requirements.
		/// The coordinates of the atom will  be changed if they are out
		/// of ordinary.
		/// If c is <tt>false</tt> each atom will be verified against
		/// the Daylight-style representation, and the coordinates will
		/// be changed if needed.
		/// The flag is preserved by the clean() operation, and molecules
		/// copied by clone.
		/// </summary>
		/// <param name="c"> the stereo state of the molecule.
		/// c = <tt>true</tt> means absolute state is valid.
		/// c = <tt>false</tt> means daylight state is valid. </param>
		virtual public void setAbsStereo(bool c)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), c);
		}

		/// <summary>
		/// Sets the atom in its node array at the given index. If i &lt; atomCount
		/// and there is an atom, it will be replaces, otherwise it will be added. </summary>
		/// <param name="i"> the index of the atom to be replaced or added. </param>
		/// <param name="atom"> the atom to be replaced or added. </param>
		protected virtual void setAtom0(int i, MolAtom atom)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), i, atom);
		}

		/// <summary>
		/// Sets the atom set sequence numbers to the specified id.
		/// </summary>
		virtual public void setAtomSetSeqs(int id)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), id);
		}

		/// <summary>
		/// Sets the bond set sequence numbers to the specified id.
		/// </summary>
		virtual public void setBondSetSeqs(int id)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), id);
		}

		/// <summary>
		/// Sets the chirality of the specified atom.
		/// </summary>
		virtual public bool setChirality(int i, int c)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), i, c);
		}

		/// <summary>
		/// Sets the chiralities of atoms.
		/// </summary>
		/// <param name="chiralities"> an array consisting of Integer values. The size of this array cannot be bigger than
		///                    the actual number of atoms in this MoleculeGraph. </param>
		/// <returns> true if any chirality value was changed, false otherwise. </returns>
		/// <exception cref="NullPointerException"> if chiralities is null </exception>
		virtual public bool setChirality(java.util.Map<int, int> chiralities)
		{
			// The map may not hold more entries than there are atoms. A null map throws
			// NullPointerException.
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), chiralities);
		}

		/// <summary>
		/// Sets the <seealso cref="MDocument_Fields#DIM_* dimensional flags"/> for the molecule.
		/// </summary>
		/// <param name="d"> One of MDocument.DIM_UNDEFINED, MDocument.DIM_2D or MDocument.DIM_3D. </param>
		virtual public void setDim(int d)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), d);
		}

		/// <summary>
		/// The parameter f can contain any useful flags.
		/// </summary>
		protected virtual void setFlags(int f)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), f);
		}

		/// <summary>
		/// The parameter f consist from two parts: the mask set of f,
		/// specifies which bits are DefCounted copied from f, the other ones
		/// are never touched. In this way it is possible to avoid unnecessary invalidations.
		/// Not all bits are updated inside.
		/// </summary>
		protected virtual void setFlags(int f, int mask)
		{
			// Only bits set in mask are copied from f; the others keep their value, which avoids
			// needless invalidation.
			CallVoidMethod(MethodBase.GetCurrentMethod(), f, mask);
		}

		protected virtual void setGrinvCC(long g)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), g);
		}

		/// <summary>
		/// Sets the grinv calculation options.
		/// </summary>
		virtual public void setGrinvOptions(int opt)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), opt);
		}

		/// <summary>
		/// Sets atomic number for the second and third atoms. </summary>
		/// <param name="atom"> the atom in interest. </param>
		virtual public void setLinkNodeDefaultOuters(MolAtom atom)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
		}

		/// <summary>
		/// Sets the local permutation order about some atoms.
		/// </summary>
		virtual public bool setLocalParity(int[] p, bool useActualWedges)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), p, useActualWedges);
		}

		/// <summary>
		/// Sets the local permutation order about some atoms.
		/// </summary>
		virtual public bool setLocalParity(int[] idxes, int[] p, bool useActualWedges)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), idxes, p, useActualWedges);
		}

		/// <summary>
		/// Sets the upper left corner of the smallest parallelepipedon containing all
		/// the atoms of the molecule.
		/// </summary>
		/// <param name="o"> the new location. </param>
		virtual public void setLocation(DPoint3 o)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), o);
		}

		/// <summary>
		/// Sets local (tetrahedral) parity for multiple atoms.
		/// </summary>
		virtual public bool setParity(int[] p)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), p);
		}

		/// <summary>
		/// Sets the local orders of precedence for multiple atoms.
		/// </summary>
		virtual public bool setParity(int[] p, bool useActualWedges)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), p, useActualWedges);
		}

		/// <summary>
		/// Sets the tetrahedral parity of the specified atom.
		/// </summary>
		virtual public bool setParity(int i, int p)
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod(), i, p);
		}

		protected virtual void setSupergraph(MoleculeGraph molecule)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), molecule);
		}

		/// <summary>
		/// Sets whether valence check is enabled or not for this molecule.
		/// </summary>
		virtual public void setValenceCheckEnabled(bool b)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), b);
		}

		/// <summary>
		/// Sets the valence check options for this molecule. May set to null,
		/// that means that it uses the default options.
		/// </summary>
		virtual public void setValenceCheckOptions(evtarix.core.calculations.ValenceCheckOptions options)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), options);
		}

		/// <summary>
		/// smol converts molecule classes (optimized for space) to Smolecule classes
		/// (optimized for speed)
		/// </summary>
		[CLSCompliant(false)]
		virtual public Smolecule smol()
		{
			return CallMethod<Smolecule>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Sorts the bonds preserving connectivity and any bond information.
		/// The specified order is used to reorder the bonds. The first edge is
		/// placed into its correct location regardless of its initial position
		/// in the array.
		/// </summary>
		/// <param name="order"> the reorder indices. </param>
		virtual public void sortBondsAccordingTo(MolBond[] order)
		{
			System.Reflection.MethodBase m = MethodBase.GetCurrentMethod();
			// Cast to object, the array is passed as one element of the params array, not
			// expanded.
			CallVoidMethod(m, (object)order);
		}

		virtual public bool stereoClean()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Sums up the conserved quantities given in atoms of the atom
		/// given in the input of this function.
		/// </summary>
		/// <param name="a"> the atom in question </param>
		/// <param name="atoms"> the atoms to track </param>
		/// <param name="sign"> the sign of the contribution
		///               to the total </param>
		protected virtual void sumConservedQuantities(MolAtom a, int[] atoms, int sign)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), a, atoms, sign);
		}

		/// <summary>
		/// Actually implements the transformation of the object.
		/// The coordinates of the atoms are transformed by the given transformation. The
		/// implementation keeps the associated structural information of the object
		/// valid if the transformation transforms from 3D to 2D only.
		/// If the coordinate change is not handled by the given object, the implementation
		/// should invalidate the structural information of the molecule before
		/// returning.
		/// </summary>
		/// <param name="t"> the transformation operation that is to be applied to the atoms
		/// of the molecule. </param>
		virtual public void transform(CTransform3D t)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), t);
		}

		/// <summary>
		/// Parameter increases the Grinv checking counter.
		/// </summary>
		virtual public void transform(CTransform3D t, bool incg)
		{
			// incg true bumps the grinv check counter so cached invariants are treated as stale.
			CallVoidMethod(MethodBase.GetCurrentMethod(), t, incg);
		}

		/// <summary>
		/// Check if the dimension of the newly added molecule is different from the present molecule.
		/// In this case we will set existing atom and bond sets local otherwise they will be exported to file.
		/// </summary>
		/// <param name="m"> the newly added molecule graph </param>
		protected virtual void updateDim(MoleculeGraph m)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), m);
		}

		virtual public void useOnlyFirstAtomInStereoCalculation(bool f)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), f);
		}

		/// <summary>
		/// Valence check computation functions:
		/// </summary>
		virtual public void valenceCheck()
		{
			// "()V" is the JNI code for a method with no arguments and no return value.
			JNI.CallVoidMethod(JavaClass, JavaObject, "valenceCheck", "()V");
		}

		/// <summary>
		/// Calculates the valences and checks the errors for the specified list of atoms.
		/// </summary>
		virtual public void valenceCheck(java.util.List<MolAtom> v)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), v);
		}

		/// <summary>
		/// Gets the 32-bit hash code of the MoleculeGraph.
		/// </summary>
		public override int hashCode()
		{
			// The hash comes from the Java object, so wrappers over the same Java object hash
			// alike.
			return JNI.CallMethod<int>(JavaClass, JavaObject, "hashCode", "()I");
		}

		/// <returns> the string which describes the molecule. May be large if the molecule
		/// is large.  </returns>
		[CLSCompliant(false)]
		public override string toString()
		{
			return JNI.CallMethod<string>(JavaClass, JavaObject, "toString", "()Ljava/lang/String;");
		}

		public override string ToString()
		{
			// Lets .NET string formatting show the Java description. The text may be large for big
			// molecules.
			return this.toString();
		}
	}
}
