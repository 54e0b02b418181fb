/*
 * Wraps a Java container and extends the Component wrapper with adding and removing children,
 * listeners and layout. The add overloads, removeAll and setLayout name their Java method and JNI
 * signature explicitly. The listener methods pass the reflected current method, as Component does.
 */
using System;
using java.JNI;
using System.Reflection;
using java.awt.@event;
using java.beans;

namespace java.awt
{
    public class Container : Component
    {
        #region Constructors and Destructor

        /// <summary>
        /// Passes its reflected constructor to the base, where Component() passes nothing.
        /// </summary>
        public Container() : base(MethodBase.GetCurrentMethod()) { }

        protected internal Container(JNIObjRef javaObject) : base(javaObject) { }

        protected Container(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        protected Container(MethodBase methodBase, IntPtr javaObject)
            : base(methodBase, javaObject) { }

        protected Container(MethodBase methodBase, Type interfaceType, IntPtr javaObject)
            : base(methodBase, interfaceType, javaObject) { }

        protected Container(Type dotnetType, java.JNI.JNIObjRef javaObject)
            : base(dotnetType, javaObject) { }

        protected Container(Type dotnetType, string signature, params object[] param)
            : base(dotnetType, signature, param) { }

        protected Container(string javaClassName, java.JNI.JNIObjRef javaObject)
            : base(javaClassName, javaObject) { }

        protected Container(string javaClassName, string signature, params object[] param)
            : base(javaClassName, signature, param) { }
        
        #endregion

        public virtual Component add(Component comp)
		{
			// The signature (Ljava/awt/Component;)Ljava/awt/Component; takes one Component and
			// returns one, which comes back as a Component wrapper; comp itself is passed, not its
			// JavaObject.
			return JNI.CallMethod<Component>(
				JavaClass,
                JavaObject,
                "add", 
                "(Ljava/awt/Component;)Ljava/awt/Component;",
                comp);
        }

        public virtual void add(Component comp, java.lang.Object constraints)
        {
            // Uses the same Java name, but the signature adds an Object constraints parameter and
            // returns void, so this overload yields nothing.
            JNI.CallVoidMethod(
                JavaClass,
                JavaObject,
                "add",
                "(Ljava/awt/Component;Ljava/lang/Object;)V",
                comp, constraints);
        }

        public virtual void addContainerListener(java.awt.@event.ContainerListener l)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), l);
        }

        public virtual void addPropertyChangeListener(java.beans.PropertyChangeListener listener)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), listener);
        }

        public virtual void removeAll()
        {
            // ()V means no parameters and no return value.
            JNI.CallVoidMethod(JavaClass, JavaObject, "removeAll", "()V");
        }


        public virtual void setLayout(LayoutManager mgr)
        {
            // mgr is passed as the wrapper itself, as comp is in add.
            JNI.CallVoidMethod(JavaClass, JavaObject, "setLayout", "(Ljava/awt/LayoutManager;)V", mgr);
        }
    }

}
