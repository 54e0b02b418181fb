using System;
using System.Reflection;
using java.JNI;

namespace java.lang
{
    /// <summary>
    /// A thread group represents a set of threads.
    /// http://download.oracle.com/javase/7/docs/api/java/lang/ThreadGroup.html
    /// </summary>
    public class ThreadGroup : Object
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ThreadGroup"/> class with the specified name
        /// and the thread group of the current thread as its parent.
        /// </summary>
        /// <param name="name">The name.</param>
        public ThreadGroup(string name)
            : base(MethodBase.GetCurrentMethod(), name)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ThreadGroup"/> class with the specified
        /// name and parent group.
        /// </summary>
        /// <param name="parent">The parent group.</param>
        /// <param name="name">The name.</param>
        public ThreadGroup(ThreadGroup parent, string name)
            : base(MethodBase.GetCurrentMethod(), parent, name)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ThreadGroup"/> class with JNI connection object.
        /// </summary>
        /// <param name="javaObject">JNI connection object instance.</param>
        protected internal ThreadGroup(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ThreadGroup"/> class from passed methodBase for Java objects.
        /// </summary>
        protected internal ThreadGroup(MethodBase methodBase, params object[] param)
            : base(methodBase, param)
        {
        }
    }
}
