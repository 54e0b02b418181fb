/*
 * Exposes a Java-side data S-group to .NET code through a JNI bridge, and keeps no state of its
 * own. Every constructor hands its own reflected MethodBase and its arguments to the base class.
 * Every method passes its own MethodBase and arguments to the IJavaObject bridge. Getters and
 * setters therefore reach the Java object on every call, with no caching, so a read right after a
 * set shows whatever the Java side stored. The JNIObjRef constructor wraps a reference that
 * already exists instead of passing a MethodBase.
 */
namespace evtarix.struc.sgroup
{
	/// <summary>
	/// Marked not CLS-compliant, so the compiler does not check this type's public members against
	/// CLS rules.
	/// </summary>
	[System.CLSCompliant(false)]
	public class DataSgroup : Sgroup
	{
		/// <summary>
		/// Copy-style constructor. Because GetCurrentMethod reflects this exact overload, the base
		/// receives a MethodBase that differs from the one passed by the overload below, which also
		/// takes atomIndexMap.
		/// </summary>
		public DataSgroup(DataSgroup sg, evtarix.struc.Molecule mol, Sgroup psg) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg, mol, psg) {}
		/// <summary>
		/// atomIndexMap is an int[], which has no conversion to object[], so it travels as a single
		/// element of the params array rather than being spread.
		/// </summary>
		public DataSgroup(DataSgroup sg, evtarix.struc.Molecule mol, Sgroup psg, int[] atomIndexMap) : base(System.Reflection.MethodBase.GetCurrentMethod(), sg, mol, psg, atomIndexMap) {}
		public DataSgroup(evtarix.struc.Molecule parent) : base(System.Reflection.MethodBase.GetCurrentMethod(), parent) {}
		
		/// <summary>
		/// Wraps an existing Java reference directly, with no MethodBase.
		/// </summary>
		protected internal DataSgroup(java.JNI.JNIObjRef javaObject) : base(javaObject) {}
		/// <summary>
		/// Lets subclasses forward their own constructor's MethodBase and arguments unchanged, so
		/// the base sees the derived constructor rather than one of these.
		/// </summary>
		protected DataSgroup(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) {}
		
		/// <summary>
		/// These are mutable static fields, not const, so callers read them at run time and any
		/// code can reassign them. The five type codes run 0 to 4. Because they are plain ints,
		/// nothing here stops another value from reaching setFieldType(int).
		/// </summary>
		public static int DT_UNSPEC = 0;
		
		public static int DT_FORMATTED = 1;
		
		public static int DT_NUMERIC = 2;
		
		public static int DT_TEXT = 3;
		
		public static int DT_URL = 4;
		
		/// <summary>
		/// Negative, so it cannot collide with the non-negative type codes above.
		/// </summary>
		public static int HIDDEN = -2;
		
