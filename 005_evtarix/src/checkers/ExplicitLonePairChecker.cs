/*
 * Atom checker that replaces only the per-atom test; counting, fetching and building the result
 * still use AtomChecker's forwarders.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.JNI;

namespace evtarix.checkers
{
    public class ExplicitLonePairChecker : AtomChecker
    {

        public ExplicitLonePairChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }

        protected internal ExplicitLonePairChecker(JNIObjRef javaObject) : base(javaObject) { }


        //AUTO-GENERATED MODELED METHODS

        protected override bool check(Molecule molecule, MolAtom component)
        {
            // Sends this class's own check descriptor together with the molecule and atom.
            return CallMethod<System.Boolean>(System.Reflection.MethodBase.GetCurrentMethod(), molecule, component);
        }
    }
}
