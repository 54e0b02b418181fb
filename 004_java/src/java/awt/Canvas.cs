/*
 * Wraps a Java canvas component. Painting, buffer-strategy and accessibility calls each forward
 * this method's reflection handle and arguments to CallVoidMethod or CallMethod.
 */
using System.Reflection;
using java.awt.peer;
using java.awt.image;
using java.lang;
using java.io;
using java.JNI;
using javax.accessibility;

namespace java.awt
{
    public class Canvas : java.awt.Component
    {
        public Canvas() : base(MethodBase.GetCurrentMethod()) { }
        public Canvas(java.awt.GraphicsConfiguration config) : base(MethodBase.GetCurrentMethod(), config) { }
        protected internal Canvas(JNIObjRef javaObject) : base(javaObject) { }
        protected Canvas(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        public virtual void addNotify()
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The two overloads forward different MethodBase values, so the one-argument form reaches
        /// a different call than the form taking BufferCapabilities.
        /// </summary>
        public virtual void createBufferStrategy(int numBuffers)
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod(), numBuffers);
        }

        public virtual void createBufferStrategy(int numBuffers, java.awt.BufferCapabilities caps)
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod(), numBuffers, caps);
        }

        public virtual AccessibleContext getAccessibleContext()
        {
            return this.CallMethod<AccessibleContext>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Nothing is cached on the .NET side, so each call asks the Java object again.
        /// </summary>
        public virtual java.awt.image.BufferStrategy getBufferStrategy()
        {
            return this.CallMethod<java.awt.image.BufferStrategy>(MethodBase.GetCurrentMethod());
        }

        public virtual void paint(java.awt.Graphics g)
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod(), g);
        }

        /// <summary>
        /// Overrides the Component member, while paint above is declared virtual rather than
        /// override.
        /// </summary>
        public override void update(java.awt.Graphics g)
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod(), g);
        }

    }
}
