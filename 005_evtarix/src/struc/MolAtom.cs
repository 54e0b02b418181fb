using System;
using System.Reflection;
using java.JNI;

namespace evtarix.struc
{
    /// <summary>
    /// Represents an atom in the molecule graph. 
    /// Stores its position, connectivity and other required information.
    /// </summary>
    public class MolAtom : java.lang.Object, java.io.Serializable
    {
        /// <summary>
        /// Rotation step in radian between two neighbor bonds.
        /// </summary>
        /// <remarks>
        /// Rotation step in radian between two neighbor bonds.
        /// </remarks>
        public const double ANGLE_STEP = 0.2617993877991494;
        /// <summary>Aromaticity query property value.</summary>
        /// <remarks>Aromaticity query property value.</remarks>
        public const int AROMATIC_OR_ALIPHATIC = 3;
        /// <summary>Aromaticity query property value.</summary>
        /// <remarks>Aromaticity query property value.</remarks>
        public const int ALIPHATIC = 2;
        /// <summary>Aromaticity query property value.</summary>
        /// <remarks>Aromaticity query property value.</remarks>
        public const int AROMATIC = 1;
        /// <summary>The default.</summary>
        /// <remarks>The default.</remarks>
        public const int UNSPECIFIED_AROMATICITY = 0;
        /// <summary>Reaction stereo property value - retention.</summary>
        /// <remarks>Reaction stereo property value - retention.</remarks>
        public const int RXNSTEREO_RETENTION = 2;
        /// <summary>Reaction stereo property value - invert.</summary>
        /// <remarks>Reaction stereo property value - invert.</remarks>
        public const int RXNSTEREO_INVERSION = 1;
        /// <summary>Reaction stereo property value - none.</summary>
        /// <remarks>Reaction stereo property value - none.</remarks>
        public const int RXNSTEREO_NONE = 0;
        /// <summary>
        /// Maximum value of atom residue sequence.
        /// Constants...
        /// </summary>
        /// <remarks>
        /// Maximum value of atom residue sequence.
        /// Constants...
        /// </remarks>
        public const int RESSEQ_MAX = 8191;
        /// <summary>Maximum value of residue type.</summary>
        /// <remarks>Maximum value of residue type.</remarks>
        public const int RESTYPE_MAX = 63;
        /// <summary>Maximum value of atom set sequence.</summary>
        /// <remarks>Maximum value of atom set sequence.</remarks>
        public const int SETSEQ_MAX = 63;
        /// <summary>Mask for atom mapping number.</summary>
        /// <remarks>Mask for atom mapping number.</remarks>
        public const int AAMAP_MASK = 268173312;
        /// <summary>Bit offset of stored atom mapping number.</summary>
        /// <remarks>Bit offset of stored atom mapping number.</remarks>
        public const int AAMAP_OFF = 18;
        /// <summary>Maximum value of atom mapping number.</summary>
        /// <remarks>Maximum value of atom mapping number.</remarks>
        public const int AAMAP_MAX = 1023;
        /// <summary>Number of radical electrons on an atom</summary>
        /// <remarks>Number of radical electrons on an atom</remarks>
        public const int RAD4 = 4;
        /// <summary>Number of radical electrons on an atom</summary>
        /// <remarks>Number of radical electrons on an atom</remarks>
        public const int RAD3_QUARTET = 11;
        /// <summary>Number of radical electrons on an atom</summary>
        /// <remarks>Number of radical electrons on an atom</remarks>
        public const int RAD3_DOUBLET = 7;
        /// <summary>Number of radical electrons on an atom.</summary>
        /// <remarks>Number of radical electrons on an atom.</remarks>
        public const int RAD2_TRIPLET = 10;
        /// <summary>Attachment constants.</summary>
        /// <remarks>Attachment constants.</remarks>
        public const int ATTACH_NONE = 0;
        /// <summary>Attachment constants.</summary>
        /// <remarks>Attachment constants.</remarks>
        public const int ATTACH1 = 1;
        /// <summary>Attachment constants.</summary>
        /// <remarks>Attachment constants.</remarks>
        public const int ATTACH2 = 2;
        /// <summary>Attachment constants.</summary>
        /// <remarks>Attachment constants.</remarks>
        public const int ATTACH_BOTH = 3;
        /// <summary>
        /// Radical symbol.
        /// Bit masks and constants for atom flags...
        /// </summary>
        /// <remarks>
        /// Radical symbol.
        /// Bit masks and constants for atom flags...
        /// </remarks>
        public const char RADICAL_CHAR = '•';
        /// <summary>Keep ionic form of group by aromatization etc.. procedures.</summary>
        /// <remarks>Keep ionic form of group by aromatization etc.. procedures.</remarks>
        public const int FIX_CHARGE = 65536;
        /// <summary>Set, if it is found that atom has valence error.</summary>
        /// <remarks>Set, if it is found that atom has valence error.</remarks>
        public const int VALENCE_ERROR = 32768;
        /// <summary>
        /// If set, valence check would not modify the ionization form of the
        /// atom.
        /// </summary>
        /// <remarks>
        /// If set, valence check would not modify the ionization form of the
        /// atom.
        /// </remarks>
        public const int VALENCE_CHECKED = 16384;
        /// <summary>If set, EvtaRix specific atom list symbols are allowed</summary>
        /// <remarks>If set, EvtaRix specific atom list symbols are allowed</remarks>
        public const int SYM_CX = 64;
        /// <summary>
        /// If set, symbol follows MDL Molfile convention,
        /// otherwise elemental symbol.
        /// </summary>
        /// <remarks>
        /// If set, symbol follows MDL Molfile convention,
        /// otherwise elemental symbol.
        /// </remarks>
        public const int SYM_MOLEX = 32;
        /// <summary>
        /// If set, symbol follows SMARTS notation,
        /// otherwise SMILES notation.
        /// </summary>
        /// <remarks>
        /// If set, symbol follows SMARTS notation,
        /// otherwise SMILES notation.
        /// </remarks>
        public const int SYM_SMARTS = 16;
        /// <summary>
        /// If set, symbol is printed without explicit hydrogen count if
        /// balanced.
        /// </summary>
        /// <remarks>
        /// If set, symbol is printed without explicit hydrogen count if
        /// balanced.
        /// </remarks>
        public const int SYM_NEUTRAL = 8;
        /// <summary>Number of radical electrons on an atom.</summary>
        /// <remarks>Number of radical electrons on an atom.</remarks>
        public const int RAD2_SINGLET = 6;
        /// <summary>
        /// If set, symbol treated as it has an explicit hydrogen count including
        /// zero.
        /// </summary>
        /// <remarks>
        /// If set, symbol treated as it has an explicit hydrogen count including
        /// zero.
        /// </remarks>
        public const int SYM_EXPLH = 4;
        /// <summary>
        /// If set, symbol is surrounded by square brackets,
        /// otherwise not.
        /// </summary>
        /// <remarks>
        /// If set, symbol is surrounded by square brackets,
        /// otherwise not.
        /// </remarks>
        public const int SYM_SQBRACKETS = 1;
        /// <summary>Preferred label positions.</summary>
        /// <remarks>Preferred label positions.</remarks>
        public const int LDIR_BELOW = 3;
        /// <summary>Preferred label positions.</summary>
        /// <remarks>Preferred label positions.</remarks>
        public const int LDIR_ABOVE = 2;
        /// <summary>Preferred label positions.</summary>
        /// <remarks>Preferred label positions.</remarks>
        public const int LDIR_LEFT = 1;
        /// <summary>Preferred label positions.</summary>
        /// <remarks>Preferred label positions.</remarks>
        public const int LDIR_RIGHT = 0;
        /// <summary>No hydrogen treatment compatibility mode.</summary>
        /// <remarks>No hydrogen treatment compatibility mode.</remarks>
        public const int SMARTS_H_MARVIN_COMP_MODE = 0;
        /// <summary>Compatibilty mode for queries with H.</summary>
        /// <remarks>
        /// Compatibilty mode for queries with H. 
        /// H means that atom is an H explicitly given in the SMILES query.
        /// </remarks>
        public const int SMARTS_H_DAYLIGHT_COMP_MODE = 1;
        /// <summary>Attachment order.</summary>
        /// <remarks>Attachment order.</remarks>
        public const int ATTACH_UNKNOWN = -1;
        /// <summary>
        /// If set, symbol treated as it has an implicit hydrogen count including
        /// zero.
        /// </summary>
        /// <remarks>
        /// If set, symbol treated as it has an implicit hydrogen count including
        /// zero.
        /// </remarks>
        public const int SYM_IMPLH = 2;
        /// <summary>Number of radical electrons on an atom</summary>
        /// <remarks>Number of radical electrons on an atom</remarks>
        public const int RAD2 = 2;
        /// <summary>Number of radical electrons on an atom</summary>
        /// <remarks>Number of radical electrons on an atom</remarks>
        public const int RAD3 = 3;
        /// <summary>
        /// The three bits coding radical electron
        /// number including "object is radical" bit.
        /// </summary>
        /// <remarks>
        /// The three bits coding radical electron
        /// number including "object is radical" bit.
        /// </remarks>
        public const int RAD_COUNT_MASK = 3072;
        /// <summary>Number of radical electrons on an atom</summary>
        /// <remarks>Number of radical electrons on an atom</remarks>
        public const int RAD1 = 1;
        /// <summary>Means "any H" in an atom symbol.</summary>
        /// <remarks>
        /// Means "any H" in an atom symbol. Used for querying implicit H counts.
        /// </remarks>
        public const int ALL_H = 49151;
        /// <summary>
        /// If set, the H symbol represents a Hydrogen atom which is bonded to a
        /// metal.
        /// </summary>
        /// <remarks>
        /// If set, the H symbol represents a Hydrogen atom which is bonded to a
        /// metal.
        /// </remarks>
        public const int METALCONNECTED_H = 32768;
        /// <summary>
        /// If set, valence check will not color the H if it has no
        /// connectivity after valence check
        /// </summary>
        /// <remarks>
        /// If set, valence check will not color the H if it has no
        /// connectivity after valence check
        /// </remarks>
        public const int OMIT_POSTCLEAN = 16384;
        /// <summary>
        /// If set, the H symbol represents a Hydrogen atom which in a bridgehead
        /// ring-bond.
        /// </summary>
        /// <remarks>
        /// If set, the H symbol represents a Hydrogen atom which in a bridgehead
        /// ring-bond.
        /// </remarks>
        public const int HBONDED_H = 8192;
        /// <summary>
        /// If set, the H symbol represents a Hydrogen atom which is explixitly
        /// connected to the atom which belongs to a bridgehead of an Sgroup.
        /// </summary>
        /// <remarks>
        /// If set, the H symbol represents a Hydrogen atom which is explixitly
        /// connected to the atom which belongs to a bridgehead of an Sgroup.
        /// </remarks>
        public const int BRIDGEHEAD_H = 4096;
        /// <summary>
        /// If set, the H symbol represents a Hydrogen atom which is either the
        /// central atom of an NEW sgroup or
        /// it is explixitly connected to an atom which belongs to an sgroup or a
        /// bridgehead.
        /// </summary>
        /// <remarks>
        /// If set, the H symbol represents a Hydrogen atom which is either the
        /// central atom of an NEW sgroup or
        /// it is explixitly connected to an atom which belongs to an sgroup or a
        /// bridgehead.
        /// </remarks>
        public const int SGROUP_H = 2048;
        /// <summary>
        /// Same as VALENCE_ERROR atom flag, but is placed onto H atom
        /// to indicate valence error induced by the hydrogen.
        /// </summary>
        /// <remarks>
        /// Same as VALENCE_ERROR atom flag, but is placed onto H atom
        /// to indicate valence error induced by the hydrogen.
        /// </remarks>
        public const int VALENCEERROR_H = 1024;
        /// <summary>An empty flag.</summary>
        /// <remarks>An empty flag.</remarks>
        public const int EMPTY = 0;
        /// <summary>
        /// If set, the H symbol represents a Hydrogen atom which is explixitly
        /// bonded to a closing atom of a non-external connection point of an
        /// sgroup.
        /// </summary>
        /// <remarks>
        /// If set, the H symbol represents a Hydrogen atom which is explixitly
        /// bonded to a closing atom of a non-external connection point of an
        /// sgroup.
        /// </remarks>
        public const int SGROUPEND_H = 512;
        /// <summary>
        /// If set, the H symbol represents a Hydrogen atom which is implicitized
        /// to an atom.
        /// </summary>
        /// <remarks>
        /// If set, the H symbol represents a Hydrogen atom which is implicitized
        /// to an atom.
        /// </remarks>
        public const int HCONNECTED_H = 64;
        /// <summary>If set, the H symbol represents a wedged Hydrogen atom.</summary>
        /// <remarks>If set, the H symbol represents a wedged Hydrogen atom.</remarks>
        public const int WEDGED_H = 32;
        /// <summary>If set, the H symbol represents a Hydrogen atom with mapping.</summary>
        /// <remarks>If set, the H symbol represents a Hydrogen atom with mapping.</remarks>
        public const int MAPPED_H = 16;
        /// <summary>If set, the H symbol represents a radical Hydrogen atom.</summary>
        /// <remarks>If set, the H symbol represents a radical Hydrogen atom.</remarks>
        public const int RADICAL_H = 8;
        /// <summary>If set, the H symbol represents a charged Hydrogen atom.</summary>
        /// <remarks>If set, the H symbol represents a charged Hydrogen atom.</remarks>
        public const int CHARGED_H = 4;
        /// <summary>If set, the H symbol represents an isotopic Hydrogen atom.</summary>
        /// <remarks>If set, the H symbol represents an isotopic Hydrogen atom.</remarks>
        public const int ISOTOPE_H = 2;
        /// <summary>
        /// If set, the H symbol represents a Hydrogen atom without connections, such as
        /// in hydrogen gas.
        /// </summary>
        /// <remarks>
        /// If set, the H symbol represents a Hydrogen atom without connections, such as
        /// in hydrogen gas.
        /// </remarks>
        public const int LONELY_H = 1;
        /// <summary>
        /// If set, the H symbol represents a Hydrogen atom used to access whitout MolAtom
        /// information
        /// </summary>
        /// <remarks>
        /// If set, the H symbol represents a Hydrogen atom used to access whitout MolAtom
        /// information
        /// </remarks>
        public const int POLYMERENDGROUP_H = 256;
        /// <summary>
        /// Symbol bit pattern used for atom lists, in the MDL Molfile convention
        /// a list is a normal list, NOT list is an inverted one.
        /// </summary>
        /// <remarks>
        /// Symbol bit pattern used for atom lists, in the MDL Molfile convention
        /// a list is a normal list, NOT list is an inverted one.
        /// </remarks>
        public const int LIST = 128;
        /// <summary>Number of known elements.</summary>
        /// <remarks>Number of known elements.</remarks>
        public const int ELEMENT_COUNT = 118;
        /// <summary>Atomic number for Extended Atom Based Electron Pair.</summary>
        /// <remarks>Atomic number for Extended Atom Based Electron Pair.</remarks>
        public const int LP = 130;
        /// <summary>The four bits coding multiplicity of electrons in radical</summary>
        /// <remarks>The four bits coding multiplicity of electrons in radical</remarks>
        public const int RAD_MASK = 15360;
        /// <summary>Bit offset of stored radical electron number</summary>
        /// <remarks>Bit offset of stored radical electron number</remarks>
        public const int RAD_OFF = 10;
        /// <summary>Maximum value of atom rgoup number.</summary>
        /// <remarks>Maximum value of atom rgoup number.</remarks>
        public const int RGROUP_MAX = 32767;
        /// <summary>Hybridization state constants.</summary>
        /// <remarks>Hybridization state constants.</remarks>
        public const int HS_SP3 = 4;
        /// <summary>Hybridization state constants.</summary>
        /// <remarks>Hybridization state constants.</remarks>
        public const int HS_SP2 = 3;
        /// <summary>Symbol bit pattern used for atom lists</summary>
        /// <remarks>Symbol bit pattern used for atom lists</remarks>
        public const int NOTLIST = 129;
        /// <summary>Hybridization state constants.</summary>
        /// <remarks>Hybridization state constants.</remarks>
        public const int HS_S = 1;
        /// <summary>Hybridization state constants.</summary>
        /// <remarks>Hybridization state constants.</remarks>
        public const int HS_UNKNOWN = 0;
        /// <summary>Count of supported atom types</summary>
        /// <remarks>Count of supported atom types</remarks>
        public const int ATOM_TYPE_COUNT = 139;
        /// <summary>Hybridization state constants.</summary>
        /// <remarks>Hybridization state constants.</remarks>
        public const int HS_SP = 2;
        /// <summary>R-group attachment atom.</summary>
        /// <remarks>R-group attachment atom.</remarks>
        public const int RGROUP_ATTACHMENT = 138;
        /// <summary>Atomic number for Multicenter</summary>
        /// <remarks>Atomic number for Multicenter</remarks>
        public const int MULTICENTER = 137;
        /// <summary>Atomic number for Pseudo</summary>
        /// <remarks>Atomic number for Pseudo</remarks>
        public const int PSEUDO = 136;
        /// <summary>Atomic number for Sgroup</summary>
        /// <remarks>Atomic number for Sgroup</remarks>
        public const int SGROUP = 135;
        /// <summary>Atomic number for R-group</summary>
        /// <remarks>Atomic number for R-group</remarks>
        public const int RGROUP = 134;
        /// <summary>Atomic number for STAR</summary>
        /// <remarks>Atomic number for STAR</remarks>
        public const int STAR = 133;
        /// <summary>
        /// Atomic number for arbitrary atom
        /// </summary>
        /// <remarks>
        /// Atomic number for arbitrary atom
        /// </remarks>
        public const int ANY = 131;
        /// <summary>Atomtype for hetero queries</summary>
        /// <remarks>Atomtype for hetero queries</remarks>
        public const int HETERO = 132;
        /// <summary>For queries: count of atom types</summary>
        /// <remarks>For queries: count of atom types</remarks>
        public const int ATOM_TYPE_MAX = 138;
        /// <summary>
        /// Managed field that nothing in this wrapper sets or reads; the atom's coordinates are
        /// held on the Java side (getX/getY/getZ).
        /// </summary>
        /// <remarks>
        /// Managed field that nothing in this wrapper sets or reads; the atom's coordinates are
        /// held on the Java side (getX/getY/getZ).
        /// </remarks>
        protected internal double zCoordinate;
        /// <summary>
        /// Managed field that nothing in this wrapper sets or reads; the atom's coordinates are
        /// held on the Java side (getX/getY/getZ).
        /// </summary>
        /// <remarks>
        /// Managed field that nothing in this wrapper sets or reads; the atom's coordinates are
        /// held on the Java side (getX/getY/getZ).
        /// </remarks>
        protected internal double yCoordinate;
        /// <summary>
        /// Managed field that nothing in this wrapper sets or reads; the atom's bond count is held
        /// on the Java side (getBondCount).
        /// </summary>
        /// <remarks>
        /// Managed field that nothing in this wrapper sets or reads; the atom's bond count is held
        /// on the Java side (getBondCount).
        /// </remarks>
        protected internal int bondCount;
        /// <summary>
        /// Managed field that nothing in this wrapper sets or reads; the atom's bonds are held on
        /// the Java side (getBondArray).
        /// </summary>
        /// <remarks>
        /// Managed field that nothing in this wrapper sets or reads; the atom's bonds are held on
        /// the Java side (getBondArray).
        /// </remarks>
        protected internal MolBond[] theBonds;
        /// <summary>
        /// Managed field that nothing in this wrapper sets or reads; the atom's coordinates are
        /// held on the Java side (getX/getY/getZ).
        /// </summary>
        /// <remarks>
        /// Managed field that nothing in this wrapper sets or reads; the atom's coordinates are
        /// held on the Java side (getX/getY/getZ).
        /// </remarks>
        protected internal double xCoordinate;

