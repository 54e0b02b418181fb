namespace java.awt.@event
{
    using System;
    using System.Reflection;
    using java.io;
    using java.JNI;

    /// <summary>
    /// Key event wrapper. Inherits the modifier masks from InputEvent.
    /// </summary>
    public class KeyEvent : InputEvent, global::java.io.Serializable
    {
        /// <summary>
        /// Values for the keyLocation constructor argument and for getKeyLocation. Zero means the
        /// location is unknown.
        /// </summary>
        public const int KEY_LOCATION_LEFT = 2;
        public const int KEY_LOCATION_NUMPAD = 4;
        public const int KEY_LOCATION_RIGHT = 3;
        public const int KEY_LOCATION_STANDARD = 1;
        public const int KEY_LOCATION_UNKNOWN = 0;
        
        /// <summary>
        /// Constructor for KeyEvent
        /// </summary>
        protected KeyEvent() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for KeyEvent
        /// </summary>
        protected internal KeyEvent(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for KeyEvent
        /// </summary>
        protected internal KeyEvent(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Constructor for KeyEvent
        /// </summary>
        public KeyEvent(global::java.awt.Component source, int id, long when, int modifiers, int keyCode, char keyChar) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        source,
                        id,
                        when,
                        modifiers,
                        keyCode,
                        keyChar})
        {
        }
        
        /// <summary>
        /// Constructor for KeyEvent
        /// </summary>
        public KeyEvent(global::java.awt.Component source, int id, long when, int modifiers, int keyCode, char keyChar, int keyLocation) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        source,
                        id,
                        when,
                        modifiers,
                        keyCode,
                        keyChar,
                        keyLocation})
        {
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public int getExtendedKeyCode();
        /// </summary>
        public virtual int getExtendedKeyCode()
        {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public static int getExtendedKeyCodeForChar(int c);
        /// </summary>
        public static int getExtendedKeyCodeForChar(int c)
        {
            // Takes an int, so a char argument widens implicitly.
            return JavaNativeInterface.CallStaticMethod<int>(MethodInfo.GetCurrentMethod(), c);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public char getKeyChar();
        /// </summary>
        public virtual char getKeyChar()
        {
            return this.CallMethod<char>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public int getKeyCode();
        /// </summary>
        public virtual int getKeyCode()
        {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public int getKeyLocation();
        /// </summary>
        public virtual int getKeyLocation()
        {
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public static java.lang.String getKeyModifiersText(int modifiers);
        /// </summary>
        public static string getKeyModifiersText(int modifiers)
        {
            // Takes old-style modifiers, such as 3 for Ctrl and Shift, not the extended masks.
            return JavaNativeInterface.CallStaticMethod<string>(MethodInfo.GetCurrentMethod(), modifiers);
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public static java.lang.String getKeyText(int keyCode);
        /// </summary>
        public static string getKeyText(int keyCode)
        {
            return JavaNativeInterface.CallStaticMethod<string>(MethodInfo.GetCurrentMethod(), keyCode);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public boolean isActionKey();
        /// </summary>
        public virtual bool isActionKey()
        {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.lang.String paramString();
        /// </summary>
        public override string paramString()
        {
            return this.CallMethod<string>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void setKeyChar(char keyChar);
        /// </summary>
        public virtual void setKeyChar(char keyChar)
        {
            // Changes the Java event itself. Later reads of getKeyChar see the new value.
            this.CallVoidMethod(MethodInfo.GetCurrentMethod(), keyChar);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void setKeyCode(int keyCode);
        /// </summary>
        public virtual void setKeyCode(int keyCode)
        {
            // Changes the Java event itself, like setKeyChar.
            this.CallVoidMethod(MethodInfo.GetCurrentMethod(), keyCode);
        }
    }
}
