/*
 * Wraps a Java atom that stands for a superatom S-group, and is constructed from a
 * SuperatomSgroup. It overrides many MolAtom members, so bond lists, symbol, charge and transform
 * calls made through a base MolAtom reference reach the Java object. Extra members handle left and
 * right names, a label centre, and copying from an S-group copy. The two static setAtom helpers
 * call Java statics with no instance.
 */
namespace evtarix.struc.sgroup
{
	[System.CLSCompliant(false)]
	public class SgroupAtom : evtarix.struc.MolAtom
	{
		/// <summary>
		/// The owning SuperatomSgroup is forwarded to the base with this constructor's MethodBase.
		/// getSgroup returns it typed as SuperatomSgroup.
		/// </summary>
		public SgroupAtom(SuperatomSgroup sg) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg) {}
		
		protected internal SgroupAtom(java.JNI.JNIObjRef javaObject) : base(javaObject) {}
		protected SgroupAtom(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {}
		
		/// <summary>
		/// Mutable static fields, not const. LABEL_AUTO is negative, so it differs from
		/// LABEL_DEFAULT's zero.
		/// </summary>
		public static int LABEL_DEFAULT = 0;
		
		public static int LABEL_AUTO = -1;
		
		/// <summary>
		/// Protected override of MolAtom's add. The two-argument overload below also passes a
		/// partner atom and sends a different MethodBase.
		/// </summary>
		protected override bool add(evtarix.struc.MolBond edge)
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), edge);
		}
		
		protected virtual bool add(evtarix.struc.MolBond edge, evtarix.struc.MolAtom atom)
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), edge, atom);
		}
		
		/// <summary>
		/// Returns an SgroupAtom directly. It is a plain virtual method, not an ICloneable
		/// implementation.
		/// </summary>
		public virtual SgroupAtom clone()
		{
			return (this as java.JNI.IJavaObject).CallMethod<SgroupAtom>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Paired with the protected setFromSgroupCopy, which takes another SgroupAtom to copy
		/// from.
		/// </summary>
		public virtual SgroupAtom cloneFromSgroupCopy()
		{
			return (this as java.JNI.IJavaObject).CallMethod<SgroupAtom>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		protected override int countAllAtoms()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// lcenter is an int[], which does not convert to object[], so it stays a single element
		/// beside the other three arguments.
		/// </summary>
		public override string getAtomSymbol(int style, int flags, int[] lcenter, evtarix.struc.CTransform3D preTransform)
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), style, flags, lcenter, preTransform);
		}
		
		public override int getCharge()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Read side of setLabelCenter. The int goes to and from Java unchanged.
		/// </summary>
		public virtual int getLabelCenter()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Left and right names each have their own getter and setter. hasAlternativeName is a
		/// separate bool query.
		/// </summary>
		public virtual string getLeftName()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual string getRightName()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual SuperatomSgroup getSgroup()
		{
			return (this as java.JNI.IJavaObject).CallMethod<SuperatomSgroup>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public override string getSymbol()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual bool hasAlternativeName()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public override bool hasValenceError()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Override returning the bond's index as an int from Java.
		/// </summary>
		public override int indexOf(evtarix.struc.MolBond bond)
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), bond);
		}
		
		protected override void insertBond(int index, evtarix.struc.MolBond bond)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), index, bond);
		}
		
		/// <summary>
		/// Two overloads. The bool one passes clearFromAttachmentPoints, and the parameterless one
		/// sends no arguments.
		/// </summary>
		protected override void removeAllBonds()
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		protected override void removeAllBonds(bool clearFromAttachmentPoints)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), clearFromAttachmentPoints);
		}
		
		/// <summary>
		/// removeBond is overloaded by index or by bond object. Each also forwards the
		/// clearFromAttachmentPoints flag.
		/// </summary>
		protected override void removeBond(int i, bool clearFromAttachmentPoints)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), i, clearFromAttachmentPoints);
		}
		
		protected override void removeBond(evtarix.struc.MolBond bond, bool clearFromAttachmentPoints)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), bond, clearFromAttachmentPoints);
		}
		
		public override void set(evtarix.struc.MolAtom atom)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), atom);
		}
		
		/// <summary>
		/// Static: CallStaticVoidMethod sends the bond and the new atom with no instance. setAtom2
		/// below does the same through its own MethodBase.
		/// </summary>
		protected static void setAtom1(evtarix.struc.MolBond edge, evtarix.struc.MolAtom newnode)
		{
			java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), edge, newnode);
		}
		
		protected static void setAtom2(evtarix.struc.MolBond edge, evtarix.struc.MolAtom newnode)
		{
			java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), edge, newnode);
		}
		
		protected virtual void setFromSgroupCopy(SgroupAtom sa)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), sa);
		}
		
		/// <summary>
		/// The int is forwarded without checks against LABEL_DEFAULT or LABEL_AUTO.
		/// </summary>
		public virtual void setLabelCenter(int k)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), k);
		}
		
		public virtual void setLeftName(string s)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), s);
		}
		
		public virtual void setRightName(string s)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), s);
		}
		
		/// <summary>
		/// Public override of MolAtom.transform. The transform and flag are forwarded as two
		/// arguments.
		/// </summary>
		public override void transform(evtarix.struc.CTransform3D t, bool incg)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), t, incg);
		}
	}
}
