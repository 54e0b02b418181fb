/*
 * Bridges a structure checker held on the Java side to .NET. Each modeled method passes its own
 * MethodBase and its arguments to the inherited CallMethod or CallVoidMethod and returns what
 * comes back, so the reflected identity of the method accompanies every call. The constructors
 * either wrap an existing JNIObjRef or hand reflection data and arguments on to the base. The
 * error-type constructors also keep that type in the .NET-side ErrorType property, which is
 * separate from the bridged getErrorType. ComponentChecker and the concrete checkers build on
 * these wrappers.
 */
using java.beans;
using java.JNI;
using java.lang;
using java.util;

namespace evtarix.checkers
{
    public abstract class AbstractStructureChecker : java.lang.Object, StructureChecker, evtarix.license.Licensable, PropertyChangeListener, EventListener, Cloneable
    {
        /// <summary>
        /// A compile-time constant, so any assembly that reads it embeds the literal and must be
        /// rebuilt if the value changes.
        /// </summary>
        public const System.String PROPERTY_KEY_VALID = "VALID";

        /// <summary>
        /// Adds no setup of its own and leaves ErrorType at its default.
        /// </summary>
        protected AbstractStructureChecker() { }

        protected AbstractStructureChecker(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Subclasses reach this with GetCurrentMethod() from their own constructor;
        /// AbsentChiralFlagChecker, for example, sends its constructor's descriptor and an empty
        /// argument list.
        /// </summary>
        protected AbstractStructureChecker(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        protected AbstractStructureChecker(System.Reflection.MethodBase methodBase, nint javaObject) : base(methodBase, javaObject) { }

        protected AbstractStructureChecker(System.Reflection.MethodBase methodBase, System.Type interfaceType, nint javaObject) : base(methodBase, interfaceType, javaObject) { }

        protected AbstractStructureChecker(System.Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }

        protected AbstractStructureChecker(System.Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }

        protected AbstractStructureChecker(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }

        protected AbstractStructureChecker(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }
      
        /// <summary>
        /// Only records the error type; unlike the overload below, it makes no InitializeJavaClass
        /// or InitializeJavaObject call.
        /// </summary>
        protected AbstractStructureChecker(StructureCheckerErrorType errorType)
        {
            this.ErrorType = errorType;
        }

        /// <summary>
        /// For example, new AliasChecker() sends its own constructor and ALIAS through AtomChecker
        /// and ComponentChecker to here; the class name comes from DeclaringType, AliasChecker, and
        /// the signature from that descriptor plus the error type.
        /// </summary>
        protected AbstractStructureChecker(System.Reflection.MethodBase methodBase, StructureCheckerErrorType errorType)
        {
            string className = JavaNativeInterface.GetJavaClassName(methodBase.DeclaringType);
            string signature = JavaNativeInterface.GetSignature(methodBase, errorType);

            // The class is set up first, and the object is then created from the signature with
            // errorType passed along.
            InitializeJavaClass(className);
            InitializeJavaObject(signature, errorType);

            // The auto-property is not linked to getErrorType, which asks the Java object on every
            // call.
            this.ErrorType = errorType;
        }

        /// <summary>
        /// Gets and sets the checker's error type.
        /// </summary>
        public virtual StructureCheckerErrorType ErrorType
        {
            get;
            set;
        }


        //AUTO-GENERATED MODELED METHODS

        public virtual void addPropertyChangeListener(PropertyChangeListener listener)
        {
            // Each wrapper from here on hands GetCurrentMethod() and its arguments to the bridge,
            // so renaming a method or changing its parameters changes what is sent.
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), listener);
        }

        /// <summary>
        /// In the java.beans convention this overload limits notification to one named property,
        /// such as PROPERTY_KEY_VALID.
        /// </summary>
        public virtual void addPropertyChangeListener(System.String propertyName, PropertyChangeListener listener)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), propertyName, listener);
        }

        public virtual evtarix.checkers.result.StructureCheckerResult check(evtarix.struc.Molecule molecule)
        {
            return CallMethod<evtarix.checkers.result.StructureCheckerResult>(System.Reflection.MethodBase.GetCurrentMethod(), molecule);
        }

        /// <summary>
        /// clone returns the concrete checker type, while cloneItem returns it typed as the
        /// StructureChecker interface; the Java object answers both.
        /// </summary>
        public virtual AbstractStructureChecker clone()
        {
            return CallMethod<AbstractStructureChecker>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual StructureChecker cloneItem()
        {
            return CallMethod<StructureChecker>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual System.String getDescription()
        {
            return CallMethod<System.String>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual StructureCheckerDescriptor getDescriptor()
        {
            return CallMethod<StructureCheckerDescriptor>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual System.String getEditorClassName()
        {
            return CallMethod<System.String>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual System.String getErrorCode()
        {
            return CallMethod<System.String>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        /// <summary>
        /// May differ from the ErrorType property, which only the constructors and its setter
        /// change.
        /// </summary>
        public virtual StructureCheckerErrorType getErrorType()
        {
            return CallMethod<StructureCheckerErrorType>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual System.String getHelpText()
        {
            return CallMethod<System.String>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual javax.swing.Icon getIcon()
        {
            // Icon is an interface, so the result is fetched as a plain Object and its JavaObject
            // reference rewrapped in JniIcon; a null result would throw NullReferenceException
            // here.
            return new javax.swing.JniIcon(CallMethod<Object>(System.Reflection.MethodBase.GetCurrentMethod(), []).JavaObject);
        }

        public virtual System.String getLocalMenuName()
        {
            return CallMethod<System.String>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual System.String getName()
        {
            return CallMethod<System.String>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual System.Boolean isAvailable()
        {
            return CallMethod<System.Boolean>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual System.Boolean isLicensed()
        {
            return CallMethod<System.Boolean>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual System.Boolean isValid()
        {
            return CallMethod<System.Boolean>(System.Reflection.MethodBase.GetCurrentMethod(), []);
        }

        public virtual void setDescription(System.String description)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), description);
        }

        public virtual void setHelpText(System.String helpText)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), helpText);
        }

        public virtual void setLocalMenuName(System.String localMenuName)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), localMenuName);
        }

        public virtual void setMoreErrorMessage(System.String moreErrorMessage)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), moreErrorMessage);
        }

        public virtual void setName(System.String name)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), name);
        }

        public virtual void setNoErrorMessage(System.String noErrorMessage)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), noErrorMessage);
        }

        public virtual void setOneErrorMessage(System.String oneErrorMessage)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), oneErrorMessage);
        }
        public virtual void removePropertyChangeListener(PropertyChangeListener listener)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), listener);
        }

        public virtual void removePropertyChangeListener(System.String propertyName, PropertyChangeListener listener)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), propertyName, listener);
        }

        /// <summary>
        /// This is the PropertyChangeListener callback; each event is forwarded to the Java
        /// object's propertyChange.
        /// </summary>
        public virtual void propertyChange(PropertyChangeEvent evt)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), evt);
        }

        public virtual void setLicenseEnvironment(System.String str)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), str);
        }
    }
}