		/// <summary>
		/// The `as` cast yields null if this instance does not implement IJavaObject, and the call
		/// then throws NullReferenceException. The same holds for every instance method in these
		/// wrappers.
		/// </summary>
		public virtual void addDataLine(string line)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), line);
		}
		
		/// <summary>
		/// Same parameter shape as the atomIndexMap copy constructor. The result comes back already
		/// typed as Sgroup through the generic argument.
		/// </summary>
		protected override Sgroup cloneSgroup(evtarix.struc.Molecule mol, Sgroup psg, int[] atomIndexMap)
		{
			return (this as java.JNI.IJavaObject).CallMethod<Sgroup>(System.Reflection.MethodBase.GetCurrentMethod(), mol, psg, atomIndexMap);
		}
		
		public virtual evtarix.struc.DPoint3 getAbsoluteXY()
		{
			// An empty object[] is passed as the params array itself, so the bridge receives zero
			// arguments.
			return (this as java.JNI.IJavaObject).CallMethod<evtarix.struc.DPoint3>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// String view of the context. getContextId below returns the int form, and setContext has
		/// one overload for each.
		/// </summary>
		public virtual string getContext()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual int getContextId()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual string getData()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Pairs with getDataLineCount. The index is passed through with no range check on this
		/// side.
		/// </summary>
		public virtual string getDataLine(int i)
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), i);
		}
		
		public virtual int getDataLineCount()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Pairs with setDisplayedChars, and getDisplayedLines with setDisplayedLines. Each value
		/// is fetched fresh from the Java object on every call.
		/// </summary>
		public virtual int getDisplayedChars()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual int getDisplayedLines()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual string getFieldName()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual int getFieldType()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Index passed through unchecked, as with getDataLine.
		/// </summary>
		public virtual string getLineOnScreen(int i)
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), i);
		}
		
		/// <summary>
		/// Returns nothing, so any result can reach the caller only through the object passed in as
		/// p.
		/// </summary>
		public virtual void getObjectsMiddle(evtarix.struc.DPoint3 p)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), p);
		}
		
		/// <summary>
		/// Like getObjectsMiddle, output can come back only through p.
		/// </summary>
		public virtual void getPlacementOrigin(evtarix.struc.DPoint3 p)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), p);
		}
		
		public virtual int getPos()
		{
			return (this as java.JNI.IJavaObject).CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual string getQueryCode()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual string getQueryOp()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Overrides the base member, so a call through an Sgroup reference also ends up in this
		/// bridge call.
		/// </summary>
		public override string getSubscript()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// The generic argument char decides the .NET type the Java result is converted to. Other
		/// getters use int, double, bool or string the same way.
		/// </summary>
		public virtual char getTag()
		{
			return (this as java.JNI.IJavaObject).CallMethod<char>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual string getUnits()
		{
			return (this as java.JNI.IJavaObject).CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// X and Y are fetched in separate bridge calls. getAbsoluteXY returns both in one DPoint3.
		/// </summary>
		public virtual double getX()
		{
			return (this as java.JNI.IJavaObject).CallMethod<double>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual double getY()
		{
			return (this as java.JNI.IJavaObject).CallMethod<double>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public override bool hasBrackets()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		/// <summary>
		/// Read side of setAbsolutePlacement. isDataDetached and isUnitDisplayed pair with their
		/// setters the same way.
		/// </summary>
		public virtual bool isAbsolutePlacement()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual bool isDataDetached()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual bool isUnitDisplayed()
		{
			return (this as java.JNI.IJavaObject).CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), new object[]{});
		}
		
		public virtual void setAbsolutePlacement(bool b)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), b);
		}
		
		/// <summary>
		/// Two setAbsoluteXY overloads exist. Each sends its own MethodBase, so the bridge receives
		/// the (double, double) or (DPoint3) signature matching the one called.
		/// </summary>
		public virtual void setAbsoluteXY(double x, double y)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), x, y);
		}
		
		public virtual void setAbsoluteXY(evtarix.struc.DPoint3 p)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), p);
		}
		
		/// <summary>
		/// Overloaded by int and string. The reflected MethodBase carries the parameter type, which
		/// keeps the two calls apart.
		/// </summary>
		public virtual void setContext(int id)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), id);
		}
		
		public virtual void setContext(string context)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), context);
		}
		
		public virtual void setData(string s)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), s);
		}
		
		public virtual void setDataDetached(bool b)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), b);
		}
		
		/// <summary>
		/// Replaces one line by index, with no range check here. addDataLine appends instead.
		/// </summary>
		public virtual void setDataLine(int i, string line)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), i, line);
		}
		
		public virtual void setDisplayedChars(int chars)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), chars);
		}
		
		public virtual void setDisplayedLines(int lines)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), lines);
		}
		
		public virtual void setFieldName(string nameP)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), nameP);
		}
		
		/// <summary>
		/// Int form of the field type. The string overload below sends a different MethodBase.
		/// </summary>
		public virtual void setFieldType(int typeP)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), typeP);
		}
		
		public virtual void setFieldType(string ft)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), ft);
		}
		
		/// <summary>
		/// Pairs with getPos; the value is passed through unchanged.
		/// </summary>
		public virtual void setPos(int p)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), p);
		}
		
		public virtual void setQueryCode(string queryCodeP)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), queryCodeP);
		}
		
		public virtual void setQueryOp(string queryOpP)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), queryOpP);
		}
		
		public virtual void setTag(char c)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), c);
		}
		
		public virtual void setUnitDisplayed(bool b)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), b);
		}
		
		public virtual void setUnits(string unitsP)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), unitsP);
		}
		
		public virtual void setX(double x)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), x);
		}
		
		public virtual void setY(double y)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), y);
		}
		
		/// <summary>
		/// Protected override taking a transform and a bool flag. Both are forwarded as two
		/// separate arguments.
		/// </summary>
		protected override void transformByParent(evtarix.struc.CTransform3D t, bool incg)
		{
			(this as java.JNI.IJavaObject).CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), t, incg);
		}
	}
}
