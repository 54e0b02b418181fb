namespace java.awt.@event
{
    using System;
    using System.Reflection;
    using java.io;
    using java.JNI;

    /// <summary>
    /// The root event class for all component-level input events.
    /// </summary>
    public abstract class InputEvent : ComponentEvent, global::java.io.Serializable
    {

        /// <summary>
        /// The Shift key modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int SHIFT_MASK;
        /// </summary>
        public const int SHIFT_MASK = 1;
        
        /// <summary>
        /// The AltGraph key extended modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int ALT_GRAPH_DOWN_MASK;
        /// </summary>
        public const int ALT_GRAPH_DOWN_MASK = 8192;
        
        /// <summary>
        /// The Button2 extended modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int BUTTON2_DOWN_MASK;
        /// </summary>
        public const int BUTTON2_DOWN_MASK = 2048;
        
        /// <summary>
        /// The Button1 extended modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int BUTTON1_DOWN_MASK;
        /// </summary>
        public const int BUTTON1_DOWN_MASK = 1024;
        
        /// <summary>
        /// The Alt key extended modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int ALT_DOWN_MASK;
        /// </summary>
        public const int ALT_DOWN_MASK = 512;
        
        /// <summary>
        /// The Meta key extended modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int META_DOWN_MASK;
        /// </summary>
        public const int META_DOWN_MASK = 256;
        
        /// <summary>
        /// The Control key extended modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int CTRL_DOWN_MASK;
        /// </summary>
        public const int CTRL_DOWN_MASK = 128;
        
        /// <summary>
        /// The Shift key extended modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int SHIFT_DOWN_MASK;
        /// </summary>
        public const int SHIFT_DOWN_MASK = 64;
        
        /// <summary>
        /// The Button3 extended modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int BUTTON3_DOWN_MASK;
        /// </summary>
        public const int BUTTON3_DOWN_MASK = 4096;
        
        /// <summary>
        /// The Button2 modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int BUTTON2_MASK;
        /// </summary>
        public const int BUTTON2_MASK = 8;
        
        /// <summary>
        /// The Button1 modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int BUTTON1_MASK;
        /// </summary>
        public const int BUTTON1_MASK = 16;
        
        /// <summary>
        /// The AltGraph key modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int ALT_GRAPH_MASK;
        /// </summary>
        public const int ALT_GRAPH_MASK = 32;
        
        /// <summary>
        /// The Alt key modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int ALT_MASK;
        /// </summary>
        public const int ALT_MASK = 8;
        
        /// <summary>
        /// The Meta modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int META_MASK;
        /// </summary>
        public const int META_MASK = 4;
        
        /// <summary>
        /// The Button3 modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int BUTTON3_MASK;
        /// </summary>
        public const int BUTTON3_MASK = 4;
        
        /// <summary>
        /// The Control key modifier constant.<br />
        /// Wraps the Java field:<br />
        /// public static final int CTRL_MASK;
        /// </summary>
        public const int CTRL_MASK = 2;
        
        /// <summary>
        /// Constructor for InputEvent
        /// </summary>
        protected InputEvent() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for InputEvent
        /// </summary>
        protected internal InputEvent(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for InputEvent
        /// </summary>
        protected InputEvent(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public void consume();
        /// </summary>
        public override void consume()
        {
            // Marks the Java event as consumed. isConsumed reads that state back.
            this.CallVoidMethod(MethodInfo.GetCurrentMethod(), new object[0]);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public static int getMaskForButton(int button);
        /// </summary>
        public static int getMaskForButton(int button)
        {
            // Static, so no event instance is needed. Maps a button number to its extended mask;
            // for example button 1 gives BUTTON1_DOWN_MASK, 1024.
            return JavaNativeInterface.CallStaticMethod<int>(MethodInfo.GetCurrentMethod(), button);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public int getModifiers();
        /// </summary>
        public virtual int getModifiers()
        {
            // Returns the old-style masks, which overlap: ALT_MASK and BUTTON2_MASK are both 8,
            // and META_MASK and BUTTON3_MASK are both 4. A value of 8 cannot tell Alt from button
            // 2.
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public int getModifiersEx();
        /// </summary>
        public virtual int getModifiersEx()
        {
            // Returns the extended *_DOWN_MASK bits, which do not overlap. For example, Ctrl and
            // Shift held give 128 | 64 = 192, while the old form is 2 | 1 = 3.
            return this.CallMethod<int>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public static java.lang.String getModifiersExText(int modifiers);
        /// </summary>
        public static string getModifiersExText(int modifiers)
        {
            // Expects extended masks, such as 192 from getModifiersEx, not the old-style values.
            return JavaNativeInterface.CallStaticMethod<string>(MethodInfo.GetCurrentMethod(), modifiers);
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public long getWhen();
        /// </summary>
        public virtual long getWhen()
        {
            // Returns a long and must not be narrowed to int.
            return this.CallMethod<long>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public boolean isAltDown();
        /// </summary>
        public virtual bool isAltDown()
        {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public boolean isAltGraphDown();
        /// </summary>
        public virtual bool isAltGraphDown()
        {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public boolean isConsumed();
        /// </summary>
        public override bool isConsumed()
        {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public boolean isControlDown();
        /// </summary>
        public virtual bool isControlDown()
        {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public boolean isMetaDown();
        /// </summary>
        public virtual bool isMetaDown()
        {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public boolean isShiftDown();
        /// </summary>
        public virtual bool isShiftDown()
        {
            return this.CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }
    }
}
