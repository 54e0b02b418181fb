using System;
using java.JNI;
using evtarix.struc;

namespace evtarix.marvin {
	public class MolPrinter : java.lang.Object {
		/// <summary>
		/// Both public constructors give the base class the reflected constructor and an argument
		/// array. The empty array asks for no constructor arguments, and the MoleculeGraph overload
		/// sends m as the only one.
		/// </summary>
		public MolPrinter() : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {}) {
		}
		
		public MolPrinter(evtarix.struc.MoleculeGraph m) : base(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { m }) {
		}
		
		/// <summary>
		/// Builds the wrapper around a JNIObjRef that already exists, instead of going through the
		/// reflected-constructor path.
		/// </summary>
		protected internal MolPrinter(JNIObjRef javaObject) : base(javaObject) {
		}
		
		/// <summary>
		/// The cast to object keeps mols as a single argument. Without it, array covariance would
		/// let the MoleculeGraph[] stand in for a params object[] and be spread into separate
		/// arguments. The descriptor reads as an array of MoleculeGraph in and a Rectangle out.
		/// </summary>
		public virtual java.awt.Rectangle getBoundingRectangle(evtarix.struc.MoleculeGraph[] mols) {
			return base.JNI.CallMethod<java.awt.Rectangle>(base.JavaClass, base.JavaObject, "getBoundingRectangle", "([Levtarix/struc/MoleculeGraph;)Ljava/awt/Rectangle;", (object)mols);
		}

		public virtual double getAtomSize() {
			return base.JNI.CallMethod<double>(base.JavaClass, base.JavaObject, "getAtomSize", "()D", new object[]{});
		}

		public virtual double getBallRadius() {
			return base.JNI.CallMethod<double>(base.JavaClass, base.JavaObject, "getBallRadius", "()D", new object[]{});
		}

		public virtual double getBondLength() {
			return base.JNI.CallMethod<double>(base.JavaClass, base.JavaObject, "getBondLength", "()D", new object[]{});
		}

		public virtual double getBondSpacing() {
			return base.JNI.CallMethod<double>(base.JavaClass, base.JavaObject, "getBondSpacing", "()D", new object[]{});
		}

		public virtual int getDispopts() {
			return base.JNI.CallMethod<int>(base.JavaClass, base.JavaObject, "getDispopts", "()I", new object[]{});
		}

		public virtual double getStickThickness() {
			return base.JNI.CallMethod<double>(base.JavaClass, base.JavaObject, "getStickThickness", "()D", new object[]{});
		}

		/// <summary>
		/// The two maxScale overloads share a name, so the descriptor string alone decides which
		/// Java method runs. Each wrapper must keep its descriptor in step with its C# parameter
		/// type: Dimension here, Rectangle in the next one.
		/// </summary>
		public virtual double maxScale(java.awt.Dimension d) {
			return base.JNI.CallMethod<double>(base.JavaClass, base.JavaObject, "maxScale", "(Ljava/awt/Dimension;)D", d);
		}

		public virtual double maxScale(java.awt.Rectangle r) {
			return base.JNI.CallMethod<double>(base.JavaClass, base.JavaObject, "maxScale", "(Ljava/awt/Rectangle;)D", r);
		}
		
