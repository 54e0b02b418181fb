/*
 * Wraps a Java component and forwards each call to the Java object behind it. Most methods pass
 * MethodBase.GetCurrentMethod() and their arguments to CallMethod<T> or CallVoidMethod, and
 * nothing else in the call names the Java member. Returned objects arrive as wrapper types such as
 * Dimension, Point, Rectangle or Container. addFocusListener instead names its Java method and JNI
 * signature directly. The constructors chain to java.lang.Object and identify the Java side by a
 * reflected method, an existing reference, a native pointer, a .NET type, or a Java class name
 * with a signature.
 */
using System;
using java.JNI;
using System.Reflection;
using java.awt.peer;

namespace java.awt
{
    public class Component : java.lang.Object 
    {
        #region Constructors and Destructor

        /// <summary>
        /// Passes nothing to the base class, whereas Container's parameterless constructor hands
        /// over its reflected constructor.
        /// </summary>
        public Component() : base() { }

        /// <summary>
        /// Adopts an existing Java reference instead of creating a new Java object.
        /// </summary>
        protected internal Component(JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Lets a subclass pass its own reflected constructor and arguments on to the base.
        /// </summary>
        protected Component(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        protected Component(MethodBase methodBase, IntPtr javaObject)
            : base(methodBase, javaObject) { }

        /// <summary>
        /// These four forms identify the Java class by a .NET type or a Java class name, paired
        /// with either an existing reference or a constructor signature plus arguments.
        /// </summary>
        protected Component(Type dotnetType, java.JNI.JNIObjRef javaObject)
            : base(dotnetType, javaObject) { }

        protected Component(Type dotnetType, string signature, params object[] param)
            : base(dotnetType, signature, param) { }

        protected Component(string javaClassName, java.JNI.JNIObjRef javaObject)
            : base(javaClassName, javaObject) { }

        protected Component(string javaClassName, string signature, params object[] param)
            : base(javaClassName, signature, param) { }

        #endregion


        /// <summary>
        /// GetCurrentMethod returns this exact overload, so contains(int, int) and contains(Point)
        /// hand over different MethodBase values even though they share a name.
        /// </summary>
        public virtual bool contains(int x, int y)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), x, y);
        }

        public virtual bool contains(Point p)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), p);
        }


        public virtual float getAlignmentX()
        {
            return CallMethod<float>(MethodBase.GetCurrentMethod());            
        }

        public virtual float getAlignmentY()
        {
            return CallMethod<float>(MethodBase.GetCurrentMethod());
        }
        
        public virtual Graphics getGraphics()
        {
            return CallMethod<Graphics>(MethodBase.GetCurrentMethod());
        }

        public virtual GraphicsConfiguration getGraphicsConfiguration()
        {
            return CallMethod<GraphicsConfiguration>(MethodBase.GetCurrentMethod());
        }
        
        public virtual ComponentPeer getPeer()
        {
            return CallMethod<ComponentPeer>(MethodBase.GetCurrentMethod());
        }
        
        public virtual int getHeight()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        
        public virtual Container getParent()
        {
            return CallMethod<Container>(MethodBase.GetCurrentMethod());
        }
        
        public virtual Dimension getSize()
        {
            return CallMethod<Dimension>(MethodBase.GetCurrentMethod());
        }
        
        public virtual int getWidth()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        
        public virtual bool isDisplayable()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isFocusable()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isLightweight()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isPreferredSizeSet()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isShowing()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isValid()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
                
        public virtual bool isVisible()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool hasFocus()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual void repaint()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }
        
        public virtual void requestFocus()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Unlike requestFocus, this returns the Java method's boolean result.
        /// </summary>
        public virtual bool requestFocusInWindow()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// As with the other overload pairs here (setLocation, setSize, getLocation), the int form
        /// and the object form differ only in the MethodBase and the arguments they pass.
        /// </summary>
        public virtual void setBounds(int x, int y, int width, int height)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x, y, width, height);
        }

        public virtual void setBounds(Rectangle r)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), r);
        }

        /// <summary>
        /// Boolean is System.Boolean, the same type as the bool that setVisible takes.
        /// </summary>
        public virtual void setFocusable(Boolean focusable)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), focusable);
        }

        public virtual void setLocation(int x, int y)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), x, y);
        }

        public virtual void setLocation(Point p)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), p);
        }

        public virtual void setMaximumSize(Dimension maximumSize)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), maximumSize);
        }

        public virtual void setMinimumSize(Dimension minimumSize)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), minimumSize);
        }
        
        /// <summary>
        /// Takes the Dimension wrapper as it is; Dimension(width, height) creates its Java object
        /// through its reflected constructor.
        /// </summary>
        public virtual void setPreferredSize(Dimension preferredSize)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), preferredSize);
        }

        public virtual void setSize(Dimension d)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), d);
        }

        public virtual void setSize(int width, int height)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), width, height);
        }

        public virtual void setVisible(bool b)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b);
        }

        public virtual void dispatchEvent(java.awt.AWTEvent e)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), e);
        }

        public virtual Point getLocation()
        {
            return CallMethod<Point>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Passes rv through to the Java call and returns whatever Java returns, wrapped as a
        /// Point.
        /// </summary>
        public virtual Point getLocation(Point rv)
        {
            return CallMethod<Point>(MethodBase.GetCurrentMethod(), rv);
        }

        public virtual Point getLocationOnScreen()
        {
            return CallMethod<Point>(MethodBase.GetCurrentMethod());
        }

        public virtual Dimension getMaximumSize()
        {
            return CallMethod<Dimension>(MethodBase.GetCurrentMethod());
        }

        public virtual Dimension getMinimumSize()
        {
            return CallMethod<Dimension>(MethodBase.GetCurrentMethod());
        }

        public virtual Dimension getPreferredSize()
        {
            return CallMethod<Dimension>(MethodBase.GetCurrentMethod());
        }

        public virtual Rectangle getBounds()
        {
            return CallMethod<Rectangle>(MethodBase.GetCurrentMethod());
        }

        public virtual void update(Graphics g)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), g);
        }

        public virtual void validate()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }
        
        /// <summary>
        /// Registers a focus listener by naming the Java method and its JNI signature explicitly
        /// instead of relying on the reflected method.
        /// </summary>
        public virtual void addFocusListener(java.awt.@event.FocusListener l)
        {
            // If l is null or does not derive from java.lang.Object, listener is null, and null is
            // then sent as the Java argument.
            var listener = l as java.lang.Object;
            
			// The signature (Ljava/awt/event/FocusListener;)V means one FocusListener parameter
			// and no return value; the listener's JavaObject is passed, not the wrapper itself.
			JNI.CallVoidMethod(
				 JavaClass,
				 JavaObject,
				 "addFocusListener",
				 "(Ljava/awt/event/FocusListener;)V",listener==null?null:listener.JavaObject);
        }
    }
}
