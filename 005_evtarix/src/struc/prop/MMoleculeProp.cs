/*
 * Molecule-valued MProp proxy. The public constructor sends a Molecule, with its reflected
 * MethodBase, to MProp. getMolecule, the clone pair, equals, hashCode, toString and the
 * property-type accessors all forward through MProp's CallMethod with their own MethodBase and
 * arguments.
 */
namespace evtarix.struc.prop
{

	using System.Reflection;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using NumberFormatException = java.lang.NumberFormatException;
	using StringBuilder = java.lang.StringBuilder;
	using JniList = java.util.JniList<object>;
	using ArrayList = java.util.ArrayList<object>;
	using Molecule = evtarix.struc.Molecule;
	using evtarix.util;

	public class MMoleculeProp : MProp
	{
		protected MMoleculeProp()
		{
		}

		protected internal MMoleculeProp(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		protected internal MMoleculeProp(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		/// <summary>
		/// This class has no string constructor, so the value can only be given as a Molecule
		/// object.
		/// </summary>
		public MMoleculeProp(Molecule m) : base(MethodBase.GetCurrentMethod(), m)
		{
		}

		protected override object clone()
		{
			return base.CallMethod<object>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// cloneProp returns the copy typed as MProp, whereas clone returns a plain object; both
		/// come from the base call.
		/// </summary>
		protected override MProp cloneProp()
		{
			return base.CallMethod<MProp>(MethodBase.GetCurrentMethod());
		}

		public override bool equals(java.lang.Object obj)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), obj);
		}

		/// <returns> The molecule object which is the value of the property. </returns>
		public virtual Molecule getMolecule()
		{
			// Typed counterpart of getPropValue that returns a Molecule instead of an object.
			return base.CallMethod<Molecule>(MethodBase.GetCurrentMethod());
		}

		public override string getPropType()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public override object getPropValue()
		{
			return base.CallMethod<object>(MethodBase.GetCurrentMethod());
		}

		public override string getPropXSDType()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public override int hashCode()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public override string toString()
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod());
		}
	}
}
