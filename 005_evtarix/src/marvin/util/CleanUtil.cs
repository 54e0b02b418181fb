/*
 * Forwards static calls for molecule layout and geometry helpers to Java. Each wrapper passes
 * JavaNativeInterface the MethodBase of the method that is running, followed by its own arguments
 * in declaration order, and returns whatever Java returns. No state is kept on the .NET side
 * between calls, and the instance constructors only set up a Java object, which none of the static
 * methods use.
 */
using System;
using java.JNI;

namespace evtarix.marvin.util {
	public class CleanUtil : java.lang.Object {
		/// <summary>
		/// Chains to the protected MethodBase constructor with its own reflected constructor and no
		/// further arguments.
		/// </summary>
		public CleanUtil() : this(System.Reflection.MethodBase.GetCurrentMethod()) {
		}

		protected internal CleanUtil(JNIObjRef javaObject) : base(javaObject) {
		}

		protected internal CleanUtil(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {
	  	}
  	
		/// <summary>
		/// GetCurrentMethod must stay inside each wrapper, because it reports the method that is
		/// running; moved into a shared helper, it would report the helper instead. That is why
		/// each of the three arrangeComponents overloads passes its own MethodBase with one, two or
		/// three arguments.
		/// </summary>
		public static bool arrangeComponents(evtarix.struc.MoleculeGraph mol) {
			return JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), mol);
		}

