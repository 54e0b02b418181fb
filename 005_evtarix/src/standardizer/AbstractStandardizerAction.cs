/*
 * Base for C# wrappers of standardizer actions. It implements StandardizerAction by forwarding
 * each interface member to the Java object through CallMethod or CallVoidMethod with the current
 * method's MethodBase. The protected constructors differ only in how the Java side is reached: an
 * existing reference, a MethodBase with arguments, a .NET type or Java class name with an explicit
 * signature, or a parameter map. Each passes straight to the base class, and subclasses such as
 * AromatizeAction and TransformAction choose the one that matches how they are created.
 */
namespace evtarix.standardizer
{
    using System;
    using System.Reflection;
    using java.lang;
    using java.beans;
    using java.JNI;
    
    public abstract class AbstractStandardizerAction : java.lang.Object, StandardizerAction
    {

        protected AbstractStandardizerAction() :
                base()
        {
        }

        protected AbstractStandardizerAction(JNIObjRef javaObject) :
                base(javaObject)
        {
        }

        protected AbstractStandardizerAction(MethodBase methodBase, params System.Object[] param) :
                base(methodBase, param)
        {
        }

        protected AbstractStandardizerAction(MethodBase methodBase, IntPtr javaObject) :
                base(methodBase, javaObject)
        {
        }

        /// <summary>
        /// The interface type and the raw pointer are packed into one object array. The base
        /// therefore receives them as the argument list for methodBase rather than through a
        /// dedicated overload.
        /// </summary>
        protected AbstractStandardizerAction(MethodBase methodBase, System.Type interfaceType, IntPtr javaObject) :
                base(methodBase, new object[] { interfaceType, javaObject })
        {
        }

        protected AbstractStandardizerAction(System.Type dotnetType, JNIObjRef javaObject) :
                base(dotnetType, javaObject)
        {
        }

        protected AbstractStandardizerAction(System.Type dotnetType, string signature, params System.Object[] param) :
                base(dotnetType, signature, param)
        {
        }

        protected AbstractStandardizerAction(string javaClassName, JNIObjRef javaObject) :
                base(javaClassName, javaObject)
        {
        }

        protected AbstractStandardizerAction(string javaClassName, string signature, params System.Object[] param) :
                base(javaClassName, signature, param)
        {
        }

        /// <summary>
        /// Passes this constructor's own MethodBase, not a subclass's, so the base sees the
        /// abstract class's map constructor. AromatizeAction and TransformAction instead pass their
        /// own MethodBase through the next overload.
        /// </summary>
        protected AbstractStandardizerAction(java.util.Map<java.lang.Object, java.lang.Object> parameters) :
                base(MethodBase.GetCurrentMethod(), parameters)
        {
        }

        protected AbstractStandardizerAction(System.Reflection.MethodBase methodBase, java.util.Map<java.lang.Object, java.lang.Object> parameters) :
                base(methodBase, parameters)
        {
        }

        public virtual void addPropertyChangeListener(java.beans.PropertyChangeListener pcl)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), pcl);
        }

        public virtual void addPropertyChangeListener(string str, java.beans.PropertyChangeListener pcl)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), str, pcl);
        }

        /// <summary>
        /// The clone comes back typed as the StandardizerAction interface, not as this class or a
        /// subclass.
        /// </summary>
        public virtual evtarix.standardizer.StandardizerAction cloneItem()
        {
            return CallMethod<evtarix.standardizer.StandardizerAction>(MethodBase.GetCurrentMethod());
        }

        public virtual evtarix.standardizer.StandardizerActionDescriptor getDescriptor()
        {
            return CallMethod<evtarix.standardizer.StandardizerActionDescriptor>(MethodBase.GetCurrentMethod());
        }

        public virtual string getID()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isActive()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isAvailable()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isValid()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual void removePropertyChangeListener(string str, java.beans.PropertyChangeListener pcl)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), str, pcl);
        }

        public virtual void removePropertyChangeListener(java.beans.PropertyChangeListener pcl)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), pcl);
        }

        public virtual void setActive(bool b)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b);
        }

        public virtual void setLicenseEnvironment(string str)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), str);
        }

        /// <summary>
        /// Hands the molecule to the Java action and returns the Changes record that the Java call
        /// produces.
        /// </summary>
        public virtual evtarix.standardizer.Changes standardize(evtarix.struc.Molecule m)
        {
            return CallMethod<evtarix.standardizer.Changes>(MethodBase.GetCurrentMethod(), m);
        }
    }
}
