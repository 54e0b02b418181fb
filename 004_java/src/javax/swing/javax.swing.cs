using System;
using java.JNI;
using javax.accessibility;

#nullable enable
#pragma warning disable CA1416, 8625

namespace javax.swing
{
    public  partial class SwingUtilities : java.lang.Object
    {
        /// <summary>
        /// The parameterless and handle constructors exist for the wrapper scheme; the statics
        /// below are static and so never need an instance.
        /// </summary>
        protected SwingUtilities(): base() {}

        protected internal SwingUtilities(JNIObjRef javaObject): base(javaObject) {}

        protected internal SwingUtilities(System.Reflection.MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        public static java.awt.Rectangle calculateInnerArea(JComponent c, java.awt.Rectangle r)
             => JavaNativeInterface.CallStaticMethod<java.awt.Rectangle>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c, r})!;


        public static java.awt.Rectangle[] computeDifference(java.awt.Rectangle rectA, java.awt.Rectangle rectB)
             => JavaNativeInterface.CallStaticMethod<java.awt.Rectangle[]>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {rectA, rectB})!;


        /// <summary>
        /// x, y, width and height are boxed into the array ahead of dest, matching the Java
        /// parameter order; in Swing, computeIntersection stores the intersection into dest and
        /// returns dest.
        /// </summary>
        public static java.awt.Rectangle computeIntersection(int x, int y, int width, int height, java.awt.Rectangle dest)
             => JavaNativeInterface.CallStaticMethod<java.awt.Rectangle>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {x, y, width, height, dest})!;


        /// <summary>
        /// str is a java.lang.String wrapper, not a .NET string, unlike the string parameters of
        /// layoutCompoundLabel.
        /// </summary>
        public static int computeStringWidth(java.awt.FontMetrics fm, java.lang.String str)
             => JavaNativeInterface.CallStaticMethod<int>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {fm, str})!;


        /// <summary>
        /// In Swing, computeUnion also writes into dest and returns it. Example: a rectangle at 0,0
        /// of size 10,10 with dest at 5,5 of size 10,10 gives 0,0 of size 15,15.
        /// </summary>
        public static java.awt.Rectangle computeUnion(int x, int y, int width, int height, java.awt.Rectangle dest)
             => JavaNativeInterface.CallStaticMethod<java.awt.Rectangle>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {x, y, width, height, dest})!;


        public static java.awt.@event.MouseEvent convertMouseEvent(java.awt.Component source, java.awt.@event.MouseEvent sourceEvent, java.awt.Component destination)
             => JavaNativeInterface.CallStaticMethod<java.awt.@event.MouseEvent>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {source, sourceEvent, destination})!;


        /// <summary>
        /// GetCurrentMethod returns this specific overload, so the two convertPoint forms pass
        /// different MethodBase values for the same Java name.
        /// </summary>
        public static java.awt.Point convertPoint(java.awt.Component source, int x, int y, java.awt.Component destination)
             => JavaNativeInterface.CallStaticMethod<java.awt.Point>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {source, x, y, destination})!;


        public static java.awt.Point convertPoint(java.awt.Component source, java.awt.Point aPoint, java.awt.Component destination)
             => JavaNativeInterface.CallStaticMethod<java.awt.Point>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {source, aPoint, destination})!;


        /// <summary>
        /// In Swing this rewrites p in place into c's coordinates, and the void return leaves p as
        /// the only carrier of the result.
        /// </summary>
        public static void convertPointFromScreen(java.awt.Point p, java.awt.Component c)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {p, c});


        /// <summary>
        /// Inverse of convertPointFromScreen: p is changed in place into screen coordinates.
        /// </summary>
        public static void convertPointToScreen(java.awt.Point p, java.awt.Component c)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {p, c});


        public static java.awt.Rectangle convertRectangle(java.awt.Component source, java.awt.Rectangle aRectangle, java.awt.Component destination)
             => JavaNativeInterface.CallStaticMethod<java.awt.Rectangle>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {source, aRectangle, destination})!;


        public static Accessible getAccessibleAt(java.awt.Component c, java.awt.Point p)
             => JavaNativeInterface.CallStaticMethod<Accessible>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c, p})!;


        public static Accessible getAccessibleChild(java.awt.Component c, int i)
             => JavaNativeInterface.CallStaticMethod<Accessible>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c, i})!;


        public static int getAccessibleChildrenCount(java.awt.Component c)
             => JavaNativeInterface.CallStaticMethod<int>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c})!;


        public static int getAccessibleIndexInParent(java.awt.Component c)
             => JavaNativeInterface.CallStaticMethod<int>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c})!;


        public static javax.accessibility.AccessibleStateSet getAccessibleStateSet(java.awt.Component c)
             => JavaNativeInterface.CallStaticMethod<javax.accessibility.AccessibleStateSet>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c})!;


        /// <summary>
        /// name may be null, so the array here is typed object?[].
        /// </summary>
        public static java.awt.Container getAncestorNamed(string? name, java.awt.Component comp)
             => JavaNativeInterface.CallStaticMethod<java.awt.Container>(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {name, comp})!;


        /// <summary>
        /// c is a java.lang.Class wrapper, not a .NET Type.
        /// </summary>
        public static java.awt.Container getAncestorOfClass(java.lang.Class c, java.awt.Component comp)
             => JavaNativeInterface.CallStaticMethod<java.awt.Container>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c, comp})!;


        public static java.awt.Component getDeepestComponentAt(java.awt.Component parent, int x, int y)
             => JavaNativeInterface.CallStaticMethod<java.awt.Component>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {parent, x, y})!;


        public static java.awt.Rectangle getLocalBounds(java.awt.Component aComponent)
             => JavaNativeInterface.CallStaticMethod<java.awt.Rectangle>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {aComponent})!;


        public static java.awt.Component getRoot(java.awt.Component c)
             => JavaNativeInterface.CallStaticMethod<java.awt.Component>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c})!;


        public static JRootPane getRootPane(java.awt.Component c)
             => JavaNativeInterface.CallStaticMethod<JRootPane>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c})!;


        public static ActionMap getUIActionMap(JComponent component)
             => JavaNativeInterface.CallStaticMethod<ActionMap>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {component})!;


        /// <summary>
        /// condition selects which of the component's input maps is read, and it is boxed as an int
        /// next to component.
        /// </summary>
        public static InputMap getUIInputMap(JComponent component, int condition)
             => JavaNativeInterface.CallStaticMethod<InputMap>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {component, condition})!;


        public static java.awt.Container getUnwrappedParent(java.awt.Component component)
             => JavaNativeInterface.CallStaticMethod<java.awt.Container>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {component})!;


        public static java.awt.Component getUnwrappedView(JViewport viewport)
             => JavaNativeInterface.CallStaticMethod<java.awt.Component>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {viewport})!;


        public static java.awt.Window getWindowAncestor(java.awt.Component c)
             => JavaNativeInterface.CallStaticMethod<java.awt.Window>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c})!;


        /// <summary>
        /// In Swing this blocks until doRun has run on the event dispatch thread, and calling it
        /// from that thread raises an error; invokeLater below queues doRun and returns at once.
        /// </summary>
        public static void invokeAndWait(java.lang.Runnable doRun)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {doRun});


        public static void invokeLater(java.lang.Runnable doRun)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {doRun});


        /// <summary>
        /// Order matters: in Swing the result is true when a is b or lies below b in the component
        /// tree, so swapping the arguments changes the answer.
        /// </summary>
        public static bool isDescendingFrom(java.awt.Component a, java.awt.Component b)
             => JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {a, b})!;


        /// <summary>
        /// No argument array is passed, only the MethodBase, since the Java method takes no
        /// arguments.
        /// </summary>
        public static bool isEventDispatchThread()
             => JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodInfo.GetCurrentMethod())!;


        public static bool isLeftMouseButton(java.awt.@event.MouseEvent anEvent)
             => JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {anEvent})!;


        public static bool isMiddleMouseButton(java.awt.@event.MouseEvent anEvent)
             => JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {anEvent})!;


        public static bool isRectangleContainingRectangle(java.awt.Rectangle a, java.awt.Rectangle b)
             => JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {a, b})!;


        public static bool isRightMouseButton(java.awt.@event.MouseEvent anEvent)
             => JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {anEvent})!;


        /// <summary>
        /// Both layoutCompoundLabel overloads box the alignment ints, the position ints and the
        /// gap. In Swing the call fills iconR and textR in place and returns the text, clipped when
        /// it does not fit viewR.
        /// </summary>
        public static string layoutCompoundLabel(java.awt.FontMetrics fm, string? text, Icon? icon, int verticalAlignment, int horizontalAlignment, int verticalTextPosition, int horizontalTextPosition, java.awt.Rectangle viewR, java.awt.Rectangle iconR, java.awt.Rectangle textR, int textIconGap)
             => JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {fm, text, icon, verticalAlignment, horizontalAlignment, verticalTextPosition, horizontalTextPosition, viewR, iconR, textR, textIconGap})!;


        /// <summary>
        /// This overload puts the component first, before fm, and its MethodBase differs from the
        /// one above, which keeps the two apart.
        /// </summary>
        public static string layoutCompoundLabel(JComponent c, java.awt.FontMetrics fm, string? text, Icon? icon, int verticalAlignment, int horizontalAlignment, int verticalTextPosition, int horizontalTextPosition, java.awt.Rectangle viewR, java.awt.Rectangle iconR, java.awt.Rectangle textR, int textIconGap)
             => JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {c, fm, text, icon, verticalAlignment, horizontalAlignment, verticalTextPosition, horizontalTextPosition, viewR, iconR, textR, textIconGap})!;


        /// <summary>
        /// sender is a plain .NET object? placed in the array as is, and modifiers is boxed.
        /// </summary>
        public static bool notifyAction(Action action, KeyStroke ks, java.awt.@event.KeyEvent e, object? sender, int modifiers)
             => JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {action, ks, e, sender, modifiers})!;


        /// <summary>
        /// The two paintComponent overloads differ only in passing x, y, w and h loose or as one
        /// Rectangle.
        /// </summary>
        public static void paintComponent(java.awt.Graphics g, java.awt.Component c, java.awt.Container p, int x, int y, int w, int h)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {g, c, p, x, y, w, h});


        public static void paintComponent(java.awt.Graphics g, java.awt.Component c, java.awt.Container p, java.awt.Rectangle r)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {g, c, p, r});


        public static bool processKeyBindings(java.awt.@event.KeyEvent e)
             => JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {e})!;


        public static void replaceUIActionMap(JComponent component, ActionMap uiActionMap)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {component, uiActionMap});


        public static void replaceUIInputMap(JComponent component, int type, InputMap uiInputMap)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {component, type, uiInputMap});


        /// <summary>
        /// In Swing this asks every component under c to reload its UI delegate, as after a
        /// look-and-feel change.
        /// </summary>
        public static void updateComponentTreeUI(java.awt.Component c)
            =>  JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c});


        public static java.awt.Window windowForComponent(java.awt.Component c)
             => JavaNativeInterface.CallStaticMethod<java.awt.Window>(System.Reflection.MethodInfo.GetCurrentMethod(), new object[] {c})!;

    }

    public  partial class JComboBox : JComponent
    {
        /// <summary>
        /// The public constructor passes its own MethodBase and no arguments; the protected
        /// internal forms wrap an existing handle or serve subclass construction.
        /// </summary>
        public JComboBox(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        protected internal JComboBox(JNIObjRef javaObject): base(javaObject) {}

        protected internal JComboBox(System.Reflection.MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        /// <summary>
        /// getModel names Java's getModel with descriptor ()Ljavax/swing/ComboBoxModel; and asks
        /// for a JniComboBoxModel wrapper, while setModel goes through the reflection-based helper.
        /// The read side therefore returns whatever JniComboBoxModel the call yields, typed as
        /// ComboBoxModel.
        /// </summary>
        public virtual ComboBoxModel getModel()
             => JNI.CallMethod<JniComboBoxModel>(JavaClass, JavaObject, "getModel", "()Ljavax/swing/ComboBoxModel;", Array.Empty<object?>())!;


        public virtual void setModel(ComboBoxModel? aModel)
             => CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {aModel});

    }

    public  partial class JLabel : JComponent
    {
        public JLabel(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        /// <summary>
        /// text goes on as one loose argument, and a null text does too.
        /// </summary>
        public JLabel(string? text): base(System.Reflection.MethodInfo.GetCurrentMethod(), text) {}

        protected internal JLabel(JNIObjRef javaObject): base(javaObject) {}

        protected internal JLabel(System.Reflection.MethodBase methodBase, params object?[]? param): base(methodBase, param) {}
    }

    public  partial class JButton : AbstractButton
    {
        /// <summary>
        /// There are three public constructors: none, an Action, or a text. Each passes its own
        /// overload's MethodBase, so an Action and a string reach the base told apart by that
        /// metadata as well as by argument type.
        /// </summary>
        public JButton(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        protected internal JButton(JNIObjRef javaObject): base(javaObject) {}

        protected internal JButton(System.Reflection.MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        public JButton(Action? a): base(System.Reflection.MethodInfo.GetCurrentMethod(), a) {}

        public JButton(string? text): base(System.Reflection.MethodInfo.GetCurrentMethod(), text) {}

    }

    public partial class DefaultComboBoxModel<E> : java.lang.Object, ComboBoxModel
    {
        protected DefaultComboBoxModel(): base() {}

        protected DefaultComboBoxModel(JNIObjRef javaObject): base(javaObject) {}

        protected internal DefaultComboBoxModel(System.Reflection.MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        /// <summary>
        /// E is unconstrained, so E[] does not convert to object?[]; items therefore reaches the
        /// base as one argument holding the whole array rather than being spread into separate
        /// arguments.
        /// </summary>
        public DefaultComboBoxModel(E[]? items): base(System.Reflection.MethodInfo.GetCurrentMethod(), items) {}

        /// <summary>
        /// Both members use the reflection-based helper, and the selected item comes back as a
        /// plain .NET object?.
        /// </summary>
        public virtual object? getSelectedItem()
             => CallMethod<object?>(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>());


        public virtual void setSelectedItem(object? anItem)
             => CallVoidMethod(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {anItem});

    }

    public  partial class TransferHandler : java.lang.Object
    {
        public TransferHandler(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        /// <summary>
        /// property is forwarded as one argument, while the parameterless form sends an empty array
        /// instead.
        /// </summary>
        public TransferHandler(string? property): base(System.Reflection.MethodInfo.GetCurrentMethod(), property) {}

        protected internal TransferHandler(JNIObjRef javaObject): base(javaObject) {}

        protected internal TransferHandler(System.Reflection.MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

    }

    public partial class UIDefaults : java.util.Hashtable<java.lang.Object, java.lang.Object>
    {
        /// <summary>
        /// Extends the Hashtable wrapper with Object keys and values, and every public constructor
        /// passes its own MethodBase.
        /// </summary>
        public UIDefaults(): base(System.Reflection.MethodInfo.GetCurrentMethod(), Array.Empty<object?>()) {}

        /// <summary>
        /// initialCapacity and loadFactor are passed loose, so they arrive as two boxed arguments.
        /// </summary>
        public UIDefaults(int initialCapacity, float loadFactor): base(System.Reflection.MethodInfo.GetCurrentMethod(), initialCapacity, loadFactor) {}

        /// <summary>
        /// Wrapping keyValueList in a new array is needed: object?[] matches the params array
        /// directly, so passing it bare would spread the key/value items as separate constructor
        /// arguments. Example: { k1, v1, k2, v2 } arrives as one argument, not four.
        /// </summary>
        public UIDefaults(object? []? keyValueList): base(System.Reflection.MethodInfo.GetCurrentMethod(), new object?[] {keyValueList}) {}

        protected UIDefaults(System.Reflection.MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        protected internal UIDefaults(JNIObjRef javaObject): base(javaObject) {}

    }
}
