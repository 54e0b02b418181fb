/*
 * Static facade over the Java look-and-feel manager. Almost every member is a one-line forward to
 * JavaNativeInterface.CallStaticMethod or CallStaticVoidMethod, passing the current method's
 * MethodBase and the arguments unchanged, with the .NET return type chosen by the type argument.
 * Lookups come in pairs, with and without a Locale. Icons are the exception: they come back as a
 * plain Java object and are wrapped in JniIcon by wrapIcon. The nested LookAndFeelInfo pairs a
 * display name with a class name and reads both back through instance calls.
 */
using javax.swing.border;
namespace javax.swing {
    public class UIManager : java.lang.Object, java.io.Serializable {
        /// <summary>
        /// The public constructor builds an instance, yet every operation here is static and none
        /// of them reads instance state.
        /// </summary>
        public UIManager()
           : base(System.Reflection.MethodBase.GetCurrentMethod()) {
        }

        protected internal UIManager(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal UIManager(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }


        /// <summary>
        /// Void calls go through CallStaticVoidMethod, while calls with results use
        /// CallStaticMethod with the expected .NET type as its type argument.
        /// </summary>
        public static void addAuxiliaryLookAndFeel(LookAndFeel laf) => java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), laf);

        /// <summary>
        /// The listener add and remove calls forward the listener object unchanged, and
        /// getPropertyChangeListeners returns the current listeners as an array.
        /// </summary>
        public static void addPropertyChangeListener(java.beans.PropertyChangeListener listener) => java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), listener);

        /// <summary>
        /// Returns the value as a plain object. The typed getters below differ only in the type
        /// argument they give to CallStaticMethod.
        /// </summary>
        public static object get(object key) => java.JNI.JavaNativeInterface.CallStaticMethod<object>(System.Reflection.MethodBase.GetCurrentMethod(), key);

        /// <summary>
        /// Each Locale overload adds l as a second argument after the key.
        /// </summary>
        public static object get(object key, java.util.Locale l) => java.JNI.JavaNativeInterface.CallStaticMethod<object>(System.Reflection.MethodBase.GetCurrentMethod(), key, l);

        /// <summary>
        /// Array results are requested as .NET arrays of the element wrapper type.
        /// </summary>
        public static LookAndFeel[] getAuxiliaryLookAndFeels() => java.JNI.JavaNativeInterface.CallStaticMethod<LookAndFeel[]>(System.Reflection.MethodBase.GetCurrentMethod());

        /// <summary>
        /// The bool and int getters request value types, so a result from them can never be null.
        /// </summary>
        public static bool getBoolean(object key) => java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), key);

        public static bool getBoolean(object key, java.util.Locale l) => java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), key, l);

        public static Border getBorder(object key) => java.JNI.JavaNativeInterface.CallStaticMethod<Border>(System.Reflection.MethodBase.GetCurrentMethod(), key);

        public static Border getBorder(object key, java.util.Locale l) => java.JNI.JavaNativeInterface.CallStaticMethod<Border>(System.Reflection.MethodBase.GetCurrentMethod(), key, l);

        public static java.awt.Color getColor(object key) => java.JNI.JavaNativeInterface.CallStaticMethod<java.awt.Color>(System.Reflection.MethodBase.GetCurrentMethod(), key);

        public static java.awt.Color getColor(object key, java.util.Locale l) => java.JNI.JavaNativeInterface.CallStaticMethod<java.awt.Color>(System.Reflection.MethodBase.GetCurrentMethod(), key, l);

        /// <summary>
        /// Class names come back as strings, which is the form the string overload of
        /// setLookAndFeel accepts.
        /// </summary>
        public static string getCrossPlatformLookAndFeelClassName() => java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());

        public static UIDefaults getDefaults() => java.JNI.JavaNativeInterface.CallStaticMethod<UIDefaults>(System.Reflection.MethodBase.GetCurrentMethod());

        public static java.awt.Dimension getDimension(object key) => java.JNI.JavaNativeInterface.CallStaticMethod<java.awt.Dimension>(System.Reflection.MethodBase.GetCurrentMethod(), key);

        public static java.awt.Dimension getDimension(object key, java.util.Locale l) => java.JNI.JavaNativeInterface.CallStaticMethod<java.awt.Dimension>(System.Reflection.MethodBase.GetCurrentMethod(), key, l);

        public static java.awt.Font getFont(object key) => java.JNI.JavaNativeInterface.CallStaticMethod<java.awt.Font>(System.Reflection.MethodBase.GetCurrentMethod(), key);

        public static java.awt.Font getFont(object key, java.util.Locale l) => java.JNI.JavaNativeInterface.CallStaticMethod<java.awt.Font>(System.Reflection.MethodBase.GetCurrentMethod(), key, l);

        /// <summary>
        /// Icon is received as a plain Java object and rewrapped in JniIcon. The call is not typed
        /// as Icon directly, so the result is wrapped by hand. A null result from Java is returned
        /// as null.
        /// </summary>
        public static Icon getIcon(object key) => wrapIcon(java.JNI.JavaNativeInterface.CallStaticMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), key));

        /// <summary>
        /// Follows the same wrapping path as the key-only overload, with the Locale added as a
        /// second argument.
        /// </summary>
        public static Icon getIcon(object key, java.util.Locale l) => wrapIcon(java.JNI.JavaNativeInterface.CallStaticMethod<java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), key, l));

        /// <summary>
        /// Checks for null first, because reading icon.JavaObject on a null result would throw.
        /// </summary>
        private static Icon wrapIcon(java.lang.Object icon) => icon == null ? null : new JniIcon(icon.JavaObject);

        public static java.awt.Insets getInsets(object key) => java.JNI.JavaNativeInterface.CallStaticMethod<java.awt.Insets>(System.Reflection.MethodBase.GetCurrentMethod(), key);

        public static java.awt.Insets getInsets(object key, java.util.Locale l) => java.JNI.JavaNativeInterface.CallStaticMethod<java.awt.Insets>(System.Reflection.MethodBase.GetCurrentMethod(), key, l);

        public static LookAndFeelInfo[] getInstalledLookAndFeels() => java.JNI.JavaNativeInterface.CallStaticMethod<LookAndFeelInfo[]>(System.Reflection.MethodBase.GetCurrentMethod());

        public static int getInt(object key) => java.JNI.JavaNativeInterface.CallStaticMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), key);

        public static int getInt(object key, java.util.Locale l) => java.JNI.JavaNativeInterface.CallStaticMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), key, l);

        public static LookAndFeel getLookAndFeel() => java.JNI.JavaNativeInterface.CallStaticMethod<LookAndFeel>(System.Reflection.MethodBase.GetCurrentMethod());

        public static UIDefaults getLookAndFeelDefaults() => java.JNI.JavaNativeInterface.CallStaticMethod<UIDefaults>(System.Reflection.MethodBase.GetCurrentMethod());

        public static java.beans.PropertyChangeListener[] getPropertyChangeListeners() => java.JNI.JavaNativeInterface.CallStaticMethod<java.beans.PropertyChangeListener[]>(System.Reflection.MethodBase.GetCurrentMethod());

        public static string getString(object key) => java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), key);

        public static string getString(object key, java.util.Locale l) => java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), key, l);

        public static string getSystemLookAndFeelClassName() => java.JNI.JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());

        /// <summary>
        /// Takes the component whose UI delegate is wanted and returns that delegate as a
        /// ComponentUI wrapper.
        /// </summary>
        public static javax.swing.plaf.ComponentUI getUI(JComponent target) => java.JNI.JavaNativeInterface.CallStaticMethod<javax.swing.plaf.ComponentUI>(System.Reflection.MethodBase.GetCurrentMethod(), target);

        /// <summary>
        /// installLookAndFeel has two overloads: a name plus a class name, or a LookAndFeelInfo
        /// holding the same two values.
        /// </summary>
        public static void installLookAndFeel(string name, string className) => java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), name, className);

        public static void installLookAndFeel(LookAndFeelInfo info) => java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), info);

        /// <summary>
        /// Returns the result as an untyped object, in the same way as get.
        /// </summary>
        public static object put(object key, object value) => java.JNI.JavaNativeInterface.CallStaticMethod<object>(System.Reflection.MethodBase.GetCurrentMethod(), key, value);

        public static bool removeAuxiliaryLookAndFeel(LookAndFeel laf) => java.JNI.JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), laf);

        public static void removePropertyChangeListener(java.beans.PropertyChangeListener listener) => java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), listener);

        /// <summary>
        /// The array is wrapped in a new object[] so the params parameter receives it as a single
        /// argument. Passed bare, the LookAndFeelInfo[] would be taken as the params array itself,
        /// and its elements would become separate arguments.
        /// </summary>
        public static void setInstalledLookAndFeels(LookAndFeelInfo[] infos) => java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { infos });

        /// <summary>
        /// There are two overloads, one taking a LookAndFeel object and the other a class name
        /// string; each is a plain void forward.
        /// </summary>
        public static void setLookAndFeel(LookAndFeel newLookAndFeel) => java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), newLookAndFeel);

        public static void setLookAndFeel(string className) => java.JNI.JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), className);

        /// <summary>
        /// Nested pair of display name and class name. Its parameterless constructor does nothing
        /// itself and runs the base default constructor, while the two-string constructor forwards
        /// both strings with its MethodBase.
        /// </summary>
        public class LookAndFeelInfo : java.lang.Object {
            public LookAndFeelInfo() {
            }

            protected internal LookAndFeelInfo(java.JNI.JNIObjRef javaObject)
               : base(javaObject) {
            }

            protected internal LookAndFeelInfo(System.Reflection.MethodBase methodBase, params object[] param)
               : base(methodBase, param) {
            }


            public LookAndFeelInfo(string name, string className)
               : base(System.Reflection.MethodBase.GetCurrentMethod(), name, className) {
            }


            /// <summary>
            /// Reads the class name back through an instance CallMethod; no .NET field stores it.
            /// </summary>
            public virtual string getClassName() => CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());

            public virtual string getName() => CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }
    }
}