        // ##########################################################################
        // ### constructors #########################################################
        // ##########################################################################
        protected internal MolAtom()
        {
        }

        /// <summary>Creates <code>MolAtom</code> with given atomic number.</summary>
        /// <remarks>Creates <code>MolAtom</code> with given atomic number</remarks>
        public MolAtom(int z) : base(MethodBase.GetCurrentMethod(), z)
        {
        }

        /// <summary>
        /// This takes two doubles only, so it sets coordinates and no atomic number.
        /// </summary>
        public MolAtom(double x, double y):base(MethodBase.GetCurrentMethod(), x, y)
        {
        }

        /// <summary>
        /// zZ is the atomic number and z is the Z coordinate. The arguments go to Java in the order
        /// atomic number, x, y, z, so swapping them would silently build a different atom.
        /// </summary>
        public MolAtom(int zZ, double x, double y, double z):base(MethodBase.GetCurrentMethod(), zZ, x , y, z)
        {
        }

        /// <summary>
        /// This wraps a Java object that already exists instead of creating a new one, for
        /// references handed back by other bridge calls.
        /// </summary>
        protected internal MolAtom(JNIObjRef javaObject):base(javaObject)
        {
        }
        
        /// <summary>
        /// This lets subclasses forward their own constructor metadata and arguments, so the Java
        /// constructor that matches the subclass is the one chosen.
        /// </summary>
        protected internal MolAtom(MethodBase methodBase, params object[] param):base(methodBase, param)
        {
        }

