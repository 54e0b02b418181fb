namespace java.awt.@event
{
    using System;
    using System.Reflection;
    using java.awt;
    using java.JNI;
    using java.util;

    /// <summary>
    /// Every handler is empty, so a subclass overrides only the ones it needs. It implements the
    /// window, state and focus listener interfaces, so one instance can be passed to
    /// addWindowListener, addWindowStateListener and addWindowFocusListener. Because it derives
    /// from java.lang.Object, addWindowListener passes its JavaObject rather than null.
    /// </summary>
    public abstract class WindowAdapter : global::java.lang.Object, global::java.awt.@event.WindowListener, global::java.util.EventListener, global::java.awt.@event.WindowStateListener, global::java.awt.@event.WindowFocusListener
    {

        /// <summary>
        /// Constructor for WindowAdapter
        /// </summary>
        protected WindowAdapter() : 
                base()
        {
        }

        /// <summary>
        /// JNI constructor for WindowAdapter
        /// </summary>
        protected internal WindowAdapter(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }

        /// <summary>
        /// Constructor for WindowAdapter
        /// </summary>
        protected internal WindowAdapter(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowActivated(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowActivated(global::java.awt.@event.WindowEvent e)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowClosed(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowClosed(global::java.awt.@event.WindowEvent e)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowClosing(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowClosing(global::java.awt.@event.WindowEvent e)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowDeactivated(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowDeactivated(global::java.awt.@event.WindowEvent e)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowDeiconified(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowDeiconified(global::java.awt.@event.WindowEvent e)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowGainedFocus(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowGainedFocus(global::java.awt.@event.WindowEvent e)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowIconified(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowIconified(global::java.awt.@event.WindowEvent e)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowLostFocus(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowLostFocus(global::java.awt.@event.WindowEvent e)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowOpened(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowOpened(global::java.awt.@event.WindowEvent e)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void windowStateChanged(java.awt.event.WindowEvent e);
        /// </summary>
        public virtual void windowStateChanged(global::java.awt.@event.WindowEvent e)
        {
        }
    }
}
