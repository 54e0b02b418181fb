/*
 * Describes a checker's settings as a JNI-backed object: names, messages, help text, icon path,
 * severity, fix mode, editor and fixer class names, an identifier and action tokens. No C# field
 * holds these values. Every getter and setter forwards to CallMethod or CallVoidMethod with the
 * current method's reflection info and its argument. The add and remove methods forward
 * PropertyChangeListener registrations the same way. A descriptor is built from a
 * StructureChecker, wrapped from an existing JNI reference, or copied through clone.
 */
using evtarix.struc;
using java.beans;
using java.util;
using javax.swing;
using System;
using System.Runtime.CompilerServices;

namespace evtarix.checkers
{
	/// <summary>
	/// Implements java.lang.Cloneable. clone forwards to the Java side and returns a result typed
	/// as this class.
	/// </summary>
	public class StructureCheckerDescriptor : java.lang.Object, java.lang.Cloneable
	{
		/// <summary>
		/// Key names held as plain strings. Most of them spell the property behind a getter/setter
		/// pair below: for example, HELP_TEXT is "helpText" for getHelpText and setHelpText, and
		/// SEVERITY is "severity" for getSeverity and setSeverity. As const fields, their values
		/// are copied into calling code at compile time, so changing one requires those callers to
		/// be rebuilt.
		/// </summary>
		public const string CUSTOM_NAME = "customName"; 
        public const string ACTIONSTRING_TOKEN = "actionStringToken"; 
        public const string ICON_PATH = "iconPath"; 
        public const string DESCRIPTION = "description"; 
        public const string HELP_TEXT = "helpText"; 
        public const string MORE_ERROR_MESSAGE = "moreErrorMessage"; 
        public const string ONE_ERROR_MESSAGE = "oneErrorMessage"; 
        public const string SEVERITY = "severity"; 
        public const string LOCAL_MENU_NAME = "localMenuName"; 
        public const string NAME = "name"; 
        public const string EDITOR_CLASS_NAME = "editorClassName"; 
        public const string FIXER_CLASS_NAME = "fixerClassName"; 
        public const string FIX_MODE = "fixMode"; 
        public const string NO_ERROR_MESSAGE = "noErrorMessage";

		/// <summary>
		/// Protected internal, so outside this assembly only subclasses can use it. It passes just
		/// this constructor's reflection info to the base.
		/// </summary>
		protected internal StructureCheckerDescriptor() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
		}

		/// <summary>
		/// Wraps an existing JNIObjRef instead of passing reflection info to the base.
		/// </summary>
		protected internal StructureCheckerDescriptor(java.JNI.JNIObjRef javaObject) : base(javaObject)
		{ }

        /// <summary>
        /// The public way to build a descriptor: it passes the StructureChecker argument
        /// checkerClass to the base along with this constructor's reflection info.
        /// </summary>
        public StructureCheckerDescriptor(evtarix.checkers.StructureChecker checkerClass) : base(System.Reflection.MethodBase.GetCurrentMethod(), checkerClass)
        { }

        public virtual void addPropertyChangeListener(PropertyChangeListener listener) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), listener); }
        public virtual void addPropertyChangeListener(string propertyName, PropertyChangeListener listener) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), propertyName, listener); }
        /// <summary>
        /// The four members marked CLSCompliant(false) are clone, equals, hashCode and toString,
        /// and they forward like the rest. The attribute exempts them from CLS checks; for example,
        /// equals and toString differ from System.Object's Equals and ToString only in letter case.
        /// </summary>
        [CLSCompliant(false)]
		public virtual StructureCheckerDescriptor clone() { return CallMethod<evtarix.checkers.StructureCheckerDescriptor>(System.Reflection.MethodBase.GetCurrentMethod()); }
        /// <summary>
        /// equals and hashCode are new virtual methods with Java names. They do not override .NET
        /// Equals or GetHashCode, which is what .NET collections call.
        /// </summary>
        [CLSCompliant(false)]
		public virtual bool equals(java.lang.Object obj) { return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), obj); }
        /// <summary>
        /// Comes back as a string array through CallMethod&lt;string[]&gt;; setActionStringTokens
        /// sends a whole array back in a single call.
        /// </summary>
        public virtual string[] getActionStringTokens() { return CallMethod<string[]>(System.Reflection.MethodBase.GetCurrentMethod()); }

        public virtual string getCustomName() {return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());}
        public virtual string getDescription() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual string getEditorClassName() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual string getFixerClassName() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        /// <summary>
        /// getFixMode and getSeverity return whatever type they name as the generic argument to
        /// CallMethod, FixMode and CheckerSeverity.
        /// </summary>
        public virtual evtarix.checkers.FixMode getFixMode() { return CallMethod<FixMode>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual string getHelpText() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        /// <summary>
        /// Asks CallMethod for Icon directly, whereas InvalidChecker.getIcon fetches a
        /// java.lang.Object and wraps it in JniIcon.
        /// </summary>
        public virtual Icon getIcon() { return CallMethod<Icon>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual string getIconPath() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        /// <summary>
        /// The identifier has no key constant among those above, and setIdentifier receives it
        /// under the parameter name checkerId.
        /// </summary>
        public virtual string getIdentifier() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual string getLocalMenuName() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual string getMoreErrorMessage() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual string getName() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual string getNoErrorMessage() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual string getOneErrorMessage() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
        public virtual evtarix.checkers.CheckerSeverity getSeverity() { return CallMethod<CheckerSeverity>(System.Reflection.MethodBase.GetCurrentMethod()); }
        [CLSCompliant(false)]
        public virtual int hashCode() { return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod()); }
        /// <summary>
        /// The remove overloads mirror the two add overloads near the top, one taking only a
        /// listener and one also taking a property name.
        /// </summary>
        public virtual void removePropertyChangeListener(PropertyChangeListener listener) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), listener); }
        public virtual void removePropertyChangeListener(string propertyName, PropertyChangeListener listener) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), propertyName, listener); }
        /// <summary>
        /// Each setter from here down forwards its single argument through CallVoidMethod and
        /// returns nothing.
        /// </summary>
        public virtual void setActionStringTokens(string [] actionStringTokens) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), actionStringTokens); }
        public virtual void setCustomName(string customName) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), customName); }
        public virtual void setDescription(string description) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), description); }
        public virtual void setEditorClassName(string editorClassName) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), editorClassName); }
        public virtual void setFixerClassName(string fixerClassName) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), fixerClassName); }
        public virtual void setFixMode(evtarix.checkers.FixMode fixMode) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), fixMode); }
        public virtual void setHelpText(string helpText) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), helpText); }
        public virtual void setIconPath(string iconPath) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), iconPath); }
        public virtual void setIdentifier(string checkerId) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), checkerId); }
        public virtual void setLocalMenuName(string localMenuName) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), localMenuName); }
        public virtual void setMoreErrorMessage(string moreErrorMessage) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), moreErrorMessage); }
        public virtual void setName(string name) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), name); }
        public virtual void setNoErrorMessage(string noErrorMessage) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), noErrorMessage); }
        public virtual void setOneErrorMessage(string oneErrorMessage) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), oneErrorMessage); }
        public virtual void setSeverity(evtarix.checkers.CheckerSeverity severity) { CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), severity); }
        /// <summary>
        /// This is not .NET ToString: string interpolation and Console output call ToString, not
        /// this method.
        /// </summary>
        [CLSCompliant(false)]
		public virtual string toString() { return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod()); }
    }
}