        // ##########################################################################
        // ### methods ##############################################################
        // ##########################################################################
        protected virtual bool add(MolBond b)
        {
            // Every wrapper passes its own MethodBase so the bridge can pick the matching Java
            // method. Renaming a wrapper, or changing its parameter types or order, changes which
            // Java method is called.
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), b);
        }

        /// <summary>
        /// Adds an attachment order to an R-group attactment atom that is
        /// not already in the R-group attachment points.
        /// </summary>
        /// <remarks>
        /// Adds an attachment order to an R-group attactment atom that is
        /// not already in the R-group attachment points.
        /// </remarks>
        public virtual MolAtom addRgroupAttachmentPoint(int order, int bondtype)
        {
            // Per its contract, an order already present among the attachment points is not added
            // twice.
            return CallMethod<MolAtom>(MethodBase.GetCurrentMethod(), order, bondtype);
        }

        /// <summary>Gets List of the Bonds from this atom.</summary>
        /// <remarks>Gets List of the Bonds from this atom.</remarks>
        public virtual java.util.List<MolBond> bonds()
        {
            return CallMethod<java.util.List<MolBond>>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets total weight of the bonds.</summary>
        /// <remarks>Gets total weight of the bonds.</remarks>
        public virtual void bondweights(double[] w, CTransform3D t)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), w, t);
        }

        /// <summary>Checks if the atomic number is defined in the database.</summary>
        /// <remarks>Checks if the atomic number is defined in the database.</remarks>
        public static bool checkAtno(int z)
        {
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>Clears all properties of the atom.</summary>
        /// <remarks>Clears all properties of the atom.</remarks>
        public virtual void clear()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>Clears extra labels of the atom.</summary>
        /// <remarks>Clears extra labels of the atom.</remarks>
        public virtual void clearExtraLabel()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Clears all key-value pairs from the
        /// storage of molecule properties.
        /// </summary>
        /// <remarks>
        /// Clears all key-value pairs from the
        /// storage of molecule properties.
        /// </remarks>
        public virtual void clearProperties()
        {
            // This calls by explicit name and descriptor "()V": no arguments and no result.
            // Renaming this .NET method does not change which Java method runs.
            JNI.CallVoidMethod(JavaClass, JavaObject, "clearProperties", "()V");
        }

        /// <summary>Clears all qprops.</summary>
        /// <remarks>Clears all qprops.</remarks>
        public virtual void clearQProps()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>Clones the atom.</summary>
        /// <remarks>
        /// Clones the atom.
        /// Not yet works properly for query atoms.
        /// </remarks>
        public virtual MolAtom clone()
        {
            // Per its contract, cloning is not yet reliable for query atoms.
            return CallMethod<MolAtom>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns true, if the key-value paired storage (property container)
        /// contains the specified key.
        /// </summary>
        /// <remarks>
        /// Returns true, if the key-value paired storage (property container)
        /// contains the specified key.
        /// </remarks>
        /// <returns>true, if key is in the storages key set.</returns>
        public virtual bool containsPropertyKey(string key)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), key);
        }

        protected virtual int countAllAtoms()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns covalent radius for atomic number and covalent bonding
        /// radius type.
        /// </summary>
        /// <remarks>
        /// Returns covalent radius for atomic number and covalent bonding
        /// radius type.
        /// </remarks>
        public static double covalentRadiusOf(int z, int t)
        {
            return JavaNativeInterface.CallStaticMethod<double>(MethodBase.GetCurrentMethod(), z, t);
        }

        /// <summary>Decreases integer QProp value by 1.</summary>
        /// <remarks>Decreases integer QProp value by 1.</remarks>
        public virtual int decQProp(string name)
        {
            // The new integer value is returned, so callers need not read the property again.
            return CallMethod<int>(MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>
        /// Decreases valence query property by 1, i.e.
        /// <CODE>((Object[])atom.getQProp("valence"))[0]</CODE>
        /// </summary>
        /// <remarks>
        /// Decreases valence query property by 1, i.e.
        /// <CODE>((Object[])atom.getQProp("valence"))[0]</CODE>
        /// </remarks>
        public virtual int decValenceProp()
        {
            // This lowers element 0 of the "valence" query property array.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns the electronegativity (Pauling scale)
        /// of an atom of a given element.
        /// </summary>
        /// <remarks>
        /// Returns the electronegativity (Pauling scale)
        /// of an atom of a given element.
        /// </remarks>
        public static int electronegOf(int z)
        {
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>For "sss.Matcher"</summary>
        /// <remarks>For "sss.Matcher"</remarks>
        public virtual string getAliasstr()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets atomic number.</summary>
        /// <remarks>Gets atomic number.</remarks>
        public virtual int getAtno()
        {
            // The "()I" descriptor must match the Java getter exactly, or the method lookup fails
            // at run time.
            return JNI.CallMethod<int>(JavaClass, JavaObject, "getAtno", "()I");
        }

        /// <summary>Retrieves atom mapping number.</summary>
        /// <remarks>Retrieves atom mapping number.</remarks>
        /// <returns>Returns 0 if atom is unmapped.</returns>
        public virtual int getAtomMap()
        {
            // 0 means unmapped. The mapping occupies AAMAP_MAX (1023) values at bit offset
            // AAMAP_OFF (18): 1023 << 18 = 268173312 = AAMAP_MASK.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Creates string representation from atom.
        /// Specific options may be set via option flags.
        /// </summary>
        /// <remarks>
        /// Creates string representation from atom.
        /// Specific options may be set via option flags.
        /// See SYM_XXXXX constants.
        /// </remarks>
        public virtual string getAtomSymbol(int opts, int aflags, int[] lcenter, CTransform3D preTransform)
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod(), opts, aflags, lcenter, preTransform);
        }

        public virtual int getAttachFromExtraAtomProp()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the attach parent Sgroup or null.</summary>
        /// <remarks>Gets the attach parent Sgroup or null.</remarks>
        /// <returns>the attach parent Sgroup or null</returns>
        [System.CLSCompliant(false)]
        public virtual Sgroup getAttachParentSgroup()
        {
            return CallMethod<Sgroup>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets i'th attached bond.</summary>
        /// <remarks>Gets i'th attached bond.</remarks>
        public virtual MolBond getBond(int i)
        {
            return CallMethod<MolBond>(MethodBase.GetCurrentMethod(), i);
        }

        /// <summary>Gets the bonds.</summary>
        /// <remarks>
        /// Gets the bonds.
        /// <STRONG>Important:</STRONG> returns the actual bond list,
        /// handle with care.
        /// </remarks>
        /// <returns>the bonds</returns>
        public virtual MolBond[] getBondArray()
        {
            // Per its contract, the array returned is the atom's live bond list, not a copy.
            // Changing it changes the atom's connectivity.
            return CallMethod<MolBond[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the number of bonds.</summary>
        /// <remarks>
        /// Gets the number of bonds.
        /// Hydrogen atoms are included!
        /// Use <code>getRealBondCount()</code> if you want to avoid checking
        /// <code>BOND_HYDROGEN</code> bond type.
        /// </remarks>
        /// <returns>the bond count</returns>
        public virtual int getBondCount()
        {
            // This count includes hydrogen bonds. Use getRealBondCount() to exclude the
            // BOND_HYDROGEN type.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the bond to another atom.</summary>
        /// <remarks>
        /// Gets the bond to another atom.
        /// If the atom is not bonded to other returns null.
        /// </remarks>
        /// <returns>the bond to other</returns>
        public virtual MolBond getBondTo(MolAtom other)
        {
            // Returns null when the atoms are not bonded.
            return CallMethod<MolBond>(MethodBase.GetCurrentMethod(), other);
        }

        /// <summary>Gets atom charge.</summary>
        /// <remarks>Gets atom charge.</remarks>
        public virtual int getCharge()
        {
            // This uses the same explicit-descriptor call as getAtno; "()I" means no arguments and
            // an int result.
            return JNI.CallMethod<int>(JavaClass, JavaObject, "getCharge", "()I");
        }

        /// <summary>See <code>setChargeAngle()</code>.</summary>
        /// <remarks>See <code>setChargeAngle()</code>.</remarks>
        public virtual double getChargeAngle()
        {
            return CallMethod<double>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the column of the element.</summary>
        /// <remarks>Gets the column of the element.</remarks>
        public static int getColumn(int z)
        {
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>
        /// Retrieves electron properties/count from atom given
        /// by element and implicit hydrogen formula.
        /// </summary>
        /// <remarks>
        /// Retrieves electron properties/count from atom given
        /// by element and implicit hydrogen formula.
        /// See <code>atomSymbol</code> arguments for explanation.
        /// </remarks>
        public virtual int getElectronProp()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The explicit Hydrogen count (if exist => to symbol)
        /// or query (ALL_H constant => query property (-1))
        /// </summary>
        /// <remarks>
        /// The explicit Hydrogen count (if exist => to symbol)
        /// or query (ALL_H constant => query property (-1))
        /// </remarks>
        /// <returns>Returns the explicit Hydrogen count</returns>
        public virtual int getExplicitHcount()
        {
            // ALL_H (49151) stands for "any H" and is reported as query property -1.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets extra label to atom.</summary>
        /// <remarks>Gets extra label to atom.</remarks>
        /// <returns>Extra label or <code>null</code> if none defined.</returns>
        public virtual java.lang.String getExtraLabel()
        {
            // The descriptor returns a Java String. The result is fetched as a .NET string and
            // then cast to java.lang.String, so the cast must stay in step with the declared
            // return type.
            return (java.lang.String)JNI.CallMethod<string>(JavaClass, JavaObject, "getExtraLabel", "()Ljava/lang/String;");
        }

        /// <summary>Gets packed color values for extra atom labels</summary>
        /// <remarks>Gets packed color values for extra atom labels</remarks>
        public virtual long getExtraLabelColor()
        {
            // The packed value holds the colors of several labels; use the static overload to take
            // one apart.
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets color value for extra atom label.</summary>
        /// <remarks>Gets color value for extra atom label.</remarks>
        public virtual int getExtraLabelColor(int i)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), i);
        }

        /// <summary>Gets color values of extra labels from a packed integer</summary>
        /// <remarks>Gets color values of extra labels from a packed integer</remarks>
        /// <param name="rgbs">Packed color valeus of the labels.</param>
        /// <param name="i">index of the color value</param>
        /// <returns>The requested color value</returns>
        public static int getExtraLabelColor(long rgbs, int i)
        {
            // This unpacks one color from the packed long that getExtraLabelColor() returns. i
            // selects which label's color.
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), rgbs, i);
        }

        public virtual int getExtraLabelSetSeq()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual int getFlags()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Returns atom hybridization state.</summary>
        /// <remarks>Returns atom hybridization state.</remarks>
        /// <returns>HS_NQA or HS constant.</returns>
        public virtual int getHybridizationState()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Calculates implicit H number of an "atomic" (ie. non-query) atom.
        /// </summary>
        /// <remarks>
        /// Calculates implicit H number of an "atomic" (ie. non-query) atom.
        /// </remarks>
        public virtual int getImplicitHcount()
        {
            // The descriptor "()I" binds the parameterless Java overload. Resolving from the
            // current method would also have to tell it apart from getImplicitHcount(boolean)
            // below.
            return JNI.CallMethod<int>(JavaClass, JavaObject, "getImplicitHcount", "()I");
        }

        /// <summary>
        /// This is kept apart from the parameterless overload by its bool argument, which is
        /// forwarded as is. Whether a valence check runs is decided on the Java side.
        /// </summary>
        public virtual int getImplicitHcount(bool runVCIfNeeded)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), runVCIfNeeded);
        }

        /// <summary>Gets i'th ligand atom.</summary>
        /// <remarks>
        /// Gets i'th ligand atom.
        /// Does not count with explicit hydrogens!!!
        /// </remarks>
        /// <returns>ligand atom at given position or <code>null</code></returns>
        public virtual MolAtom getLigand(int i)
        {
            // Explicit hydrogens are not counted, so i indexes a shorter list than getBond(i)
            // does, and the two indices are not interchangeable.
            return CallMethod<MolAtom>(MethodBase.GetCurrentMethod(), i);
        }

        /// <summary>
        /// Returns the index of the specified ligand atom
        /// in the list of ligands
        /// or <code>-1</code> if the atom is not ligand.
        /// </summary>
        /// <remarks>
        /// Returns the index of the specified ligand atom
        /// in the list of ligands
        /// or <code>-1</code> if the atom is not ligand.
        /// Considering only those atoms,
        /// being bonded to the central atom
        /// but not to each other.
        /// </remarks>
        public virtual int getLigandIndex(MolAtom atom)
        {
            // Returns -1 when the atom is not a ligand.
            return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
        }

        /// <summary>
        /// Returns the ordering number of the given
        /// ligand atom in the rotation order of ligands.
        /// </summary>
        /// <remarks>
        /// Returns the ordering number of the given
        /// ligand atom in the rotation order of ligands.
        /// The first ligand returns 1.
        /// Returns 0 if the given ligand atom is not found.
        /// </remarks>
        public virtual int getLigandOrder(MolAtom ligand)
        {
            // The order is 1-based, and 0 means the ligand was not found, so 0 is never a valid
            // position.
            return CallMethod<int>(MethodBase.GetCurrentMethod(), ligand);
        }

        /// <summary>Gets array of atoms being bonded to this atom (ligands).</summary>
        /// <remarks>
        /// Gets array of atoms being bonded to this atom (ligands).
        /// Note: explict hydrogen atoms are not returned.
        /// For explicit H's use bonds().
        /// </remarks>
        public virtual MolAtom[] getLigands()
        {
            // Explicit H atoms are left out, so the length can be smaller than getBondCount().
            return CallMethod<MolAtom[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the outer atom of an extended node</summary>
        /// <remarks>Gets the outer atom of an extended node</remarks>
        /// <returns>Outer atom</returns>
        public virtual int getLinkNodeOuterAtom(int idx)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), idx);
        }

        /// <summary>Gets atom list.</summary>
        /// <remarks>
        /// Gets atom list.
        /// Same as in getList but result is guarateed to be a new array.
        /// </remarks>
        /// <returns>atom list</returns>
        public virtual int[] getList()
        {
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Gets atom's location.
        /// Forces <code>StereoConstants.RECALC</code> state.
        /// </summary>
        /// <remarks>
        /// Gets atom's location.
        /// Forces <code>StereoConstants.RECALC</code> state.
        /// </remarks>
        public virtual DPoint3 getLocation()
        {
            // The Java method is looked up by name and JNI descriptor instead of from the current
            // .NET method. The descriptor "()Levtarix/struc/DPoint3;" takes no arguments and
            // returns a DPoint3, which singles out this overload from getLocation(DPoint3). If the
            // Java return type changes, this string must change with it.
            string methodName = "getLocation";
            string methodSignature = "()Levtarix/struc/DPoint3;";
            JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, methodName, methodSignature);
            // Each call wraps the returned Java reference in a new DPoint3, so two calls never
            // return the same .NET object, even when they refer to the same Java point.
            return new DPoint3(JNIEnv.CallObjectMethod(JavaObject, methodId));
        }

        /// <summary>
        /// Returns atom's location.
        /// Forces <code>StereoConstants.RECALC</code> state.
        /// </summary>
        /// <remarks>
        /// Returns atom's location.
        /// Forces <code>StereoConstants.RECALC</code> state.
        /// </remarks>
        public virtual void getLocation(DPoint3 p)
        {
            // This fills the given point instead of allocating one, and it also forces the RECALC
            // stereo state.
            CallVoidMethod(MethodBase.GetCurrentMethod(), p);
        }

        /// <summary>Returns the lock object.</summary>
        /// <remarks>Returns the lock object.</remarks>
        protected virtual java.lang.Object getLock()
        {
            return CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the number of extended atom based electron pairs.</summary>
        /// <remarks>Gets the number of extended atom based electron pairs.</remarks>
        /// <returns>
        /// the number of lone electron pairs, or <code>-1</code> if not
        /// yet calculated
        /// </returns>
        public virtual int getLonePairCount()
        {
            // Returns -1 until the count has been calculated.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the atomic mass number in atomic mass unit.</summary>
        /// <remarks>Gets the atomic mass number in atomic mass unit.</remarks>
        public virtual double getMass()
        {
            return CallMethod<double>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Retrieves mass number property or <code>0</code> if not set.
        /// Mass number is the number of nucleons in the nucleus
        /// of an atom.
        /// </summary>
        /// <remarks>
        /// Retrieves mass number property or <code>0</code> if not set.
        /// Mass number is the number of nucleons in the nucleus
        /// of an atom.
        /// </remarks>
        public virtual int getMassno()
        {
            // 0 means no mass number has been set.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets maximum number of repetitions.</summary>
        /// <remarks>Gets maximum number of repetitions.</remarks>
        /// <returns>maximum number of repetitions</returns>
        public virtual int getMaxRepetitions()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets minimum  number of repetitions.</summary>
        /// <remarks>Gets minimum  number of repetitions.</remarks>
        /// <returns>minimum number of repetitions</returns>
        public virtual int getMinRepetitions()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Retrieves implicit H count from the setting resulting
        /// from setImplicitHCount(), independently of query data.
        /// </summary>
        /// <remarks>
        /// Retrieves implicit H count from the setting resulting
        /// from setImplicitHCount(), independently of query data.
        /// It is used in the case when a query atom is cloned
        /// and later it will not be used as a query atom.
        /// </remarks>
        /// <returns>the number of Hs in the stored bit field</returns>
        public virtual int getNonQueryImplicitHcount()
        {
            // This reads the stored bit field only and ignores query data.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the parent MoleculeGraph of atom.</summary>
        /// <remarks>Gets the parent MoleculeGraph of atom.</remarks>
        /// <returns>
        /// the parent MoleculeGraph, or <code>null</code> if atom
        /// is not part of one
        /// </returns>
        public virtual MoleculeGraph getParent()
        {
            // Returns null for an atom that belongs to no molecule graph.
            return CallMethod<MoleculeGraph>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Get preferred label direction.
        /// The value is stored in the returned array:
        /// [0]: preferred direction corresponding to CTransform3D.INV
        /// (LDIR_XXXXX constants)
        /// [1]: label alignment (JLabel constants)
        /// </summary>
        /// <remarks>
        /// Get preferred label direction.
        /// The value is stored in the returned array:
        /// [0]: preferred direction corresponding to CTransform3D.INV
        /// (LDIR_XXXXX constants)
        /// [1]: label alignment (JLabel constants)
        /// Returns null if molecule does not have
        /// defined layout or the given transfrom does not
        /// represent proper orthogonal transformation.
        /// If auto is <code>true</code>, the returned [0] value
        /// is ignored and the labeling direction is calculated as
        /// preferred to minimize collisions.
        /// </remarks>
        public virtual int getPreferredLabelDir(CTransform3D pretr, int h)
        {
            // Per its contract this may return null when there is no layout or when pretr is not a
            // proper orthogonal transform.
            return CallMethod<int>(MethodBase.GetCurrentMethod(), pretr, h);
        }

        /// <summary>Retrieves property value by key.</summary>
        /// <remarks>Retrieves property value by key.</remarks>
        /// <param name="key">property key</param>
        /// <returns>
        /// property value for given key or <code>null</code> if does
        /// not exists
        /// </returns>
        public virtual object getProperty(string key)
        {
            // The declared type is object, but the value comes back through the bridge as
            // java.lang.Object.
            return CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), key);
        }

        /// <summary>Gets query property value.</summary>
        /// <remarks>Gets query property value.</remarks>
        /// <returns>
        /// query property value or null if the query isn't there
        /// </returns>
        public virtual object getQProp(string name)
        {
            return CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>Returns query property value as integer.</summary>
        /// <remarks>Returns query property value as integer.</remarks>
        public virtual int getQPropAsInt(string name)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>Returns minimum and maximum value of query property.</summary>
        /// <remarks>Returns minimum and maximum value of query property.</remarks>
        /// <returns>
        /// array of length 2 with minimal and maximal value, or null if does not exists
        /// </returns>
        public virtual int[] getQPropMinMax(string name)
        {
            // The result has length 2 (min, max), or is null when the property is absent.
            return CallMethod<int[]>(MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>Gets query property names.</summary>
        /// <remarks>Gets query property names.</remarks>
        /// <returns>array of property names or <code>null</code></returns>
        public virtual string[] getQPropNames()
        {
            // May return null when the atom has no query properties.
            return CallMethod<string[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Gets set of query property names, which may be changed
        /// without invalidating the molecule graph.
        /// </summary>
        /// <remarks>
        /// Gets set of query property names, which may be changed
        /// without invalidating the molecule graph.
        /// It can be used for storing new query properties.
        /// </remarks>
        public virtual java.util.Set<string> getQPropNameSet()
        {
            return CallMethod<java.util.Set<string>>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the aromaticity query property.</summary>
        /// <remarks>Gets the aromaticity query property.</remarks>
        /// <returns>ARO_NONE or one of ARO constants</returns>
        public virtual int getQueryAromaticity()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Alias for atom symbol</summary>
        /// <remarks>Alias for atom symbol</remarks>
        public virtual string getQueryLabel()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the query property of atom in dialect SMARTS.</summary>
        /// <remarks>
        /// Gets the query property of atom in dialect SMARTS.
        /// Currently conversion from Daylight SMARTS is not supported.
        /// </remarks>
        public virtual string getQueryString()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Gets the number of radical electrons on the atom,
        /// <CODE>Molecule.RAD_NONE</CODE> if the atom is not a
        /// radical.
        /// </summary>
        /// <remarks>
        /// Gets the number of radical electrons on the atom,
        /// <CODE>Molecule.RAD_NONE</CODE> if the atom is not a
        /// radical.
        /// This is a low level function, does not extract
        /// data from query properties.
        /// </remarks>
        public virtual int getRadicalCount()
        {
            // This reads the stored bits only and ignores query properties.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Returns radical value of the atom.</summary>
        /// <remarks>Returns radical value of the atom.</remarks>
        public virtual AtomProperty.Radical getRadicalValue()
        {
            return CallMethod<AtomProperty.Radical>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Retrieves reaction stereo property
        /// the following three options exist:
        /// NONE: there is no absolute stereoisomerization on the atom
        /// INVERSION: the absolute configuration is inverted on the atom
        /// RETENTION: the absolute configuration is retained on the atom.
        /// </summary>
        /// <remarks>
        /// Retrieves reaction stereo property
        /// the following three options exist:
        /// NONE: there is no absolute stereoisomerization on the atom
        /// INVERSION: the absolute configuration is inverted on the atom
        /// RETENTION: the absolute configuration is retained on the atom.
        /// </remarks>
        public virtual int getReactionStereo()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Gets the number of real bonds attached to atom, excluding
        /// <CODE>BOND_HYDROGEN</CODE> bonds.
        /// </summary>
        /// <remarks>
        /// Gets the number of real bonds attached to atom, excluding
        /// <CODE>BOND_HYDROGEN</CODE> bonds.
        /// </remarks>
        public virtual int getRealBondCount()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>For Markush handling.</summary>
        /// <remarks>For Markush handling.</remarks>
        public virtual int getRelativeNegativity()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets residue specific atom id value.</summary>
        /// <remarks>Gets residue specific atom id value.</remarks>
        public virtual int getResidueAtomId()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets atom residue sequence property.</summary>
        /// <remarks>Gets atom residue sequence property.</remarks>
        public virtual int getResidueSeq()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets atom residue type property.</summary>
        /// <remarks>Gets atom residue type property.</remarks>
        public virtual int getResidueType()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets value of Atom Alias R-group substituent specifier.</summary>
        /// <remarks>Gets value of Atom Alias R-group substituent specifier.</remarks>
        public virtual int getRgroup()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Gets the attachment order if the atom represents an R-group
        /// attachment point, otherwise returns 0.
        /// </summary>
        /// <remarks>
        /// Gets the attachment order if the atom represents an R-group
        /// attachment point, otherwise returns 0.
        /// </remarks>
        public virtual int getRgroupAttachmentPointOrder()
        {
            // Returns 0 when the atom is not an R-group attachment point.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets the row of the atom in the periodic table.</summary>
        /// <remarks>Gets the row of the atom in the periodic table.</remarks>
        public static int getRow(int z)
        {
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>Gets atom set index.</summary>
        /// <remarks>Gets atom set index.</remarks>
        public virtual int getSetSeq()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns whether radicals (unpaired electons)
        /// should be treated during stereoparity determination.
        /// </summary>
        /// <remarks>
        /// Returns whether radicals (unpaired electons)
        /// should be treated during stereoparity determination.
        /// </remarks>
        public virtual bool getStereoCare()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Get the number of the stereogroup, to which this atom belongs.
        /// Returns 0 if the atom doesn't belong to a stereogroup.
        /// </summary>
        /// <remarks>
        /// Get the number of the stereogroup, to which this atom belongs.
        /// Returns 0 if the atom doesn't belong to a stereogroup.
        /// </remarks>
        public virtual int getStereoGroupNumber()
        {
            // 0 means the atom is in no stereogroup.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Get the type of the stereogroup to which this atom belongs.
        /// Returns 0 if the atom doesn't belong to a stereogroup.
        /// </summary>
        /// <remarks>
        /// Get the type of the stereogroup to which this atom belongs.
        /// Returns 0 if the atom doesn't belong to a stereogroup.
        /// </remarks>
        public virtual int getStereoGroupType()
        {
            // 0 means the atom is in no stereogroup.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets atom symbol.</summary>
        /// <remarks>
        /// Gets atom symbol.
        /// Adequate for simple (ie. friendly, printable) symbols
        /// where complex decisions mustn't be made.
        /// </remarks>
        public virtual string getSymbol()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets a temporary object by key.</summary>
        /// <remarks>Gets a temporary object by key.</remarks>
        /// <returns>
        /// the temporary object for given key or <code>null</code> if
        /// does not exists
        /// </returns>
        public virtual object getTemporaryObject(string key)
        {
            return CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), key);
        }

        public virtual int getValence()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets valence query property.</summary>
        /// <remarks>Gets valence query property.</remarks>
        public virtual int getValenceProp()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets minimum and maximum value of valence query property.</summary>
        /// <remarks>Gets minimum and maximum value of valence query property.</remarks>
        /// <returns>minimum and maximum value of valence in index 0 and 1 respectivelly</returns>
        public virtual int[] getValencePropMinMax()
        {
            // Index 0 is the minimum valence and index 1 the maximum.
            return CallMethod<int[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets atom X coordinate.</summary>
        /// <remarks>Gets atom X coordinate.</remarks>
        public virtual double getX()
        {
            return CallMethod<double>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets atom Y coordinate.</summary>
        /// <remarks>Gets atom Y coordinate.</remarks>
        public virtual double getY()
        {
            return CallMethod<double>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gets atom Z coordinate.</summary>
        /// <remarks>Gets atom Z coordinate.</remarks>
        public virtual double getZ()
        {
            return CallMethod<double>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns true if any of the bonds of the atom is of
        /// <code>BONDTYPE_AROMATIC</code> type.
        /// </summary>
        /// <remarks>
        /// Returns true if any of the bonds of the atom is of
        /// <code>BONDTYPE_AROMATIC</code> type.
        /// </remarks>
        public virtual bool hasAromaticBond()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Checks if atom has charge, like +, - symbols
        /// after the bracket, e.g. [O-], [N+], [C--], [Fe+++] ...etc
        /// because a proton +H is not a charge but an H count.
        /// In addition if atom has electron property (O, Cl...) then the
        /// ionization form also means a charge.
        /// </summary>
        /// <remarks>
        /// Checks if atom has charge, like +, - symbols
        /// after the bracket, e.g. [O-], [N+], [C--], [Fe+++] ...etc
        /// because a proton +H is not a charge but an H count.
        /// In addition if atom has electron property (O, Cl...) then the
        /// ionization form also means a charge.
        /// </remarks>
        /// <returns>true in case the atom has a charge.</returns>
        public virtual bool hasCharge()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Validates that atom has query properties.</summary>
        /// <remarks>Validates that atom has query properties.</remarks>
        /// <returns>
        /// <tt>true</tt> if atom has one of QUERY_PROPERTY_XXXXXX
        /// and <tt>POSTHID</tt>
        /// </returns>
        public virtual bool hasQProps()
        {
            // True also counts POSTHID, while isQProp excludes it.
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Validates that atom has query bonds.</summary>
        /// <remarks>
        /// Validates that atom has query bonds.
        /// Checks if any of the bonds
        /// is a query (ANY bond,SINGLE_OR_DOUBLE, etc.) type.
        /// </remarks>
        /// <returns>
        /// <tt>true</tt> if atom has a bond of <code>BOND_QUERY_XXXXXX</code>
        /// type, <tt>false</tt> otherwise.
        /// </returns>
        public virtual bool hasQueryBonds()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns true if the atom includes sufficient information
        /// about its charge state.
        /// </summary>
        /// <remarks>
        /// Returns true if the atom includes sufficient information
        /// about its charge state. Makes possible to skip ionization
        /// normalization.
        /// If atom contains contradictive information (choosing the bigger
        /// absolute value), the result is false.
        /// </remarks>
        /// <param name="charge">the charge to compare to</param>
        public virtual bool hasSameCharge(int charge)
        {
            // Contradictory charge data gives false even when one of the values matches.
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), charge);
        }

        /// <summary>Check whether atom has a valence error.</summary>
        /// <remarks>Check whether atom has a valence error.</remarks>
        public virtual bool hasValenceError()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns <code>true</code>, if any of the bonds attached to the
        /// atom is a wedged bond .
        /// </summary>
        /// <remarks>
        /// Returns <code>true</code>, if any of the bonds attached to the
        /// atom is a wedged bond .
        /// </remarks>
        public virtual bool hasWedgedBond()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Compares two atoms' properties.</summary>
        /// <remarks>Compares two atoms' properties.</remarks>
        /// <returns>
        /// <code>true</code> if the properties of two atoms are the same,
        /// <code>false</code> otherwise.
        /// </returns>
        public virtual bool haveEqualProperties(MolAtom a)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), a);
        }

        /// <summary>Compares bonds' properties of two atoms.</summary>
        /// <remarks>
        /// Compares bonds' properties of two atoms.
        /// used in Checker
        /// </remarks>
        /// <returns>
        /// <code>true</code> if number and types of bonds attached to the
        /// atoms are the same, <code>false</code> otherwise.
        /// </returns>
        public virtual bool haveSimilarBonds(MolAtom a)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), a);
        }

        /// <summary>Increases integer QProp value by 1.</summary>
        /// <remarks>Increases integer QProp value by 1.</remarks>
        public virtual int incQProp(string name)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>
        /// Sets aromaticity property to AROMATIC, when the atom is aliphatic
        /// and to AROMATIC_OR_ALIPHATIC otherwise.
        /// </summary>
        /// <remarks>
        /// Sets aromaticity property to AROMATIC, when the atom is aliphatic
        /// and to AROMATIC_OR_ALIPHATIC otherwise.
        /// </remarks>
        /// <returns>the new property set on the atom</returns>
        public virtual int incQueryAromaticity()
        {
            // Aliphatic becomes AROMATIC, and any other state becomes AROMATIC_OR_ALIPHATIC. The
            // resulting value is returned.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Increases valence query property by 1, i.e.
        /// <CODE>((Object[])atom.getQProp("valence"))[1]</CODE>
        /// </summary>
        /// <remarks>
        /// Increases valence query property by 1, i.e.
        /// <CODE>((Object[])atom.getQProp("valence"))[1]</CODE>
        /// </remarks>
        public virtual int incValenceProp()
        {
            // This raises element 1 of the "valence" query property, not element 0 as
            // decValenceProp does. The two calls are not inverses.
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Gives back the index of the given bond.</summary>
        /// <remarks>Gives back the index of the given bond.</remarks>
        /// <returns>
        /// Index of the given bond. Returns -1 if the atom hasn't got
        /// this bond.
        /// </returns>
        public virtual int indexOf(MolBond bond)
        {
            // Returns -1 when this atom does not hold the bond.
            return CallMethod<int>(MethodBase.GetCurrentMethod(), bond);
        }

        /// <summary>
        /// Same as indexOf, but compares references to ensure that cloned or
        /// non cloned versions of the same Bond will not be equal.
        /// </summary>
        /// <remarks>
        /// Same as indexOf, but compares references to ensure that cloned or
        /// non cloned versions of the same Bond will not be equal.
        /// </remarks>
        protected virtual int indexOfReferenced(MolBond bond)
        {
            // Compares by reference, so a clone of a bond held here still gives -1.
            return CallMethod<int>(MethodBase.GetCurrentMethod(), bond);
        }

        /// <summary>
        /// Inserts a bond at certain position void insertBond(int i, MolBond
        /// bond)
        /// </summary>
        /// <remarks>
        /// Inserts a bond at certain position void insertBond(int i, MolBond
        /// bond)
        /// </remarks>
        protected virtual void insertBond(int i, MolBond bond)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), i, bond);
        }

        /// <summary>
        /// Returns true if the point (x,y) is on the drawing of the label of
        /// the
        /// atom
        /// </summary>
        /// <remarks>
        /// Returns true if the point (x,y) is on the drawing of the label of
        /// the
        /// atom
        /// </remarks>
        public virtual bool insideLabel(double x, double y)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), x, y);
        }

        /// <summary>
        /// Returns the charge of the monoatomic ion
        /// of this element, <code>0</code> for an element
        /// which forms no ions.
        /// </summary>
        /// <remarks>
        /// Returns the charge of the monoatomic ion
        /// of this element, <code>0</code> for an element
        /// which forms no ions.
        /// </remarks>
        public static int ionChargeOf(int z)
        {
            // Returns 0 for elements that form no ions.
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>Tells if this atom is considered to have ambiguous stereochemistry.
        /// </summary>
        /// <remarks>Tells if this atom is considered to have ambiguous stereochemistry.
        /// </remarks>
        public virtual bool isAmbiguousStereo()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Checks, if the element can be considered aromatic</summary>
        /// <remarks>
        /// Checks, if the element can be considered aromatic
        /// b,c,n,o,p,s
        /// </remarks>
        public static bool isAromaticSMILESSubset(int atno)
        {
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod(), atno);
        }

        /// <summary>Checks, if the atom is bonded to another atom.</summary>
        /// <remarks>Checks, if the atom is bonded to another atom.</remarks>
        public virtual bool isBoundTo(MolAtom other)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), other);
        }

        /// <summary>Returns <code>true</code>,if charge directing angle is set.</summary>
        /// <remarks>Returns <code>true</code>,if charge directing angle is set.</remarks>
        public virtual bool isChargeAngleSet()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Returns <code>true</code>, when atom is r-group.</summary>
        /// <remarks>Returns <code>true</code>, when atom is r-group.</remarks>
        /// <returns>
        /// <code>true</code> if the atom is R group, <code>false</code>
        /// otherwise
        /// </returns>
        public virtual bool isGeneric()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns true if implicitizable Hs are exist
        /// and the input includes the H, flag or the atom is
        /// a metal atom ad the M_H flag is inlcuded.
        /// </summary>
        /// <remarks>
        /// Returns true if implicitizable Hs are exist
        /// and the input includes the H, flag or the atom is
        /// a metal atom ad the M_H flag is inlcuded.
        /// </remarks>
        public virtual bool isImplicitizableH(int f)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), f);
        }

        /// <summary>Gets if an atom is the first or last one in a linknode chain</summary>
        /// <remarks>Gets if an atom is the first or last one in a linknode chain</remarks>
        /// <returns>true if the atom is a linknode atom</returns>
        public virtual bool isLinkNode()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Should be used by matcher.</summary>
        /// <remarks>Should be used by matcher.</remarks>
        /// <returns>
        /// <code>true</code> if the atom can have a mapping number,
        /// <code>false</code> otherwise
        /// </returns>
        public virtual bool isMappable()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public static int isotopeType(int z, int a)
        {
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z, a);
        }

        /// <summary>Returns true if the atom is a probably unlabeled hydrogen.</summary>
        /// <remarks>
        /// Returns true if the atom is a probably unlabeled hydrogen.
        /// In this case it is not part of the stereogroup defintion.
        /// </remarks>
        public virtual bool isPlainHydrogen()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Is the atom a pseudo atom.</summary>
        /// <remarks>Is the atom a pseudo atom.</remarks>
        public virtual bool isPseudo()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Returns true, if atom contains at least one query property.</summary>
        /// <remarks>Returns true, if atom contains at least one query property.</remarks>
        /// <returns>
        /// <tt>true</tt> if atom has one of QUERY_PROPERTY_XXXXXX,
        /// but not <tt>POSTHID</tt>
        /// </returns>
        public virtual bool isQProp()
        {
            // Unlike hasQProps, POSTHID alone does not make this true.
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Checks if there is any query, like query bond, query atom or
        /// represented by query bonds.
        /// </summary>
        /// <remarks>
        /// Checks if there is any query, like query bond, query atom or
        /// represented by query bonds.
        /// </remarks>
        public virtual bool isQuery()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns <CODE>true</CODE> if the two sets of four indices
        /// are an even permutation of each other.
        /// </summary>
        /// <remarks>
        /// Returns <CODE>true</CODE> if the two sets of four indices
        /// are an even permutation of each other.
        /// </remarks>
        public static bool isSameParityClass(int i1, int i2, int i3, int i4, int j1, int j2, int j3, int j4)
        {
            // Both groups of four must be permutations of each other for the answer to mean
            // anything. For example, (1,2,3,4) and (2,1,4,3) differ by two swaps, which is an even
            // permutation, so the result is true.
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod(), i1, i2, i3, i4, j1, j2, j3, j4);
        }

        /// <summary>Checks if the atom is selected.</summary>
        /// <remarks>Checks if the atom is selected.</remarks>
        public virtual bool isSelected()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Does the atom gets special isotope info without writing
        /// the mass number into the symbol?
        /// </summary>
        /// <remarks>
        /// Does the atom gets special isotope info without writing
        /// the mass number into the symbol?
        /// </remarks>
        public virtual bool isSpecIsotopeSymbolPreferred()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Checks if the atom gets special isotope info without writing
        /// the mass number into the symbol.
        /// </summary>
        /// <remarks>
        /// Checks if the atom gets special isotope info without writing
        /// the mass number into the symbol.
        /// </remarks>
        public virtual bool isSpecIsotopeSymbolUsed()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Checks whether this atom is terminal atom within the molecule.</summary>
        /// <remarks>
        /// Checks whether this atom is terminal atom within the molecule.
        /// <CODE>true</CODE> is returned if the atom has no real bonds
        /// with other atoms (single, double, aromatic, etc.).
        /// </remarks>
        public virtual bool isTerminalAtom()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns list of atoms being bonded to this atom (ligands).
        /// Explicit hydrogen atoms are considered only if they are marked with
        /// Molecule.ATOM_EXPLICIT_FLAG.
        /// </summary>
        /// <remarks>
        /// Returns list of atoms being bonded to this atom (ligands).
        /// Explicit hydrogen atoms are considered only if they are marked with
        /// Molecule.ATOM_EXPLICIT_FLAG.
        /// For explicit H's use bonds().
        /// </remarks>
        public virtual java.util.List<MolAtom> ligands()
        {
            // Unlike getLigands, explicit H atoms appear here when they carry ATOM_EXPLICIT_FLAG.
            return CallMethod<java.util.List<MolAtom>>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Returns the maximum oxidation state absolute value of the element.</summary>
        /// <remarks>Returns the maximum oxidation state absolute value of the element.</remarks>
        /// <since>Marvin 5.4</since>
        public static int maxAbsOxStateOf(int z)
        {
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>Moves link corners.</summary>
        /// <remarks>Moves link corners.</remarks>
        public virtual void moveCorners(double diffx, double diffy)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), diffx, diffy);
        }

        /// <summary>Gets atomic name.</summary>
        /// <remarks>Gets atomic name.</remarks>
        public static string nameOf(int z)
        {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>Gets atomic weight.</summary>
        /// <remarks>Gets atomic weight.</remarks>
        public static double naturalWeightOf(int z)
        {
            return JavaNativeInterface.CallStaticMethod<double>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>
        /// Returns the most negative oxidation state of the element,
        /// <CODE>0</CODE> for an element which forms no ions.
        /// </summary>
        /// <remarks>
        /// Returns the most negative oxidation state of the element,
        /// <CODE>0</CODE> for an element which forms no ions.
        /// </remarks>
        public static int negOxOf(int z)
        {
            // Returns 0 for elements that form no ions.
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z);
        }

        public static int numoxstatesOf(int z)
        {
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z);
        }

        public static int oxstateOf(int z, int k)
        {
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z, k);
        }

        /// <summary>Removes orphan bond list elements.</summary>
        /// <remarks>Removes orphan bond list elements.</remarks>
        public virtual void pack()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Calculates sign of the permutation transforming the second into
        /// the first.
        /// </summary>
        /// <remarks>
        /// Calculates sign of the permutation transforming the second into
        /// the first.
        /// </remarks>
        public static int paritySign(int a, int b, int c, int d)
        {
            // The sign is that of the permutation that maps the second ordering onto the first.
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), a, b, c, d);
        }

        /// <summary>
        /// Returns the most positive oxidation state of the element,
        /// <CODE>0</CODE> for an element which forms no ions.
        /// </summary>
        /// <remarks>
        /// Returns the most positive oxidation state of the element,
        /// <CODE>0</CODE> for an element which forms no ions.
        /// </remarks>
        public static int posOxOf(int z)
        {
            // Returns 0 for elements that form no ions.
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>
        /// Returns the number of the paired key-value storage tuples
        /// of the property container.
        /// </summary>
        /// <remarks>
        /// Returns the number of the paired key-value storage tuples
        /// of the property container.
        /// </remarks>
        /// <returns>the number of the stored elements</returns>
        public virtual int propertyCount()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns the keys of the paired key-value storage as a set of
        /// strings.
        /// </summary>
        /// <remarks>
        /// Returns the keys of the paired key-value storage as a set of
        /// strings.
        /// </remarks>
        /// <returns>
        /// <code>Set</code> of string objects or empty <code>Set</code>
        /// if the property container is empty
        /// </returns>
        public virtual java.util.Set<string> propertyKeySet()
        {
            // An empty property container gives an empty set, not null.
            return CallMethod<java.util.Set<string>>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Stores a propery.</summary>
        /// <remarks>Stores a propery.</remarks>
        /// <param name="key">key associated with the property</param>
        /// <param name="val">value of the property</param>
        public virtual void putProperty(string key, object val)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), key, val);
        }

        /// <summary>Checks if the qprops are correct, any suspicious data is removed.</summary>
        /// <remarks>Checks if the qprops are correct, any suspicious data is removed.</remarks>
        public virtual void qpropCheck()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>Removes all bonds from the atom</summary>
        /// <remarks>Removes all bonds from the atom</remarks>
        protected virtual void removeAllBonds()
        {
            // This takes the overload without a flag. Whether attachment points are cleared then
            // follows the Java default.
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>Removes all bonds from the atom</summary>
        /// <remarks>Removes all bonds from the atom</remarks>
        protected virtual void removeAllBonds(bool clearFromAttachmentPoints)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), clearFromAttachmentPoints);
        }

        /// <summary>
        /// Removes the bond with its order number from the atom and this is just back to the
        /// atom.
        /// </summary>
        /// <remarks>
        /// Removes the bond with its order number from the atom and this is just back to the
        /// atom.
        /// </remarks>
        protected virtual void removeBond(int i)
        {
            // i is the bond's position in this atom's list. After a removal the later indices
            // shift, so indices cached earlier go stale.
            CallVoidMethod(MethodBase.GetCurrentMethod(), i);
        }

        /// <summary>
        /// Removes the bond with its order number from the atom and this is just back to the
        /// atom.
        /// </summary>
        /// <remarks>
        /// Removes the bond with its order number from the atom and this is just back to the
        /// atom.
        /// </remarks>
        protected virtual void removeBond(int i, bool clearFromAttachmentPoints)
        {
            // This is the index-based removal with control over clearing from attachment points.
            CallVoidMethod(MethodBase.GetCurrentMethod(), i, clearFromAttachmentPoints);
        }

        /// <summary>
        /// Removes the referenced bond from the atom.
        /// <i>This is a low level method.</i>
        /// Atoms and bonds are connected
        /// in both directions. It is your responsibility remove
        /// the bond from its second atom as well!
        /// </summary>
        /// <remarks>
        /// Removes the referenced bond from the atom.
        /// <i>This is a low level method.</i>
        /// Atoms and bonds are connected
        /// in both directions. It is your responsibility remove
        /// the bond from its second atom as well!
        /// </remarks>
        protected virtual void removeBond(MolBond bond)
        {
            // This removes the bond from this atom only. The caller must also remove it from the
            // bond's other atom, or the two directions of the graph fall out of step.
            CallVoidMethod(MethodBase.GetCurrentMethod(), bond);
        }

        /// <summary>
        /// Removes the referenced bond from the atom.
        /// <i>This is a low level method.</i>
        /// Atoms and bonds are connected
        /// in both directions. It is your responsibility remove
        /// the bond from its second atom as well!
        /// </summary>
        /// <remarks>
        /// Removes the referenced bond from the atom.
        /// <i>This is a low level method.</i>
        /// Atoms and bonds are connected
        /// in both directions. It is your responsibility remove
        /// the bond from its second atom as well!
        /// </remarks>
        protected virtual void removeBond(MolBond bond, bool clearFromAttachmentPoints)
        {
            // This is the same one-sided removal as the overload above. The flag decides whether
            // attachment-point records are also cleared.
            CallVoidMethod(MethodBase.GetCurrentMethod(), bond, clearFromAttachmentPoints);
        }

        /// <summary>
        /// Removes key-value tuple from the storage of molecule properties.
        /// This method do nothing if the key was not found in the storage.
        /// </summary>
        /// <remarks>
        /// Removes key-value tuple from the storage of molecule properties.
        /// This method do nothing if the key was not found in the storage.
        /// </remarks>
        /// <returns>
        /// old property value or <code>null</code>
        /// if key did not exists in the storage
        /// </returns>
        public virtual object removeProperty(string key)
        {
            // Returns null when the key was absent, and in that case nothing changes.
            return CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), key);
        }

        /// <summary>
        /// Gets residue symbol or "?" in case of user specified residue type
        /// (i.e.
        /// </summary>
        /// <remarks>
        /// Gets residue symbol or "?" in case of user specified residue type
        /// (i.e. greater than RESTYPE_USERDEF) or in case of the state
        /// of exchange in nucleic acids.
        /// </remarks>
        public static string residueSymbolOf(int id)
        {
            // Returns "?" for user-defined residue types.
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), id);
        }

        /// <summary>
        /// Returns residue type for given identificator string
        /// or RESTYPE_UNKNOWN in case of undefined residue string.
        /// </summary>
        /// <remarks>
        /// Returns residue type for given identificator string
        /// or RESTYPE_UNKNOWN in case of undefined residue string.
        /// </remarks>
        public static int residueTypeOf(string name)
        {
            // Unknown names give RESTYPE_UNKNOWN, not an exception.
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), name);
        }

        /// <summary>Creates clone of the specified atom.</summary>
        /// <remarks>Creates clone of the specified atom.</remarks>
        public virtual void set(MolAtom atom)
        {
            // This copies the given atom's data into this atom; it does not return a new object.
            CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
        }

        /// <summary>For "sss.Matcher"</summary>
        /// <remarks>For "sss.Matcher"</remarks>
        public virtual void setAliasstr(string s)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        /// <summary>Sets atomic number.</summary>
        /// <remarks>Sets atomic number.</remarks>
        public virtual void setAtno(int z)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>
        /// <i>Low level method, unchecked!</i>
        /// Sets first atom of a bond to the given atom.
        /// Checks, if the second atom contains the bond, adds it if wasn't there.
        /// Also checks if the first atom already contained the bond and removes
        /// it if yes.
        /// </summary>
        /// <remarks>
        /// <i>Low level method, unchecked!</i>
        /// Sets first atom of a bond to the given atom.
        /// Checks, if the second atom contains the bond, adds it if wasn't there.
        /// Also checks if the first atom already contained the bond and removes
        /// it if yes.
        /// </remarks>
        protected static void setAtom1(MolBond bond, MolAtom newatom)
        {
            // Per its contract this is unchecked, and it rewires both atoms' bond lists as a side
            // effect.
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), bond, newatom);
        }

        /// <summary>
        /// <i>Low level method, unchecked!</i>
        /// Sets the other atom of a bond to the given atom
        /// Checks, if the second atom contains the bond, adds it if wasn't there.
        /// Also checks if the first atom already contained the bond and removes
        /// it if yes.
        /// </summary>
        /// <remarks>
        /// <i>Low level method, unchecked!</i>
        /// Sets the other atom of a bond to the given atom
        /// Checks, if the second atom contains the bond, adds it if wasn't there.
        /// Also checks if the first atom already contained the bond and removes
        /// it if yes.
        /// </remarks>
        protected static void setAtom2(MolBond bond, MolAtom newatom)
        {
            // This rewires the bond's other end, with the same unchecked side effects as setAtom1.
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), bond, newatom);
        }

        /// <summary>Set atom mapping number.</summary>
        /// <remarks>Set atom mapping number.</remarks>
        /// <param name="map">0 means that atom is not mapped</param>
        public virtual void setAtomMap(int map)
        {
            // Pass 0 to unmap. Values above AAMAP_MAX (1023) do not fit the 10-bit field that
            // AAMAP_MASK describes.
            CallVoidMethod(MethodBase.GetCurrentMethod(), map);
        }

        /// <summary>Sets the attach parent Sgroup.</summary>
        /// <remarks>Sets the attach parent Sgroup.</remarks>
        /// <param name="sgroup">the new attach parent Sgroup</param>
        [System.CLSCompliant(false)]
        public virtual void setAttachParentSgroup(Sgroup sgroup)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), sgroup);
        }

        /// <summary>Sets atom charge.</summary>
        /// <remarks>Sets atom charge.</remarks>
        public virtual void setCharge(int q)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), q);
        }

        /// <summary>Sets direction of charge symbol.</summary>
        /// <remarks>
        /// Sets direction of charge symbol.
        /// Angle is given in radian relative to X axis with
        /// reversed Y sign.
        /// </remarks>
        public virtual void setChargeAngle(double angle)
        {
            // The angle is in radians from the X axis with the Y sign reversed, so positive angles
            // turn the opposite way to screen-up.
            CallVoidMethod(MethodBase.GetCurrentMethod(), angle);
        }

        /// <summary>Sets link corners.</summary>
        /// <remarks>Sets link corners.</remarks>
        public virtual void setCorners(double xnw, double ynw, double xse, double yse)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), xnw, ynw, xse, yse);
        }

        /// <summary>
        /// Sets eleCtronegativity property of atom.
        /// Input is array of 4 int:
        /// 1st-  electron count (negative value tells the element is a cation)
        /// 2nd - maximum charge (must be >= 0)
        /// 3rd - minimum charge (must be <= 0)
        /// 4th - hydregonized H count (geater or equal to 0)
        /// </summary>
        /// <remarks>
        /// Sets eleCtronegativity property of atom.
        /// Input is array of 4 int:
        /// 1st-  electron count (negative value tells the element is a cation)
        /// 2nd - maximum charge (must be >= 0)
        /// 3rd - minimum charge (must be <= 0)
        /// 4th - hydregonized H count (geater or equal to 0)
        /// </remarks>
        public virtual void setElectronProp(int eProp)
        {
            // The property is a single int through this bridge, although its description lists
            // four parts.
            CallVoidMethod(MethodBase.GetCurrentMethod(), eProp);
        }

        /// <summary>Sets extra label to atom.</summary>
        /// <remarks>Sets extra label to atom.</remarks>
        public virtual void setExtraLabel(string s)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), s);
        }

        /// <summary>Sets color values of extra atom labels.</summary>
        /// <remarks>Sets color values of extra atom labels.</remarks>
        public virtual void setExtraLabelColor(int rgb1, int rgb2)
        {
            // This sets two label colors at once; the packed overload below takes both in a single
            // long.
            CallVoidMethod(MethodBase.GetCurrentMethod(), rgb1, rgb2);
        }

        /// <summary>Sets packed color values for extra labels</summary>
        /// <remarks>Sets packed color values for extra labels</remarks>
        public virtual void setExtraLabelColor(long rgbs)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), rgbs);
        }

        public virtual void setExtraLabelSetSeq(int id)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), id);
        }

        /// <summary>Sets atom flags.</summary>
        /// <remarks>Sets atom flags.</remarks>
        public virtual void setFlags(int f)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), f);
        }

        public virtual void setFlags(int f, int mask)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), f, mask);
        }

        /// <summary>Sets the atom's hybridization state.</summary>
        /// <remarks>
        /// Sets the atom's hybridization state.
        /// Stores in a bit field.
        /// </remarks>
        public virtual void setHybridizationState(int h)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), h);
        }

        /// <summary>
        /// Explicitly sets implicit H number: stereochemical hydrogen
        /// on the atom is generated, independently of valence.
        /// </summary>
        /// <remarks>
        /// Explicitly sets implicit H number: stereochemical hydrogen
        /// on the atom is generated, independently of valence.
        /// The number of hydrogens set here is <code>and</code>ed together
        /// with the number returned by getImplicitHcount() when querying.
        /// If a query atom with implicit H specification is added to a molecule
        /// with no other molecule atoms, then a new molecule atom should
        /// be created and copied rather than cloned from the original atom.
        /// </remarks>
        public virtual void setImplicitHcount(int h)
        {
            // When querying, the stored count is combined with getImplicitHcount().
            CallVoidMethod(MethodBase.GetCurrentMethod(), h);
        }

        /// <summary>For the next vc(): implicit H needs recalculation or not?</summary>
        /// <remarks>For the next vc(): implicit H needs recalculation or not?</remarks>
        protected virtual void setIsValenceCheckNeeded(bool isValenceCheckNeeded)
        {
            // This sets whether the next valence check recalculates the implicit H count.
            CallVoidMethod(MethodBase.GetCurrentMethod(), isValenceCheckNeeded);
        }

        /// <summary>
        /// Sets the rotation order of the given ligand atom.
        /// The given order-value specifies the place of the ligand in the
        /// rotation order of the ligands. The first ligand has order = 1.
        /// </summary>
        /// <remarks>
        /// Sets the rotation order of the given ligand atom.
        /// The given order-value specifies the place of the ligand in the
        /// rotation order of the ligands. The first ligand has order = 1.
        /// Returns true if method is succeeded, false if the given ligand
        /// or the order value is not appropriate.
        /// Rotation order changes of explicit hydrogens are not possible.
        /// </remarks>
        public virtual bool setLigandOrder(int order, MolAtom ligand)
        {
            // The order is 1-based. It returns false instead of throwing for a bad ligand or
            // order, and explicit hydrogens cannot be reordered.
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), order, ligand);
        }

        /// <summary>Choose the default value for outer attachment atoms.</summary>
        /// <remarks>
        /// Choose the default value for outer attachment atoms.
        /// This function is needed to maintain maximum compatibility with
        /// Molfile format.
        /// </remarks>
        public virtual void setLinkNodeDefaultOuters()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>Sets the outer atom of an extended bond</summary>
        /// <remarks>Sets the outer atom of an extended bond</remarks>
        public virtual void setLinkNodeOuterAtom(int idx, int outer)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), idx, outer);
        }

        /// <summary>Sets atom list.</summary>
        /// <remarks>
        /// Sets atom list.
        /// List is an array of atomic numbers, entries with zero atomic
        /// number shall be ignored.
        /// </remarks>
        public virtual void setList(int[] l)
        {
            // Entries with atomic number zero are ignored, so a list padded with zeros keeps its
            // meaning.
            CallVoidMethod(MethodBase.GetCurrentMethod(), l);
        }

        /// <summary>Sets the atom's list.</summary>
        /// <remarks>
        /// Sets the atom's list.
        /// Not a copy of the list, but the actual list is stored.
        /// </remarks>
        /// <param name="l">the list</param>
        /// <param name="n">
        /// number of elements in the list (useful since atoms may be
        /// deleted, and the array is not allocated for that given length)
        /// </param>
        public virtual void setList(int[] l, int n)
        {
            // The array is stored, not copied. Later writes to l therefore change the atom's list,
            // and only the first n entries count.
            CallVoidMethod(MethodBase.GetCurrentMethod(), l, n);
        }

        /// <summary>
        /// Sets atom's location.
        /// Forces StereoConstants.RECALC state.
        /// </summary>
        /// <remarks>
        /// Sets atom's location.
        /// Forces StereoConstants.RECALC state.
        /// </remarks>
        public virtual void setLocation(DPoint3 p)
        {
            // Setting the location forces the stereo state to RECALC.
            CallVoidMethod(MethodBase.GetCurrentMethod(), p);
        }

        /// <summary>
        /// Sets the mass (of the isotop) of atom.
        /// Mass number is the number of nucleons in the nucleus of an atom.
        /// @see #MASSNO_OFF
        /// @see #MASSNO_MAX
        /// </summary>
        /// <remarks>
        /// Sets the mass (of the isotop) of atom.
        /// Mass number is the number of nucleons in the nucleus of an atom.
        /// @see #MASSNO_OFF
        /// @see #MASSNO_MAX
        /// </remarks>
        public virtual void setMassno(int a)
        {
            // The mass number is the number of nucleons, not the atomic weight; see
            // naturalWeightOf for weight.
            CallVoidMethod(MethodBase.GetCurrentMethod(), a);
        }

        /// <summary>Sets maximum number of repetitions.</summary>
        /// <remarks>Sets maximum number of repetitions.</remarks>
        public virtual void setMaxRepetitions(int r)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), r);
        }

        /// <summary>Sets minimum  number of repetitions.</summary>
        /// <remarks>Sets minimum  number of repetitions.</remarks>
        public virtual void setMinRepetitions(int r)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), r);
        }

        /// <summary>
        /// Explicitly sets implicit H number, does not affect query data
        /// or valence-determined hydrogenation.
        /// </summary>
        /// <remarks>
        /// Explicitly sets implicit H number, does not affect query data
        /// or valence-determined hydrogenation.
        /// If this atom given is a stand-alone query
        /// atom not attached to a molecule with molecule atoms
        /// (i.e. only with query atoms), then an exception
        /// is to be thrown at the time the query is done, in the form
        /// of <CODE>IllegalArgumentException</CODE>.
        /// This is needed until the forgetting of the details of
        /// the cloning of the H symbol for the first atom of
        /// the structure is implemented.
        /// Only the explicitly set Hs are ignored,
        /// not even the valence-determined or normalized Hs.
        /// </remarks>
        public virtual void setNonQueryImplicitHcount(int h)
        {
            // Per its contract, a stand-alone query atom set this way throws
            // IllegalArgumentException later, at query time, not here.
            CallVoidMethod(MethodBase.GetCurrentMethod(), h);
        }

        /// <summary>
        /// This int overload is separate from the object overload below. The argument's static type
        /// decides which Java method is bound.
        /// </summary>
        public virtual void setQProp(string name, int v)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), name, v);
        }

        /// <summary>Sets query property of atom.</summary>
        /// <remarks>Sets query property of atom.</remarks>
        public virtual void setQProp(string name, object v)
        {
            // A boxed int passed here binds the object overload, not the int one.
            CallVoidMethod(MethodBase.GetCurrentMethod(), name, v);
        }

        /// <summary>Sets the aromaticity query property.</summary>
        /// <remarks>
        /// Sets the aromaticity query property. Use ARO constants of AROMATIC or AROMATIC_OR_ALIPHATIC.
        /// Any other value reset the field.
        /// Using Atom.AROMATIC, Atom.ALIPHATIC, Atom.AROMATIC_OR_ALIPHATIC
        /// will cause errors in sss search since those have lower values
        /// than the constants defined here.
        /// </remarks>
        public virtual void setQueryAromaticity(int x)
        {
            // Values other than AROMATIC or AROMATIC_OR_ALIPHATIC clear the field instead of being
            // stored.
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }

        public virtual void setQueryString(string queryString)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), queryString);
        }

        /// <summary>
        /// Sets radical value of the atom.
        /// When given radical is RAD_SINGLET, 2 electrons, RAD_DOUBLET,
        /// 3 electrons etc. are set, otherwise
        /// the radical data is removed.
        /// </summary>
        /// <remarks>
        /// Sets radical value of the atom.
        /// When given radical is RAD_SINGLET, 2 electrons, RAD_DOUBLET,
        /// 3 electrons etc. are set, otherwise
        /// the radical data is removed.
        /// This is a low level function and does not set query data
        /// in the case of query atoms.
        /// The electron count and the implicit hydrogen count
        /// is ammended during normalization.
        /// </remarks>
        public virtual void setRadicalValue(AtomProperty.Radical radical)
        {
            // Radical values other than the listed ones remove radical data instead of raising an
            // error.
            CallVoidMethod(MethodBase.GetCurrentMethod(), radical);
        }

        /// <summary>Sets wether the atom has absolute stereoisomerization.</summary>
        /// <remarks>
        /// Sets wether the atom has absolute stereoisomerization.
        /// See getReactionStereo() for further info.
        /// </remarks>
        public virtual void setReactionStereo(int r)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), r);
        }

        /// <summary>Sets residue specific atom id.</summary>
        /// <remarks>Sets residue specific atom id.</remarks>
        public virtual void setResidueAtomId(int id)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), id);
        }

        /// <summary>Sets atom residue sequence.</summary>
        /// <remarks>Sets atom residue sequence.</remarks>
        public virtual void setResidueSeq(int n)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), n);
        }

        /// <summary>Sets atom residue type.</summary>
        /// <remarks>Sets atom residue type.</remarks>
        public virtual void setResidueType(int t)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), t);
        }

        /// <summary>
        /// Sets the number of the Atom Alias in Rgroups
        /// and indicates this atom as R-atom.
        /// </summary>
        /// <remarks>
        /// Sets the number of the Atom Alias in Rgroups
        /// and indicates this atom as R-atom.
        /// An R-atom is an atom whose atomtype is "R", and
        /// if R is in [-RGROUP_MAX,RGROUP_MAX].
        /// R can be a negative number
        /// because it can represent an R-atom by its symbol in Rgroups.
        /// Atom specified as "Rn" (eg "R1") in the MOL file represents
        /// substituent to Ar# group with number n.
        /// In that case the R# value is negative and its absolute value
        /// identifies which group is connected to the Rgroup identified
        /// by the given R# substituent specifier.
        /// </remarks>
        public virtual void setRgroup(int r)
        {
            // Negative values are allowed and identify a group by symbol. The valid range is
            // -RGROUP_MAX to RGROUP_MAX, that is -32767 to 32767.
            CallVoidMethod(MethodBase.GetCurrentMethod(), r);
        }

        /// <summary>
        /// Sets the attachment order if the atom represents an R-group
        /// attachment point.
        /// By default, R-group atttachments have order zero.
        /// </summary>
        /// <remarks>
        /// Sets the attachment order if the atom represents an R-group
        /// attachment point.
        /// By default, R-group atttachments have order zero.
        /// If order is specified, the numbering starts at one.
        /// </remarks>
        public virtual void setRgroupAttachmentPointOrder(int order)
        {
            // 0 is the default, meaning no order; explicit orders start at 1.
            CallVoidMethod(MethodBase.GetCurrentMethod(), order);
        }

        /// <summary>Sets whether atom is selected or not.</summary>
        /// <remarks>Sets whether atom is selected or not.</remarks>
        public virtual void setSelected(bool sel)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), sel);
        }

        /// <summary>Sets atom set index.</summary>
        /// <remarks>Sets atom set index.</remarks>
        public virtual void setSetSeq(int id)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), id);
        }

        /// <summary>
        /// Sets whether the atom gets special isotope info without writing
        /// the mass number into the symbol.
        /// </summary>
        /// <remarks>
        /// Sets whether the atom gets special isotope info without writing
        /// the mass number into the symbol.
        /// </remarks>
        public virtual void setSpecIsotopeSymbolPreferred(bool v)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), v);
        }

        /// <summary>Sets the number of the stereogroup, to which this atom belongs.</summary>
        /// <remarks>Sets the number of the stereogroup, to which this atom belongs.</remarks>
        public virtual void setStereoGroupNumber(int n)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), n);
        }

        /// <summary>Sets the type of stereogroup to which this atom belongs to.</summary>
        /// <remarks>Sets the type of stereogroup to which this atom belongs to.</remarks>
        public virtual void setStereoGroupType(int t)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), t);
        }

        /// <summary>Sets error flag on atom.</summary>
        /// <remarks>Sets error flag on atom.</remarks>
        public virtual void setValenceError(bool v)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), v);
        }

        /// <summary>Sets valence query property.</summary>
        /// <remarks>Sets valence query property.</remarks>
        public virtual void setValenceProp(int v)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), v);
        }

        /// <summary>Sets atom X coordinate.</summary>
        /// <remarks>Sets atom X coordinate.</remarks>
        public virtual void setX(double x)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x);
        }

        /// <summary>Sets atom XY coordinates.</summary>
        /// <remarks>Sets atom XY coordinates.</remarks>
        public virtual void setXY(double x, double y)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x, y);
        }

        /// <summary>Sets atom XYZ coordinates.</summary>
        /// <remarks>Sets atom XYZ coordinates.</remarks>
        public virtual void setXYZ(double x, double y, double z)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x, y, z);
        }

        /// <summary>Sets atom Y coordinate.</summary>
        /// <remarks>Sets atom Y coordinate.</remarks>
        public virtual void setY(double y)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), y);
        }

        /// <summary>Sets atom Z coordinate.</summary>
        /// <remarks>Sets atom Z coordinate.</remarks>
        public virtual void setZ(double z)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>
        /// When displaying atom list symbols, calculates the space
        /// needed to represent this atom's list symbol.
        /// </summary>
        /// <remarks>
        /// When displaying atom list symbols, calculates the space
        /// needed to represent this atom's list symbol.
        /// </remarks>
        public virtual int sringsize()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Stores an object in the object storage, without</summary>
        /// <remarks>Stores an object in the object storage, without</remarks>
        public virtual void storeTemporaryObject(string key, object val)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), key, val);
        }

        /// <summary>Gets atomic symbol.</summary>
        /// <remarks>Gets atomic symbol.</remarks>
        public static string symbolOf(int z)
        {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), z);
        }

        /// <summary>Gets atomic symbol for atomic number and mass number.</summary>
        /// <remarks>Gets atomic symbol for atomic number and mass number.</remarks>
        public static string symbolOf(int z, int a)
        {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), z, a);
        }

        /// <summary>Converts to string for debugging issues.</summary>
        /// <remarks>Converts to string for debugging issues.</remarks>
        public override string toString()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>Transforms all the coordinates in the molecule.</summary>
        /// <remarks>Transforms all the coordinates in the molecule.</remarks>
        public virtual void transform(CTransform3D t, bool incg)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), t, incg);
        }

        /// <summary>Returns twice the sum of the bonds.</summary>
        /// <remarks>
        /// Returns twice the sum of the bonds.
        /// Aromatic ring is 3, chains are counted each single bond twice
        /// </remarks>
        public virtual int twicesumbonds(bool countH, bool all2)
        {
            // Aromatic bonds count 3, so the doubled sum stays an integer. For example, two
            // aromatic bonds plus one single bond give 3 + 3 + 2 = 8.
            return CallMethod<int>(MethodBase.GetCurrentMethod(), countH, all2);
        }

        /// <summary>New version to replace the haveValidBondCount() function.</summary>
        /// <remarks>New version to replace the haveValidBondCount() function.</remarks>
        public virtual void valenceCheck()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }
    }
}