		/// <summary>
		/// The descriptor names Graphics2D and then Rectangle and returns V. g and r must be passed
		/// in that same order.
		/// </summary>
		public virtual void paint(java.awt.Graphics2D g, java.awt.Rectangle r) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "paint", "(Ljava/awt/Graphics2D;Ljava/awt/Rectangle;)V", g, r);
		}

		/// <summary>
		/// Boolean setters use Z, the JNI code for a Java boolean, and the C# bool v is passed as
		/// it is.
		/// </summary>
		public virtual void setAbsoluteLabelsVisible(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAbsoluteLabelsVisible", "(Z)V", v);
		}

		public virtual void setAminoAcidBondColoringEnabled(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAminoAcidBondColoringEnabled", "(Z)V", v);
		}
		
		/// <summary>
		/// String setters declare Ljava/lang/String; and take a .NET string. setDownWedge uses the
		/// same descriptor but takes a java.lang.String object instead.
		/// </summary>
		public virtual void setAnyBondStyles(string value) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAnyBondStyles", "(Ljava/lang/String;)V", value);
		}
		
		public virtual void setAtomMappingVisible(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAtomMappingVisible", "(Z)V", v);
		}

		/// <summary>
		/// Int setters use I, as do setChiralitySupport and setDispopts. No range check happens
		/// here, so any int reaches the Java method unchanged.
		/// </summary>
		public virtual void setAtomNumberingType(int value) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAtomNumberingType", "(I)V", value);
		}

		public virtual void setAtomNumbersVisible(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAtomNumbersVisible", "(Z)V", v);
		}

		public virtual void setAtomPropertiesVisible(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAtomPropertiesVisible", "(Z)V", v);
		}

		/// <summary>
		/// Double setters use D. Among them, only setAtomSize, setBallRadius, setBondLength,
		/// setBondSpacing and setStickThickness have a getter in this class to read the value back.
		/// </summary>
		public virtual void setAtomSize(double s) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAtomSize", "(D)V", s);
		}

		public virtual void setAtomSymbolsVisible(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAtomSymbolsVisible", "(Z)V", v);
		}

		public virtual void setAttachmentPointsVisible(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setAttachmentPointsVisible", "(Z)V", v);
		}
		
		public virtual void setBackgroundColor(java.awt.Color color) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setBackgroundColor", "(Ljava/awt/Color;)V", color);
		}

		public virtual void setBallRadius(double s) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setBallRadius", "(D)V", s);
		}

		public virtual void setBoldBondWidth(double width) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setBoldBondWidth", "(D)V", width);
		}
		
		public virtual void setBondHashSpacing(double s) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setBondHashSpacing", "(D)V", s);
		}

		public virtual void setBondLength(double bondLength) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setBondLength", "(D)V", bondLength);
		}

		public virtual void setBondSpacing(double s) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setBondSpacing", "(D)V", s);
		}
		
		public virtual void setChargeWithCircle(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setChargeWithCircle", "(Z)V", v);
		}

		public virtual void setChiralitySupport(int value) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setChiralitySupport", "(I)V", value);
		}
		
		public virtual void setColorScheme(string value) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setColorScheme", "(Ljava/lang/String;)V", value);
		}
		
		public virtual void setCoordinateBondStyle(string value) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setCoordinateBondStyle", "(Ljava/lang/String;)V", value);
		}

		public virtual void setCoordinateBondStyleAtMulticenter(string value) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setCoordinateBondStyleAtMulticenter", "(Ljava/lang/String;)V", value);
		}

		public virtual void setDispopts(int value) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setDispopts", "(I)V", value);
		}
		
		/// <summary>
		/// Takes a java.lang.String wrapper rather than a .NET string, so callers must build that
		/// object first.
		/// </summary>
		public virtual void setDownWedge(java.lang.String orientation) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setDownWedge", "(Ljava/lang/String;)V", orientation);
		}

		public virtual void setEZLabelsVisible(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setEZLabelsVisible", "(Z)V", v);
		}
		
		public virtual void setImplicitH(string value) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setImplicitH", "(Ljava/lang/String;)V", value);
		}

		public virtual void setLonePairsVisible(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setLonePairsVisible", "(Z)V", v);
		}

		public virtual void setMarginInPt(double marginPt) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setMarginInPt", "(D)V", marginPt);
		}
		
		/// <summary>
		/// The descriptor names evtarix/struc/Molecule, not MoleculeGraph, which the constructor
		/// takes. The object passed here has to match that Java type.
		/// </summary>
		public virtual void setMol(evtarix.struc.Molecule m) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setMol", "(Levtarix/struc/Molecule;)V", m);
		}

		public virtual void setMPLabelsVisible(bool v) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setMPLabelsVisible", "(Z)V", v);
		}
		
		public virtual void setRendering(string value) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setRendering", "(Ljava/lang/String;)V", value);
		}
		
		public virtual void setScale(double m) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setScale", "(D)V", m);
		}

		public virtual void setStickThickness(double w) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setStickThickness", "(D)V", w);
		}
		
		public virtual void setTransparent(bool transparency) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setTransparent", "(Z)V", transparency);
		}
		
		public virtual void setValenceErrorVisible(bool b) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setValenceErrorVisible", "(Z)V", b);
		}

		public virtual void setWireThickness(double w) {
			base.JNI.CallVoidMethod(base.JavaClass, base.JavaObject, "setWireThickness", "(D)V", w);
		}
	}
}
