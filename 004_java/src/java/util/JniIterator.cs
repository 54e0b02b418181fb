using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace java.util {

    /// <summary>
    /// The attribute makes this class the proxy for Java objects that implement java.util.Iterator.
    /// </summary>
    [CustomJniImplementation(InterfaceName = "java.util.Iterator")]
    public class JniIterator<E> : java.lang.Object, Iterator<E>, IEnumerator<E> {

        #region Constructors
        protected JniIterator() : base() { }

        /// <summary>
        /// Wraps a Java iterator and types it as the Iterator interface so calls are resolved
        /// against it.
        /// </summary>
        protected internal JniIterator(JNIObjRef javaObject) : base(typeof(Iterator<E>), javaObject) { }
        protected internal JniIterator(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        #endregion


        /// <summary>
        /// Method lookups resolve against the Iterator interface.
        /// </summary>
        protected override Type GetBaseType() {
            return typeof(Iterator<E>);
        }


        #region Iterator<E> implemented methods

        /// <summary>
        /// Returns true if the iteration has more elements.
        /// </summary>
        /// <returns>true if the iterator has more elements</returns>
        public virtual bool hasNext() {
            // This call does not move the Java cursor forward.
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns the next element in the iteration.
        /// </summary>
        /// <returns>the next element in the iteration</returns>
        public virtual E next() {
            // Each call moves the Java cursor forward by one element.
            return CallMethod<E>(MethodBase.GetCurrentMethod());
        }
        #endregion


        #region System.Collection.Generic.IEnumerator<E> implemented methods
        private E current;

        public virtual E Current {
            // Returns the element fetched by the last MoveNext call.
            get { return current; }
        }

        object IEnumerator.Current {
            get { return Current; }
        }

        public virtual bool MoveNext() {
            // Java's hasNext does not advance the cursor; next() is called here to advance it.
            if (hasNext()) {
                current = next();
                return true;
            }
            return false;
        }

        public virtual void Reset() {
            // A Java iterator cannot be rewound.
            throw new System.NotSupportedException("Not supported operation.");
        }
        #endregion


        #region IDisposable implemented methods

        private bool disposedValue = false;

        /// <summary>
        /// This only records that Dispose ran and releases no Java reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                disposedValue = true;
            }
        }

        public virtual void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
