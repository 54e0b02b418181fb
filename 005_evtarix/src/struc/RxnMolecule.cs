using System;

namespace evtarix.struc
{
	/// <summary>
	/// Wraps a Java reaction molecule. Reactants, agents and products come back as plain Molecule
	/// wrappers, never as RxnMolecule, so isRxn on one of them tests the Java object behind it, not
	/// this wrapper type.
	/// </summary>
	public class RxnMolecule : Molecule
	{
		/// <summary>
		/// The main constructor. </summary>
		public RxnMolecule() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		/// <summary>
		/// Internal constructor which wraps a JNI object reference. </summary>
		/// <param name="javaObject"> a JNI object reference. </param>
		protected internal RxnMolecule(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Tests if a given molecule is by part or whole a reaction molecule. </summary>
		/// <param name="molecule"> an arbitrary molecule. </param>
		/// <returns> <tt>true</tt> if the molecule is (by part or whole) a reaction, <tt>false</tt> otherwise. </returns>
		public static bool isRxn(Molecule molecule)
		{
			// A throwaway instance is built only to get the Java class of RxnMolecule; this
			// creates a Java object on every call.
			RxnMolecule rxnClass = new RxnMolecule();
			// The runtime class of the Java object is used, so a molecule wrapped as a plain
			// Molecule is still recognised when its Java object is a reaction subclass.
			java.JNI.JNIClassRef moleculeClass = molecule.JNIEnv.GetObjectClass(molecule.JavaObject);
			// IsAssignableFrom returns a JNI boolean as a number; any value above zero means the
			// molecule's class is the reaction class or a subclass of it.
			return molecule.JNIEnv.IsAssignableFrom(moleculeClass, rxnClass.JavaClass) > 0;
		}

		/// <summary>
		/// Returns the agent set of the reaction. </summary>
		/// <returns> the array of agents. </returns>
		public virtual Molecule[] getAgents()
		{
			string methodName = "getAgents";
			// JNI descriptor for a no-argument method returning an array of Molecule; it must
			// match the Java declaration exactly, or the lookup fails.
			string signature = "()[Levtarix/struc/Molecule;";
			java.JNI.JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, methodName, signature);
			java.JNI.JNIObjRef resultRef = JNIEnv.CallObjectMethod(JavaObject, methodId);

			// Both a missing wrapper and a null Java reference mean the Java side returned null;
			// callers get null rather than an empty array.
			if (resultRef == null || resultRef.getUnsafe() == IntPtr.Zero)
			{
				return null;
			}

			java.JNI.JNIObjRef[] moleculesRefs = JNIEnv.GetObjectArray(resultRef);
			Molecule[] molecules = new Molecule[moleculesRefs.Length];

			for (int j = 0; j < moleculesRefs.Length; j++)
			{
				// Each element is wrapped as a base Molecule; any more specific Java type is not
				// reflected in the .NET wrapper type.
				molecules[j] = new Molecule(moleculesRefs[j]);
			}

			return molecules;
		}

		/// <summary>
		/// Returns the product set of the reaction. </summary>
		/// <returns> the array of products. </returns>
		public virtual Molecule[] getProducts()
		{
			// Same lookup and wrapping as getAgents; only the Java method name differs.
			string methodName = "getProducts";
			string signature = "()[Levtarix/struc/Molecule;";
			java.JNI.JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, methodName, signature);
			java.JNI.JNIObjRef resultRef = JNIEnv.CallObjectMethod(JavaObject, methodId);

			// A null Java array gives null here, distinct from an empty array when the reaction
			// has no products.
			if (resultRef == null || resultRef.getUnsafe() == IntPtr.Zero)
			{
				return null;
			}

			java.JNI.JNIObjRef[] moleculesRefs = JNIEnv.GetObjectArray(resultRef);
			Molecule[] molecules = new Molecule[moleculesRefs.Length];

			for (int j = 0; j < moleculesRefs.Length; j++)
			{
				molecules[j] = new Molecule(moleculesRefs[j]);
			}

			return molecules;
		}

		/// <summary>
		/// Returns the reactant set of the reaction. </summary>
		/// <returns> the array of reactants. </returns>
		public virtual Molecule[] getReactants()
		{
			// Same lookup and wrapping as getAgents; only the Java method name differs.
			string methodName = "getReactants";
			string signature = "()[Levtarix/struc/Molecule;";
			java.JNI.JNIMethodIdRef methodId = JNIEnv.GetMethodId(JavaClass, methodName, signature);
			java.JNI.JNIObjRef resultRef = JNIEnv.CallObjectMethod(JavaObject, methodId);

			// A null Java array gives null here, distinct from an empty array when the reaction
			// has no reactants.
			if (resultRef == null || resultRef.getUnsafe() == IntPtr.Zero)
			{
				return null;
			}

			java.JNI.JNIObjRef[] moleculesRefs = JNIEnv.GetObjectArray(resultRef);
			Molecule[] molecules = new Molecule[moleculesRefs.Length];

			for (int j = 0; j < moleculesRefs.Length; j++)
			{
				molecules[j] = new Molecule(moleculesRefs[j]);
			}

			return molecules;
		}
	}

}
