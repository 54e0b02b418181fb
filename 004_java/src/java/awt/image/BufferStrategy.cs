namespace java.awt.image
{
    using System;
    using System.Reflection;
    using java.JNI;
    using java.lang;

    /// <summary>
    /// Wrapper for a Java buffer strategy. Subclasses must supply the five abstract members. Only
    /// dispose is bridged here.
    /// </summary>
    public abstract class BufferStrategy : global::java.lang.Object
    {

        /// <summary>
        /// Wraps the Java method:<br />
        /// public abstract boolean contentsLost();
        /// </summary>
        public abstract bool contentsLost();

        /// <summary>
        /// Wraps the Java method:<br />
        /// public abstract boolean contentsRestored();
        /// </summary>
        public abstract bool contentsRestored();

        /// <summary>
        /// Wraps the Java method:<br />
        /// public abstract java.awt.BufferCapabilities getCapabilities();
        /// </summary>
        public abstract global::java.awt.BufferCapabilities getCapabilities();

        /// <summary>
        /// Wraps the Java method:<br />
        /// public abstract java.awt.Graphics getDrawGraphics();
        /// </summary>
        public abstract global::java.awt.Graphics getDrawGraphics();

        /// <summary>
        /// Wraps the Java method:<br />
        /// public abstract void show();
        /// </summary>
        public abstract void show();

        /// <summary>
        /// Constructor for BufferStrategy
        /// </summary>
        protected internal BufferStrategy() : 
                base(MethodInfo.GetCurrentMethod(), new object[0])
        {
        }

        /// <summary>
        /// JNI constructor for BufferStrategy
        /// </summary>
        protected internal BufferStrategy(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }

        /// <summary>
        /// Constructor for BufferStrategy
        /// </summary>
        protected BufferStrategy(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }

        /// <summary>
        /// Wraps the Java method:<br />
        /// public void dispose();
        /// </summary>
        public virtual void dispose()
        {
            // The empty argument array calls the no-argument Java dispose.
            this.CallVoidMethod(MethodInfo.GetCurrentMethod(), new object[0]);
        }
    }
}
