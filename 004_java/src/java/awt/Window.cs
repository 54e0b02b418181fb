namespace java.awt
{
    using System;
    using System.Reflection;
    using global::java.awt.image;
    using global::java.beans;
    using global::java.io;
    using global::java.JNI;
    using global::java.lang;

    /// <summary>
    /// A Window object is a top-level window with no borders and no menubar.
    /// </summary>
    public class Window : Container
    {
        /// <summary>
        /// Constructor for Window
        /// </summary>
        public Window(Frame owner) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        owner})
        {
        }
        
        /// <summary>
        /// Constructor for Window
        /// </summary>
        public Window(Window owner) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        owner})
        {
        }
        
        /// <summary>
        /// Constructor for Window
        /// </summary>
        public Window(Window owner, GraphicsConfiguration gc) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        owner,
                        gc})
        {
        }
        
        /// <summary>
        /// Constructor for Window
        /// </summary>
        protected internal Window(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// JNI constructor for Window
        /// </summary>
        protected internal Window(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void addNotify();
        /// </summary>
        public virtual void addNotify()
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void addPropertyChangeListener(java.beans.PropertyChangeListener listener);
        /// </summary>
        public override void addPropertyChangeListener(PropertyChangeListener listener)
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), listener);
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void addPropertyChangeListener(java.lang.String propertyName, java.beans.PropertyChangeListener listener);
        /// </summary>
        public virtual void addPropertyChangeListener(string propertyName, PropertyChangeListener listener)
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), propertyName, listener);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void addWindowFocusListener(java.awt.event.WindowFocusListener l);
        /// </summary>
        public virtual void addWindowFocusListener(global::java.awt.@event.WindowFocusListener l)
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), l);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void addWindowListener(java.awt.event.WindowListener l);
        /// </summary>
        public virtual void addWindowListener(global::java.awt.@event.WindowListener l)
        {
            // A listener that does not derive from java.lang.Object gives null here, as does a
            // null argument. Either way Java receives a null listener reference.
            java.lang.Object listener = l as java.lang.Object;
            // The explicit descriptor selects the WindowListener overload whatever the .NET type
            // of l.
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "addWindowListener", 
                "(Ljava/awt/event/WindowListener;)V", new object[] { listener == null ? null : listener.JavaObject });
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void addWindowStateListener(java.awt.event.WindowStateListener l);
        /// </summary>
        public virtual void addWindowStateListener(global::java.awt.@event.WindowStateListener l)
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), l);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void createBufferStrategy(int numBuffers);
        /// </summary>
        public virtual void createBufferStrategy(int numBuffers)
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), numBuffers);
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void createBufferStrategy(int numBuffers, java.awt.BufferCapabilities caps);
        /// </summary>
        public virtual void createBufferStrategy(int numBuffers, global::java.awt.BufferCapabilities caps)
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), numBuffers, caps);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void dispose();
        /// </summary>
        [CLSCompliant(false)]
        public virtual void dispose()
        {
            // Called by explicit name and descriptor. Overriding this in C# does not change which
            // Java method runs.
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "dispose", "()V");
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public javax.accessibility.AccessibleContext getAccessibleContext();
        /// </summary>
        public virtual global::javax.accessibility.AccessibleContext getAccessibleContext()
        {
            return this.CallMethod<global::javax.accessibility.AccessibleContext>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.awt.Color getBackground();
        /// </summary>
        public virtual global::java.awt.Color getBackground()
        {
            return this.CallMethod<Color>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.awt.image.BufferStrategy getBufferStrategy();
        /// </summary>
        public virtual BufferStrategy getBufferStrategy()
        {
            return this.CallMethod<BufferStrategy>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public boolean getFocusableWindowState();
        /// </summary>
        public virtual bool getFocusableWindowState()
        {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.awt.Container getFocusCycleRootAncestor();
        /// </summary>
        public virtual Container getFocusCycleRootAncestor()
        {
            return this.CallMethod<Container>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.awt.Component getFocusOwner();
        /// </summary>
        public virtual Component getFocusOwner()
        {
            return this.CallMethod<Component>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void pack();
        /// </summary>
        public virtual void pack()
        {
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "pack", "()V");
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void setLocationRelativeTo(java.awt.Component c);
        /// </summary>
        public virtual void setLocationRelativeTo(Component c)
        {
            // c.JavaObject cannot be read from null, so IntPtr.Zero is passed to give Java a null
            // component. In Java that centres the window on the screen.
            if (c == null)
                // explicit call overload resolution ambiguity
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setLocationRelativeTo", "(Ljava/awt/Component;)V", IntPtr.Zero);
            else
                this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setLocationRelativeTo", "(Ljava/awt/Component;)V", c.JavaObject);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void setSize(java.awt.Dimension d);
        /// </summary>
        public override void setSize(Dimension d)
        {
            // d must not be null: its JavaObject is read before the call reaches Java.
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "setSize", "(Ljava/awt/Dimension;)V", d.JavaObject);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void toFront();
        /// </summary>
        public virtual void toFront()
        {
            this.JNI.CallVoidMethod(this.JavaClass, this.JavaObject, "toFront", "()V");
        }
        
        /// <summary>
        /// Forwards all four values unchanged. Resolution uses this override's own signature.
        /// </summary>
        public override void setBounds(int x, int y, int width, int height)
        {
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), x, y, width, height);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void show();
        /// </summary>
        public virtual void show()
        {
            // Calls the Java no-argument show.
            base.CallVoidMethod(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public boolean isAlwaysOnTop();
        /// </summary>
        public virtual bool isAlwaysOnTop()
        {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void setAlwaysOnTop(boolean alwaysOnTop);
        /// </summary>
        public virtual void setAlwaysOnTop(bool alwaysOnTop)
        {
            // The bool is passed through to the Java boolean parameter.
            base.CallVoidMethod(MethodInfo.GetCurrentMethod(), alwaysOnTop);
        }
    }
}
