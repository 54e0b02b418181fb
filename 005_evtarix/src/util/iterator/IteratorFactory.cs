/*
 * Wraps a Java factory built over a molecule, optionally with atom and bond filter flags. It hands
 * out iterators over atoms, bonds, an atom's neighbours, S-groups, and reaction and R-group
 * components, and it answers exclusion and count queries. Every member passes only its own
 * reflected MethodBase and its arguments, so no filtering or counting happens in C#. The nested
 * iterator classes follow the same forwarding pattern.
 */
using evtarix.struc;
using java.JNI;
using java.util;
using java.lang;
using System;
using System.Reflection;
using evtarix.util;
using java.io;

namespace evtarix.util.iterator
{
    public class IteratorFactory : java.lang.Object
    {
        /// <summary>
        /// Bond flags: 0 includes all bonds, and the others are single bits (1, 2, 4) meant to be
        /// combined.
        /// </summary>
        public const int INCLUDE_ALL_BONDS = 0;
        public const int SKIP_PSEUDO_ATOM = 8;
        public const int SKIP_LONE_PAIR = 4;
        public const int SKIP_MULTICENTER = 2;
        /// <summary>
        /// 14 is SKIP_MULTICENTER 2 + SKIP_LONE_PAIR 4 + SKIP_PSEUDO_ATOM 8, so SKIP_EXPLICIT_H (1)
        /// is not among these combined skips.
        /// </summary>
        public const int INCLUDE_CHEMICAL_ATOMS_ONLY = 14;
        public const int INCLUDE_ALL_ATOMS = 0;
        /// <summary>
        /// Bond flags reuse the atom-flag values, so REPLACE_COORDINATE_BONDS and SKIP_LONE_PAIR
        /// are both 4; passing an atom flag in the bond argument is the same int as a bond flag.
        /// </summary>
        public const int REPLACE_COORDINATE_BONDS = 4;
        public const int SKIP_COVALENT_BONDS = 2;
        public const int SKIP_COORDINATE_BONDS = 1;
        public const int SKIP_EXPLICIT_H = 1;

        protected IteratorFactory()
        {
        }

        /// <summary>
        /// Accepts the MoleculeGraph type and forwards only the molecule, with no flags.
        /// </summary>
        public IteratorFactory(MoleculeGraph mol) : base(MethodBase.GetCurrentMethod(), mol)
        {
        }

        public IteratorFactory(Molecule mol) : base(MethodBase.GetCurrentMethod(), mol)
        {
        }

        /// <summary>
        /// Both ints are forwarded without checks, so flags are combined with bitwise OR; for
        /// example, SKIP_EXPLICIT_H | SKIP_PSEUDO_ATOM gives 9 for the atom argument.
        /// </summary>
        public IteratorFactory(Molecule mol, int atomRelatedBehavior, int bondRelatedBehavior) : base(MethodBase.GetCurrentMethod(), mol, atomRelatedBehavior, bondRelatedBehavior)
        {
        }

        /// <summary>
        /// Wraps an existing Java factory instead of creating one.
        /// </summary>
        protected internal IteratorFactory(JNIObjRef javaObject) : base(javaObject)
        {
        }

