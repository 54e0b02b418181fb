namespace evtarix.struc.sgroup {

	using System;

	using System.Reflection;

	using java.lang;

	using java.util;

	using JniList = java.util.JniList<object>;


	using MolAtom = evtarix.struc.MolAtom;

	using MolBond = evtarix.struc.MolBond;

	using Molecule = evtarix.struc.Molecule;


	using MoleculeGraph = evtarix.struc.MoleculeGraph;

	using CTransform3D = evtarix.struc.CTransform3D;

	using SelectionMolecule = evtarix.struc.SelectionMolecule;

	/// <summary>
	/// An abbreviation-type superatom Sgroup. This class is in jchem,
	/// because it was impossible to unify it with the md layer's
	/// superatom type because of metric issues. (The md layer
	/// SuperatomSgroup class's method came from the base class: the
	/// hasBrackets() calculated the bracket's drawing region with
	/// metric what is actually needed for graphics only.)
	/// </summary>
	[CLSCompliant(false)]
	public class SuperatomSgroup : Sgroup
	{

		/// <summary>
		/// The current method is passed so the base wrapper can resolve the matching Java
		/// constructor; the signature must stay in step with the Java side.
		/// </summary>
		public SuperatomSgroup(Molecule parent)
			: base(MethodBase.GetCurrentMethod(), parent)
		{
		}

		public SuperatomSgroup(Molecule parent, bool expanded)
			: base(MethodBase.GetCurrentMethod(), parent, expanded)
		{
		}

		/// <summary>
		///  Called with this group and the new molecule as parameters for deep clone. </summary>
		protected SuperatomSgroup(SuperatomSgroup sg, Molecule m, Sgroup psg, int[] atomIndexMap)
			: base(MethodBase.GetCurrentMethod(), sg, m, psg, atomIndexMap)
		{
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating a new Java instance.
		/// </summary>
		protected internal SuperatomSgroup(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Lets subclasses forward their own constructor to the matching Java constructor by
		/// reflection.
		/// </summary>
		protected SuperatomSgroup(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		public override void add(MolAtom atom)
		{
			// Every wrapper passes MethodBase.GetCurrentMethod(), so renaming a method or changing
			// its parameter types breaks the lookup of the Java method it forwards to.
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
		}

		/// <returns> unique id of attachment point, -1 if no new attachment point created. </returns>
		public virtual int addAttachmentPoint(MolAtom atom)
		{
			// Returns -1 when no new attachment point was created, so callers must check before
			// using the id.
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), atom);
		}

		public virtual int addAttachmentPoint(MolAtom atom, int order)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), atom, order);
		}

		public virtual int addAttachmentPoint(MolAtom atom, int order, MolBond bond)
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), atom, order, bond);
		}

		/// <summary>
		/// Always returns false for superatom sgroups.
		/// </summary>
		public override bool areChildSgroupsVisible()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		///  Calculates the attachment point indices. Call this method after all attachment points are added
		/// </summary>
		public virtual void calculateAttachmentPoints()
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The xBondLength list is passed through to Java unchanged, so any value the Java code
		/// writes to it is seen through the same reference.
		/// </summary>
		protected virtual void calculateCoordinates(Molecule parentMol, MolBond[] xbonds, MoleculeGraph g, int opts, bool isContract, SelectionMolecule otherSgroup, java.util.List<double> xBondLength)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), parentMol, xbonds, g, opts, isContract, otherSgroup, xBondLength);
		}

		/// <summary>
		/// like super.checkBonds(), but does not do anything if superatom 
		/// is expanded or just removes all attachment points if not expanded.
		/// </summary>
		protected override void checkBonds(MolAtom atom)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
		}

		protected override bool checkSgroupGraphConsistency(Sgroup parent)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), parent);
		}

		/// <summary>
		///  Needed because we need to return a SuperatomSgroup, not the general Sgroup type --no side effect once returned --this is the final Object typed <see cref="SuperatomSgroup"/> </summary>
		public virtual SuperatomSgroup clone()
		{
			return base.CallMethod<SuperatomSgroup>(MethodBase.GetCurrentMethod());
		}

		protected override Sgroup cloneSgroup(Molecule m, Sgroup psg, int[] atomIndexMap)
		{
			return base.CallMethod<Sgroup>(MethodBase.GetCurrentMethod(), m, psg, atomIndexMap);
		}

		/// <param name="opts"> RELEASE_ON_BREAK | KEEP_FLOATING </param>
		/// <returns> true if actually contracted something
		/// </returns>
		public virtual bool contract(int opts)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), opts);
		}

		protected virtual SuperatomSgroup createGroup()
		{
			return base.CallMethod<SuperatomSgroup>(MethodBase.GetCurrentMethod());
		}

		public override Molecule createMolecule()
		{
			return base.CallMethod<Molecule>(MethodBase.GetCurrentMethod());
		}

		/// <param name="opts"> RELEASE_ON_BREAK | KEEP_FLOATING </param>
		/// <returns> true if actually expanded something
		/// </returns>
		public virtual bool expand(int opts)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), opts);
		}

		public virtual MolAtom findAttachAtom()
		{
			return base.CallMethod<MolAtom>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Accumulates the crossing bonds from this superatom Sgroup, from
		/// those nested Sgroups which are expanded, and from those nested
		/// Sgroups which are not expanded, but are hidden. (If a nested
		/// Sgroup is expanded but is hidden, the bond is lost!)
		/// </summary>
		public override MolBond[] findCrossingBonds()
		{
			return base.CallMethod<MolBond[]>(MethodBase.GetCurrentMethod());
		}

		/// <returns> all attachment atoms regardless whether bound or free    inherited attached Sgroup attachment points and reordered according to their indices </returns>
		public virtual MolAtom[] getAllAttachAtoms()
		{
			return base.CallMethod<MolAtom[]>(MethodBase.GetCurrentMethod());
		}

		/// <param name="order"> </param>
		/// <returns> the <seealso cref="AttachmentPoint"/> object with the given order </returns>
		public virtual AttachmentPoint getAttachmentPoint(int order)
		{
			return base.CallMethod<AttachmentPoint>(MethodBase.GetCurrentMethod(), order);
		}

		/// <returns> the number of attachment points </returns>
		public virtual int getAttachmentPointCount()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <returns> List of orders of all attachment points in this superatom. Because of the newer inheritance features attachment points of inherited attachment points appear are never null, but it is possible that some/all indices are greater than or equal to <code>size()</code>. <see cref="InheritanceConstraint"/> </returns>
		public virtual java.util.List<int> getAttachmentPointOrders()
		{
			// The returned Java list is wrapped by reference, so edits made through it reach the
			// Java object rather than a copy.
			return new java.util.JniList<int>(base.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
		}

		public virtual java.util.List<int> getAttachmentPointOrders(MolAtom atom)
		{
			return new java.util.JniList<int>(base.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), atom).JavaObject);
		}

		/// <returns> direct attachment points stored in this superatom </returns>
		public virtual java.util.List<AttachmentPoint> getAttachmentPoints()
		{
			return new java.util.JniList<AttachmentPoint>(base.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
		}

		/// <returns> all attachment atoms which are bound to some external atom regardless whether unique or not </returns>
		public virtual MolAtom[] getBoundAttachAtoms()
		{
			return base.CallMethod<MolAtom[]>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Gets all atoms which are not in this superatom Sgroup, but are
		/// bound with atoms are in.
		/// </summary>
		public override MolAtom[] getCrossingAtoms(MolBond[] xbonds)
		{
			// The cast to object keeps the array as one argument; without it the params array
			// would spread the bonds into separate arguments.
			return base.CallMethod<MolAtom[]>(MethodBase.GetCurrentMethod(), (object)xbonds);
		}

		/// <summary>
		/// Gets the external connection count of an atom. We do not use mol atom connection
		/// count because an atom may have more than one external connections,
		/// one external connection and also an attachment point or two
		/// different attachtments points. At this time the following 
		/// connections are formed after expanding this group:
		///&lt;pre>
		///       X---A{superatom}
		/// results in X---A{A contains all attachement points}
		///
		///       X 
		///        \
		///         superatom{A}
		///        /
		///       Y
		///
		/// results in X ----A   Z----Y{A contains one attachement point}
		///
		///       X 
		///        \
		///         superatom{A-B}
		///        /
		///       Y
		///
		/// results in X ----A == B----Y{A,B each contains one attachement point}
		///
		///       X 
		///        \
		///         superatom{!A}
		///        /
		///       Y
		///
		/// results in C----A(X|Y){A,B each contains one attachement point}
		///              B
		///               \
		///                 Y
		///&lt;/pre>
		/// </summary>
		public virtual int getExternalConnections(MolAtom a)
		{
			// An atom may count several external connections, so this can differ from the atom's
			// own connection count.
			return base.CallMethod<int>(MethodBase.GetCurrentMethod(), a);
		}

		/// <summary>
		/// a superatom may have several free and bound attachment points. In case of
		/// attachment point inheritance a superatom may have more bound or free
		/// attachment points of the same MolAtom. Attachment points which are in this superatom are ordered into
		/// the array first. The rest of the attachment points are in the inherited part of the array.
		/// </summary>
		/// <returns> all attachment points in this superatom Sgroup </returns>
		/// <seealso cref= #getAttachmentPoints </seealso>
		public virtual MolAtom[] getFreeAttachAtoms()
		{
			return base.CallMethod<MolAtom[]>(MethodBase.GetCurrentMethod());
		}

		/// <returns> number of Atoms which are bound to atoms outside of this superatom Sgroup. The returned number counts inherited attachment points too! </returns>
		public virtual int getFreeAttachmentPointCount()
		{
			return base.CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The free attachment points have not been used yet. i.e. they are 
		/// unbound attachment points.
		/// </summary>
		/// <returns> List of all free attachment points in this superatom </returns>
		/// <seealso cref= getAttachmentPointOrders()
		///  </seealso>
		/// <seealso cref= getAttachmentPoints() </seealso>
		public virtual java.util.List<int> getFreeAttachmentPointOrders()
		{
			// Holds only unbound attachment points, a subset of getAttachmentPointOrders().
			return new java.util.JniList<int>(base.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
		}

		public virtual java.util.List<int> getFreeAttachmentPointOrders(MolAtom atom)
		{
			return new java.util.JniList<int>(base.CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), atom).JavaObject);
		}

		public override SelectionMolecule getSgroupGraph()
		{
			return base.CallMethod<SelectionMolecule>(MethodBase.GetCurrentMethod());
		}

		/* (not Javadoc)
		 * for now, this is never null. But it may be null in the future.
		 */
		public virtual SgroupAtom getSuperAtom()
		{
			// Callers should still check for null although the Java side currently always returns
			// an atom.
			return base.CallMethod<SgroupAtom>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Like super.hasAtom(), but uses cached version which may get
		/// out of sync if it is not updated. This means that this method
		/// may only return false if either not all atom were added
		/// or the sgroup was not inited.
		/// </summary>
		public override bool hasAtom(MolAtom a)
		{
			// Reads a cached atom set, so it can return false for a member atom if the group was
			// not initialized or not every atom was added.
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), a);
		}

		public override bool hasBrackets()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <returns> true if the given atom is attachment atom of this group </returns>
		public virtual bool isAttachmentAtom(MolAtom a)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), a);
		}

		public override bool isBracketVisible()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isContracted()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isExpanded()
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isFreeAttachAtom(MolAtom a)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), a);
		}

		public override bool isTotalSelected(MoleculeGraph sel)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), sel);
		}

		/// <summary>
		/// removes all attachment points from superatom 
		/// </summary>
		public virtual void removeAllAttachmentPoints()
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/*
		* (not Javadoc)
		* Does not handle conditional removal properly. Does not ever ask you
		* to split the superatom if removing some atom. KNOWN BUG.
		*/
		protected override void removeAtom(MolAtom atom, int opts)
		{
			// Removing an atom never offers to split the superatom.
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), atom, opts);
		}

		public virtual void removeAttachmentPoint(int order)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), order);
		}

		public virtual void removeAttachmentPoints(MolAtom atom)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), atom);
		}

		public virtual void removeBond(MolBond bond)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), bond);
		}

		public override void replaceAtom(MolAtom oldAtom, MolAtom newAtom, int opts)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), oldAtom, newAtom, opts);
		}

		public override void setAtom(int i, MolAtom a)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), i, a);
		}

		/// <summary>
		/// The atom and its old order identify which attachment point gets the new order.
		/// </summary>
		public virtual void setAttachmentPointOrder(MolAtom atom, int oldOrder, int newOrder)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), atom, oldOrder, newOrder);
		}

		public virtual void setCrossingBond(int order, MolBond bond)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), order, bond);
		}

		public virtual bool setGUIStateRecursively(bool v)
		{
			return base.CallMethod<bool>(MethodBase.GetCurrentMethod(), v);
		}

		public override void setSgroupGraph(SelectionMolecule smol)
		{
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), smol);
		}

		public override string toString(int opts)
		{
			return base.CallMethod<string>(MethodBase.GetCurrentMethod(), opts);
		}

		/// <summary>
		/// Calls the super.transformByParent(). Because of attachment points, 
		/// the superatom Sgroups needs a hack.
		/// </summary>
		protected override void transformByParent(CTransform3D t, bool incg)
		{
			// The transformation is applied on the Java side, where attachment points get extra
			// handling.
			base.CallVoidMethod(MethodBase.GetCurrentMethod(), t, incg);
		}
	}
}
