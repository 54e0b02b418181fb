/*
 * Proxy for a Java-side gearch object that adds no members of its own; two constructors pass
 * either a wrapped reference or a reflected constructor with its arguments up to java.lang.Object.
 */
namespace evtarix.struc.gearch
{

	using MolAtom = evtarix.struc.MolAtom;
	using MolBond = evtarix.struc.MolBond;
	using MoleculeGraph = evtarix.struc.MoleculeGraph;

	public class MoleculeGraphGearch : java.lang.Object
	{
		public MoleculeGraphGearch()
		{
		}

		protected internal MoleculeGraphGearch(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		protected internal MoleculeGraphGearch(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}
	}
}
