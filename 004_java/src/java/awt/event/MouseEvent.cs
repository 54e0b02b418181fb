/*
 * Wraps a Java mouse event as a subclass of InputEvent. It adds only constructors, and its
 * modifier, timestamp and consume calls are inherited from InputEvent. Each public constructor
 * packs its arguments into an object array in the order of its own parameter list. It then hands
 * that array, with its own reflection info from MethodInfo.GetCurrentMethod, up through InputEvent
 * to ComponentEvent's MethodBase constructor.
 */
namespace java.awt.@event
{
    using System.Reflection;
    using global::java.JNI;
    using global::java.lang;

    /// <summary>
    /// The three public constructors differ by trailing or inserted arguments. The eight-argument
    /// form is the base, one adds button at the end, and one also inserts xAbs and yAbs before
    /// clickCount. The JNIObjRef constructor wraps an existing Java object and does not build one
    /// from arguments.
    /// </summary>
    public class MouseEvent : InputEvent
    {
        
        /// <summary>
        /// Constructor for MouseEvent
        /// </summary>
        public MouseEvent(global::java.awt.Component source, int id, long when, int modifiers, int x, int y, int clickCount, bool popupTrigger) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        source,
                        id,
                        when,
                        modifiers,
                        x,
                        y,
                        clickCount,
                        popupTrigger})
        {
        }
        
        /// <summary>
        /// Constructor for MouseEvent
        /// </summary>
        public MouseEvent(global::java.awt.Component source, int id, long when, int modifiers, int x, int y, int clickCount, bool popupTrigger, int button) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        source,
                        id,
                        when,
                        modifiers,
                        x,
                        y,
                        clickCount,
                        popupTrigger,
                        button})
        {
        }
        
        /// <summary>
        /// Constructor for MouseEvent
        /// </summary>
        public MouseEvent(global::java.awt.Component source, int id, long when, int modifiers, int x, int y, int xAbs, int yAbs, int clickCount, bool popupTrigger, int button) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        source,
                        id,
                        when,
                        modifiers,
                        x,
                        y,
                        xAbs,
                        yAbs,
                        clickCount,
                        popupTrigger,
                        button})
        {
        }
        
        /// <summary>
        /// JNI constructor for MouseEvent
        /// </summary>
        protected internal MouseEvent(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for MouseEvent
        /// </summary>
        protected internal MouseEvent(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
    }
}
