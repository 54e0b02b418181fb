/*
 * Wraps a Java top-level frame and forwards its getters and setters to the Java object. Most
 * members hand the shared helpers their own MethodBase from GetCurrentMethod together with the
 * arguments. getContentPane and setDefaultCloseOperation instead call JNI directly with an
 * explicit Java method name and JNI descriptor. The static members go through
 * JavaNativeInterface's static call helpers, since no instance is involved. Each getter asks Java
 * on every call, and none of these members caches a value.
 */
using System;
using System.Reflection;
using java.JNI;

#nullable enable
#pragma warning disable CA1416

namespace javax.swing
{
    public partial class JFrame : java.awt.Frame
    {
        /// <summary>
        /// Each public constructor passes the MethodBase of its own overload, so the four forms
        /// reach the base with different metadata; title and gc travel as loose arguments.
        /// </summary>
        public JFrame(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        public JFrame(string? title): base(System.Reflection.MethodInfo.GetCurrentMethod(), title) {}

        public JFrame(java.awt.GraphicsConfiguration gc): base(System.Reflection.MethodInfo.GetCurrentMethod(), gc) {}

        public JFrame(string title, java.awt.GraphicsConfiguration gc): base(System.Reflection.MethodInfo.GetCurrentMethod(), title, gc) {}

        protected internal JFrame(JNIObjRef javaObject): base(javaObject) {}

        protected internal JFrame(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        public override javax.accessibility.AccessibleContext? getAccessibleContext()
             => CallMethod<javax.accessibility.AccessibleContext>(System.Reflection.MethodInfo.GetCurrentMethod());


        /// <summary>
        /// Descriptor ()Ljava/awt/Container; reads as no parameters returning java.awt.Container;
        /// the trailing ! only silences the nullable warning and does no runtime check.
        /// </summary>
        public virtual java.awt.Container getContentPane()
             => JNI.CallMethod<java.awt.Container>(JavaClass, JavaObject, "getContentPane", "()Ljava/awt/Container;", Array.Empty<object?>())!;


        public virtual int getDefaultCloseOperation()
             => CallMethod<int>(System.Reflection.MethodInfo.GetCurrentMethod());


        /// <summary>
        /// The type argument Component? lets a null glass pane come back as null, unlike
        /// getLayeredPane and getRootPane, whose type arguments are non-nullable.
        /// </summary>
        public virtual java.awt.Component? getGlassPane()
             => CallMethod<java.awt.Component?>(System.Reflection.MethodInfo.GetCurrentMethod());


        public override java.awt.Graphics? getGraphics()
             => CallMethod<java.awt.Graphics?>(System.Reflection.MethodInfo.GetCurrentMethod());


        public virtual JMenuBar? getJMenuBar()
             => CallMethod<JMenuBar?>(System.Reflection.MethodInfo.GetCurrentMethod());


        public virtual JLayeredPane getLayeredPane()
             => CallMethod<JLayeredPane>(System.Reflection.MethodInfo.GetCurrentMethod());


        public virtual JRootPane getRootPane()
             => CallMethod<JRootPane>(System.Reflection.MethodInfo.GetCurrentMethod());


        public virtual TransferHandler getTransferHandler()
             => CallMethod<TransferHandler>(System.Reflection.MethodInfo.GetCurrentMethod());


        /// <summary>
        /// Static call with no argument array: only the MethodBase is passed.
        /// </summary>
        public static bool isDefaultLookAndFeelDecorated()
             => JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodInfo.GetCurrentMethod());


        /// <summary>
        /// The explicit one-element array keeps a null comp as a single null argument; passed bare,
        /// null could bind as the params array itself.
        /// </summary>
        public virtual void remove(java.awt.Component? comp)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {comp});


        /// <summary>
        /// The five values are passed loose, in declaration order with time first.
        /// </summary>
        public virtual void repaint(long time, int x, int y, int width, int height)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), time, x, y, width, height);


        public virtual void setContentPane(java.awt.Container? contentPane)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {contentPane});


        /// <summary>
        /// Descriptor (I)V means one int parameter and a void return, and operation is passed as
        /// that int.
        /// </summary>
        public virtual void setDefaultCloseOperation(int operation)
            =>  JNI.CallVoidMethod(JavaClass, JavaObject, "setDefaultCloseOperation", "(I)V", operation);


        public static void setDefaultLookAndFeelDecorated(bool defaultLookAndFeelDecorated)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), defaultLookAndFeelDecorated);


        public virtual void setGlassPane(java.awt.Component? glassPane)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {glassPane});


        [CLSCompliant(false)]
        public virtual void setIconImage(java.awt.Image? image)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {image});


        public virtual void setJMenuBar(JMenuBar? menubar)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {menubar});


        public virtual void setLayeredPane(JLayeredPane? layeredPane)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {layeredPane});


        public virtual void setLayout(java.awt.LayoutManager? manager)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {manager});


        public virtual void setTransferHandler(TransferHandler? newHandler)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {newHandler});


        public override void update(java.awt.Graphics? g)
            =>  CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {g});

    }
}
