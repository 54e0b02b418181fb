using System;

namespace evtarix.struc.sgroup
{
	using evtarix.struc;

	/// <summary>
	/// Attachment point of an sgroup: an atom, the order of the attaching bond and the bond itself. </summary>
	public class AttachmentPoint : java.lang.Object
	{
		//------------------------CONSTRUCTOR---------

		/// <param name="atom"> <code>atom</code> is the main atom of the attachment point. </param>
		/// <param name="order"> order of the start bond. </param>
		/// <param name="bond"> bond is the start bond. </param>
		/// <seealso cref= Sgroup#getAttach </seealso>
		public AttachmentPoint(MolAtom atom, int order, MolBond bond) : base(System.Reflection.MethodBase.GetCurrentMethod(), atom, order, bond)
		{
		}

		/// <summary>
		/// Internal constructor. </summary>
		/// <param name="javaObject"> JNI object reference. </param>
		protected internal AttachmentPoint(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <param name="param">
		/// @since 5.12 </param>
		protected AttachmentPoint(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		//------------------------METHODS-------------

		/// <param name="attachmentPoint"> attachmentPoint to compare to this point </param>
		/// <returns> a negative, zero or positive value as this point is less than, equal to or greater than the other. </returns>
		/// <seealso cref= java.lang.Comparable#compareTo(java.lang.Object) </seealso>
		public virtual int compareTo(AttachmentPoint attachmentPoint)
		{
			// Follows Java Comparable: negative, zero or positive. The ordering is defined on the
			// Java side.
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), attachmentPoint);
		}

		/// <summary>
		/// Gets the atom of the attachment point 
		/// </summary>
		/// <returns> MolAtom the main atom which is bonded to somewhere 
		/// </returns>
		public virtual MolAtom getAtom()
		{
			// The main atom, which belongs to the sgroup side of the attachment.
			return CallMethod<MolAtom>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <returns> The original start bond
		/// </returns>
		public virtual MolBond getBond()
		{
			// The bond given at construction, which may since have changed in the molecule.
			return CallMethod<MolBond>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Gets the order of the original bond 
		/// </summary>
		/// <returns> order of the original bond
		/// </returns>
		public virtual int getOrder()
		{
			// The order given at construction, kept separately from the bond's current order.
			return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <returns> A boolean value displays if the attachment point is freely
		/// bondable (<TT>true</TT>) or not (<TT>false</TT>). </returns>
		public virtual bool isFree()
		{
			// True when the point is not yet bonded and can take a new bond.
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <returns> toString method for debugging. </returns>
		public override string toString()
		{
			// Debug output only; its format is not meant to be parsed.
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}
	}

}
