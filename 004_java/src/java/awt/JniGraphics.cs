/*
 * Backs the Graphics interface with a Java object and draws by calling Java methods named with
 * explicit JNI signatures.
 */
using System;
using java.JNI;

namespace java.awt
{
    class JniGraphics : java.lang.Object, Graphics
    {
        #region Constructors and Destructor

        protected internal JniGraphics() { }

        protected internal JniGraphics(JNIObjRef javaObject) : base(javaObject) { }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Reports Graphics, the interface this class implements, as its base type.
        /// </summary>
        protected override Type GetBaseType()
        {
            return typeof(Graphics);
        }

        #endregion

        #region Graphics Members

        public virtual void fillRect(int x, int y, int width, int height)
        {
            // (IIII)V takes four ints and returns nothing.
            JNI.CallVoidMethod(JavaClass, JavaObject, "fillRect", "(IIII)V", x, y, width, height);
        }

        public virtual void setColor(Color c)
        {
            // c is passed as the Color wrapper itself.
            JNI.CallVoidMethod(JavaClass, JavaObject, "setColor", "(Ljava/awt/Color;)V", c);
        }

        #endregion
    }
}