        /// <summary>
        /// Returns a new wrapper on each call, so two calls give two separate iterators.
        /// </summary>
        public virtual AtomIterator createAtomIterator()
        {
            return CallMethod<AtomIterator>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// The atom is passed to the Java side as given; what happens with an atom outside the
        /// molecule is decided there.
        /// </summary>
        public virtual AtomNeighbourIterator createAtomNeighbourIterator(MolAtom atom)
        {
            return CallMethod<AtomNeighbourIterator>(MethodBase.GetCurrentMethod(), atom);
        }
        public virtual BondIterator createBondIterator()
        {
            return CallMethod<BondIterator>(MethodBase.GetCurrentMethod());
        }
        public virtual BondNeighbourIterator createBondNeighbourIterator(MolAtom atom)
        {
            return CallMethod<BondNeighbourIterator>(MethodBase.GetCurrentMethod(), atom);
        }
        public virtual RgComponentIterator createRgComponentIterator()
        {
            return CallMethod<RgComponentIterator>(MethodBase.GetCurrentMethod());
        }
        public virtual RxnComponentIterator createRxnComponentIterator()
        {
            return CallMethod<RxnComponentIterator>(MethodBase.GetCurrentMethod());
        }
        public virtual SgroupIterator createSgroupIterator()
        {
            return CallMethod<SgroupIterator>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// The result comes from the Java side, which holds the flags given at construction.
        /// </summary>
        public virtual bool isExcludedAtom(MolAtom atom)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), atom);
        }
        public virtual bool isExcludedBond(MolBond bond)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), bond);
        }
        /// <summary>
        /// Counted on the Java side, like the other number queries below.
        /// </summary>
        public virtual int numberOfAtoms()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        public virtual int numberOfBonds()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// Takes the same atom argument as the neighbour iterators, so a count and an iteration can
        /// be made for one atom.
        /// </summary>
        public virtual int numberOfNeighbours(MolAtom atom)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
        }

        /// <summary>
        /// Abstract base for the two neighbour iterators; it adds nothing but constructors.
        /// </summary>
        public abstract class NeighbourIterator : java.lang.Object
        {
            protected NeighbourIterator()
            {
            }

            protected NeighbourIterator(JNIObjRef javaObject) : base(javaObject)
            {
            }

            protected NeighbourIterator(MethodBase methodBase, params object[] param) : base(methodBase, param)
            {
            }

            /// <summary>
            /// Passes NeighbourIterator's own constructor as the MethodBase, unlike the subclasses,
            /// which pass theirs through the params overload.
            /// </summary>
            protected NeighbourIterator(MolAtom atom) : base(MethodBase.GetCurrentMethod(), atom)
            {
            }
        }

        /// <summary> Convenient subclass for <tt>Iterator&lt;MolAtom&gt;</tt> interface implementation.
		/// The <tt>next()</tt> method returns only atoms of the type <tt>MolAtom</tt>.
		/// </summary>
		public class AtomNeighbourIterator : NeighbourIterator, java.util.Iterator<MolAtom>
        {
            protected AtomNeighbourIterator()
            {
            }

            protected AtomNeighbourIterator(JNIObjRef javaObject) : base(javaObject)
            {
            }

            /// <param name="atom">The atom.</param>
			public AtomNeighbourIterator(MolAtom atom) : base(MethodBase.GetCurrentMethod(), atom)
			{

			}
            /// <summary>
            /// Follows the Java Iterator pattern, so callers check hasNext before each next.
            /// </summary>
            public virtual bool hasNext()
            {
                return CallMethod<bool>(MethodBase.GetCurrentMethod());
            }
            /// <summary>
            /// Returns MolAtom, matching the Iterator&lt;MolAtom&gt; interface it declares.
            /// </summary>
            public virtual MolAtom next()
            {
                return CallMethod<MolAtom>(MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Built like AtomNeighbourIterator, but it yields MolBond and implements
        /// Iterator&lt;MolBond&gt;.
        /// </summary>
        public class BondNeighbourIterator : NeighbourIterator, java.util.Iterator<MolBond>
        {
            protected BondNeighbourIterator()
            {
            }

            protected BondNeighbourIterator(JNIObjRef javaObject) : base(javaObject)
            {
            }

            /// <param name="atom">The atom.</param>
			public BondNeighbourIterator(MolAtom atom) : base(MethodBase.GetCurrentMethod(), atom)
			{
			}
            public virtual bool hasNext()
            {
                return CallMethod<bool>(MethodBase.GetCurrentMethod());
            }
            public virtual MolBond next()
            {
                return CallMethod<MolBond>(MethodBase.GetCurrentMethod());
            }
        }

		/// <summary>
		/// Convenient subclass for <tt>Iterator&lt;MolAtom&gt;</tt>. The <tt>next()</tt>
		/// method returns only atoms of the type <tt>MolAtom</tt>.
		/// </summary>
        public class AtomIterator : java.lang.Object, java.util.Iterator<MolAtom>
        {
            /// <summary>
            /// The public constructor passes only its own MethodBase, with no molecule, while
            /// instances from createAtomIterator wrap an existing reference.
            /// </summary>
            public AtomIterator() : base(MethodBase.GetCurrentMethod())
            {
            }

            protected internal AtomIterator(JNIObjRef javaObject) : base(javaObject)
            {
            }

            public virtual bool hasNext()
            {
                return CallMethod<bool>(MethodBase.GetCurrentMethod());
            }
            public virtual MolAtom next()
            {
                return CallMethod<MolAtom>(MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
		/// Convenient subclass for <tt>Iterator&lt;MolBond&gt;</tt>. The
		/// <tt>next()</tt> method returns only <tt>MolBond</tt> s.
		///
        /// </summary>
        public class BondIterator : java.lang.Object, java.util.Iterator<MolBond>
        {
            /// <summary>
            /// Like AtomIterator, the public constructor takes no molecule.
            /// </summary>
            public BondIterator() : base(MethodBase.GetCurrentMethod())
            {
            }

            protected internal BondIterator(JNIObjRef javaObject) : base(javaObject)
            {
            }

            public virtual bool hasNext()
            {
                return CallMethod<bool>(MethodBase.GetCurrentMethod());
            }
            public virtual MolBond next()
            {
                return CallMethod<MolBond>(MethodBase.GetCurrentMethod());
            }
        }
        
        /// <summary> Convenient subclass for <tt>Iterator&lt;Sgroup&gt;</tt>.
		/// The <tt>next()</tt> method returns only S-groups.
		/// 
		/// </summary>
        public class SgroupIterator : java.lang.Object, java.util.Iterator<Sgroup>
        {
            /// <summary>
            /// Yields S-groups; instances from createSgroupIterator wrap an existing Java
            /// reference.
            /// </summary>
            public SgroupIterator() : base(MethodBase.GetCurrentMethod())
            {
            }

            protected internal SgroupIterator(JNIObjRef javaObject) : base(javaObject)
            {
            }

            public virtual bool hasNext()
            {
                return CallMethod<bool>(MethodBase.GetCurrentMethod());
            }
            /// <summary>
            /// Marks this method as not CLS-compliant; the other next methods carry no such
            /// attribute.
            /// </summary>
            [CLSCompliant(false)]
            public virtual Sgroup next()
            {
                return CallMethod<Sgroup>(MethodBase.GetCurrentMethod());
            }
        }
        
        /// <summary>
        /// Yields whole Molecule objects, one per reaction component, rather than atoms or bonds.
        /// </summary>
        public class RxnComponentIterator : java.lang.Object, java.util.Iterator<Molecule>
        {
            public RxnComponentIterator() : base(MethodBase.GetCurrentMethod())
            {
            }

            protected internal RxnComponentIterator(JNIObjRef javaObject) : base(javaObject)
            {
            }

            public virtual bool hasNext()
            {
                return CallMethod<bool>(MethodBase.GetCurrentMethod());
            }
            public virtual Molecule next()
            {
                return CallMethod<Molecule>(MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Unlike the other iterators, it does not implement java.util.Iterator, so it cannot be
        /// passed where that interface is expected, although it has the same hasNext and next pair.
        /// </summary>
        public class RgComponentIterator : java.lang.Object
        {
            public RgComponentIterator() : base(MethodBase.GetCurrentMethod())
            {
            }

            protected internal RgComponentIterator(JNIObjRef javaObject) : base(javaObject)
            {
            }

            public virtual bool hasNext()
            {
                return CallMethod<bool>(MethodBase.GetCurrentMethod());
            }
            /// <summary>
            /// Returns Molecule, like RxnComponentIterator.
            /// </summary>
            public virtual Molecule next()
            {
                return CallMethod<Molecule>(MethodBase.GetCurrentMethod());
            }
        }
    }
}