		public static bool arrangeComponents(evtarix.struc.MoleculeGraph mol, bool obj) {
			return JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), mol, obj);
		}

		public static bool arrangeComponents(evtarix.struc.MoleculeGraph mol, bool obj, bool frags) {
			return JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), mol, obj, frags);
		}

 		/// <summary>
 		/// Void wrappers use CallStaticVoidMethod and hand nothing back. This one takes an
 		/// RxnMolecule rather than a MoleculeGraph.
 		/// </summary>
 		public static void arrangeReaction(evtarix.struc.RxnMolecule m) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}

 		/// <summary>
 		/// mo sits beside two ints in the argument list, so it travels as one element of the params
 		/// array and no cast is needed. dist and col go through unchanged.
 		/// </summary>
 		public static void arrangeMolecules(evtarix.struc.MoleculeGraph[] mo, int dist, int col) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), mo, dist, col);
		}

 		public static void arrangeDataSgroupData(evtarix.struc.MoleculeGraph m) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}

 		public static void arrangeRelativeDataSgroupData(evtarix.struc.MoleculeGraph m) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}

 		public static void arrangeSgBrackets(evtarix.struc.MoleculeGraph m) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}
		
		/// <summary>
		/// The double result comes straight back from Java; nothing is scaled or rounded here.
		/// </summary>
		public static double sumDistanceSquare(evtarix.struc.MoleculeGraph mol, evtarix.struc.DPoint3 p) {
			return JavaNativeInterface.CallStaticMethod<double>(System.Reflection.MethodBase.GetCurrentMethod(), mol, p);
		}

		public static double calcBadness(evtarix.struc.MoleculeGraph mol1, evtarix.struc.MoleculeGraph mol2, evtarix.struc.MolAtom sa, evtarix.struc.MolBond[] xbonds) {
			return JavaNativeInterface.CallStaticMethod<double>(System.Reflection.MethodBase.GetCurrentMethod(), mol1, mol2, sa, xbonds);
		}
		
		/// <summary>
		/// These three share the graph-first layout, and the double[] taken by saveCoords and
		/// restoreCoords is passed along unchanged. The wrapper does not check its length against
		/// g.
		/// </summary>
		public static double[] createSavedCoordsArray(evtarix.struc.MoleculeGraph g) {
			return JavaNativeInterface.CallStaticMethod<double[]>(System.Reflection.MethodBase.GetCurrentMethod(), g);
		}
		
		public static void saveCoords(evtarix.struc.MoleculeGraph g, double[] coords) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), g, coords);
		}

 		public static void restoreCoords(evtarix.struc.MoleculeGraph g, double[] coords) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), g, coords);
		}

		public static evtarix.struc.CTransform3D createRotationAboutBond(evtarix.struc.MolBond b, double phi) {
			return JavaNativeInterface.CallStaticMethod<evtarix.struc.CTransform3D>(System.Reflection.MethodBase.GetCurrentMethod(), b, phi);
		}

		public static bool setCTWigglyBond(evtarix.struc.MoleculeGraph m) {
			return JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}

		/// <summary>
		/// The second overload adds an int bond argument, and both overloads return Java's boolean
		/// as it is.
		/// </summary>
		public static bool setCTWigglyBond(evtarix.struc.MoleculeGraph m, int bond) {
			return JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), m, bond);
		}

		public static bool hasWiggly(evtarix.struc.MolAtom a) {
			return JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), a);
		}

		public static bool setCTCrossedBond(evtarix.struc.MoleculeGraph m) {
			return JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}

		public static bool[] isNonPreferredStereoAtom(evtarix.struc.MoleculeGraph m) {
			return JavaNativeInterface.CallStaticMethod<bool[]>(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}

		public static bool removeCTflagFromSmallRings(evtarix.struc.MoleculeGraph m) {
			return JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), m);
		}
		
		public static void setBestLigandPosition(evtarix.struc.MolAtom atom, evtarix.struc.MolAtom ligand) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), atom, ligand);
		}

 		/// <summary>
 		/// Same as the two-atom overload plus a bondlength double. Each overload carries its own
 		/// MethodBase.
 		/// </summary>
 		public static void setBestLigandPosition(evtarix.struc.MolAtom atom, evtarix.struc.MolAtom ligand, double bondlength) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), atom, ligand, bondlength);
		}
		
		/// <summary>
		/// q goes first among three arguments, so it travels as a single element, and the result
		/// comes back as a DPoint3[] built by Java.
		/// </summary>
		public static evtarix.struc.DPoint3[] calcBracketEndPoints(evtarix.struc.DPoint3[] q, evtarix.struc.DPoint3 p1, double c) {
			return JavaNativeInterface.CallStaticMethod<evtarix.struc.DPoint3[]>(System.Reflection.MethodBase.GetCurrentMethod(), q, p1, c);
		}

		public static evtarix.struc.DPoint3 calcDividingPoint(evtarix.struc.DPoint3 p1, evtarix.struc.DPoint3 p2, double k) {
			return JavaNativeInterface.CallStaticMethod<evtarix.struc.DPoint3>(System.Reflection.MethodBase.GetCurrentMethod(), p1, p2, k);
		}

		public static evtarix.struc.DPoint3[] calcSimplePolymerBracket(evtarix.struc.DPoint3 p1, evtarix.struc.DPoint3 p2, double ratio) {
			return JavaNativeInterface.CallStaticMethod<evtarix.struc.DPoint3[]>(System.Reflection.MethodBase.GetCurrentMethod(), p1, p2, ratio);
		}

		/// <summary>
		/// CLSCompliant(false) marks these Sgroup members as outside the Common Language
		/// Specification, so languages limited to CLS-compliant members may not be able to call
		/// them.
		/// </summary>
		[CLSCompliant(false)]
		public static void createBracket(evtarix.struc.Sgroup sg, evtarix.struc.DPoint3[] q, int btype) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sg, q, btype);
		}

		[CLSCompliant(false)]
		public static void generateBracketCoords(evtarix.struc.Sgroup sg, int btype) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sg, btype);
		}

		/// <summary>
		/// The extraSpace form is a separate wrapper with its own MethodBase, not a default
		/// argument on the two-argument form.
		/// </summary>
		[CLSCompliant(false)]
		public static void generateBracketCoords(evtarix.struc.Sgroup sg, int btype, bool extraSpace) {
 			JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sg, btype, extraSpace);
		}
	}
}
