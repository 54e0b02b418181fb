/*
 * Exposes a structure checker whose work all happens on the Java side. Each member calls the
 * inherited CallMethod or CallVoidMethod with MethodBase.GetCurrentMethod() and its own arguments,
 * then returns whatever comes back. The class declares no fields apart from one constant. check,
 * the getters and setters for name, description, help text, menu name and messages, and the
 * property-change listener methods all use this one forwarding path. Only getIcon adds a step,
 * rebuilding the result as a JniIcon.
 */
using evtarix.checkers.result;
using evtarix.struc;
using java.beans;
using java.JNI;
using java.util;
using javax.swing;
using System;




namespace evtarix.checkers
{
	/// <summary>
	/// Extends java.lang.Object directly and implements StructureChecker by forwarding each of its
	/// members through JNI, rather than inheriting them from a checker base class.
	/// </summary>
	public class InvalidChecker : java.lang.Object, evtarix.checkers.StructureChecker
	{
		/// <summary>
		/// Because this is a const, its value is copied into calling code at compile time, so
		/// changing it requires those callers to be rebuilt.
		/// </summary>
		public const string PROPERTY_KEY_VALID = "VALID";

		/// <summary>
		/// All three constructors are protected, and one is also internal, so code outside
		/// subclasses and this assembly cannot construct the class. This one runs the parameterless
		/// base constructor and passes no reflection info.
		/// </summary>
		protected InvalidChecker()
		{
		}

		/// <summary>
		/// Hands an existing JNIObjRef to the base constructor. Use it when a Java object is
		/// already at hand, instead of passing reflection info.
		/// </summary>
		protected internal InvalidChecker(JNIObjRef javaObject) : base(javaObject)
		{
		}

		/// <summary>
		/// Lets a subclass pass its own constructor's MethodBase and arguments up to the base, the
		/// same way the checker classes below pass GetCurrentMethod().
		/// </summary>
		protected InvalidChecker(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
		{
		}

		public virtual void addPropertyChangeListener(PropertyChangeListener listener)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), listener);
		}

		public virtual void addPropertyChangeListener(string propertyName, PropertyChangeListener listener)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), propertyName, listener);
		}

		/// <summary>
		/// Sends the molecule through the forwarded call and returns the StructureCheckerResult
		/// that CallMethod yields; no checking logic runs in this C# method.
		/// </summary>
		public virtual StructureCheckerResult check(Molecule molecule)
		{
			return CallMethod<evtarix.checkers.result.StructureCheckerResult>(System.Reflection.MethodBase.GetCurrentMethod(), molecule);
		}

		/// <summary>
		/// clone is typed as AbstractStructureChecker, while cloneItem below is typed as the
		/// StructureChecker interface. Both forward with no arguments, and the return type is
		/// simply the generic argument given to CallMethod.
		/// </summary>
		public virtual AbstractStructureChecker clone()
		{
			return CallMethod<AbstractStructureChecker>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual StructureChecker cloneItem()
		{
			return CallMethod<evtarix.checkers.StructureChecker>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual string getDescription()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual StructureCheckerDescriptor getDescriptor()
		{
			return CallMethod<evtarix.checkers.StructureCheckerDescriptor>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual string getEditorClassName()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual string getErrorCode()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual StructureCheckerErrorType getErrorType()
		{
			return CallMethod<evtarix.checkers.StructureCheckerErrorType>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual string getHelpText()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Unlike the other getters, this one first asks CallMethod for a plain java.lang.Object,
		/// then builds a JniIcon from that object's JavaObject reference. If CallMethod returns
		/// null, reading JavaObject throws a NullReferenceException.
		/// </summary>
		public virtual Icon getIcon()
		{
			return new javax.swing.JniIcon(this.CallMethod<java.lang.@Object>(System.Reflection.MethodBase.GetCurrentMethod()).JavaObject);
		}

		public virtual string getLocalMenuName()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual string getName()
		{
			return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual bool isAvailable()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual bool isLicensed()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual bool isValid()
		{
			return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public virtual void setDescription(string description)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), description);
		}

		public virtual void setHelpText(string helpText)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), helpText);
		}

		public virtual void setLocalMenuName(string localMenuName)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), localMenuName);
		}

		/// <summary>
		/// setMoreErrorMessage, setNoErrorMessage and setOneErrorMessage have no getters in this
		/// class. StructureCheckerDescriptor declares getters for the same three messages.
		/// </summary>
		public virtual void setMoreErrorMessage(string moreErrorMessage)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), moreErrorMessage);
		}

		public virtual void setName(string name)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), name);
		}

		public virtual void setNoErrorMessage(string noErrorMessage)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), noErrorMessage);
		}

		public virtual void setOneErrorMessage(string oneErrorMessage)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), oneErrorMessage);
		}

		public virtual void removePropertyChangeListener(PropertyChangeListener listener)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), listener);
		}

		public virtual void removePropertyChangeListener(string propertyName, PropertyChangeListener listener)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), propertyName, listener);
		}

		/// <summary>
		/// Lets the checker itself act as a listener by forwarding a PropertyChangeEvent it
		/// receives. This is separate from the add and remove listener methods above.
		/// </summary>
		public virtual void propertyChange(PropertyChangeEvent evt)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), evt);
		}

		public virtual void setLicenseEnvironment(string str)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), str);
		}
	
	}





}
