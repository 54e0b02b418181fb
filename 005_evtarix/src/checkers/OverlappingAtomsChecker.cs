/*
 * Overlapping-atoms checker built on AtomChecker, in which every overridden protected member
 * forwards to the Java side.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.util;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	public class OverlappingAtomsChecker : AtomChecker
	{
		/// <summary>
		/// Only this checker's constructor also passes an error type,
		/// StructureCheckerErrorType.OVERLAPPING_ATOMS, to the base along with its reflection info.
		/// </summary>
		public OverlappingAtomsChecker() : base(System.Reflection.MethodBase.GetCurrentMethod(), StructureCheckerErrorType.OVERLAPPING_ATOMS)
		{
		}

		internal protected OverlappingAtomsChecker(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }

		/// <summary>
		/// The four overrides of AtomChecker's protected members each send their arguments to
		/// CallMethod and return the typed result: check for a molecule and atom, createResult for
		/// a list of atoms, getComponent for an index, and getComponentCount.
		/// </summary>
		protected override bool check(evtarix.struc.Molecule molecule, evtarix.struc.MolAtom component)
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, component);
		}
		protected override evtarix.checkers.result.StructureCheckerResult createResult(evtarix.struc.Molecule molecule, java.util.List<evtarix.struc.MolAtom> componentList)
		{
			return CallMethod<evtarix.checkers.result.StructureCheckerResult>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, componentList);
		}
		protected override evtarix.struc.MolAtom getComponent(evtarix.struc.Molecule molecule, int i)
		{
			return CallMethod<evtarix.struc.MolAtom>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, i);
		}
		protected override int getComponentCount(evtarix.struc.Molecule molecule)
		{
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), molecule);
		}
	}
}
