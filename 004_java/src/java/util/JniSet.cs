/*
 * Wraps a Java Set as Set<T> and as a .NET enumerable. Size, iteration, add, toArray, clear and
 * the T-typed contains and remove go through an inner JniCollection around the same Java object.
 * addAll, removeAll, retainAll, containsAll and the java.lang.Object overloads of contains and
 * remove are called directly on the set through CallMethod.
 */
using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace java.util {

    /// <summary>
    /// CustomJniImplementation attribute specifies that java.util.Set will have a JniSet proxy implementation.
    /// </summary>
    [CustomJniImplementation(InterfaceName = "java.util.Set")]
    public class JniSet<T> : java.lang.Object, Set<T> {
        /// <summary>
        /// The two constructors that take or create a Java object build this from the same
        /// reference as this wrapper.
        /// </summary>
        private readonly JniCollection<T> javaCollection;


        #region Constructors
        protected JniSet() : base() { }

        /// <summary>
        /// Passes Set&lt;T&gt; as the interface type together with the wrapped reference.
        /// </summary>
        protected internal JniSet(JNIObjRef javaObject) : base(typeof(Set<T>), javaObject) {
            javaCollection = new JniCollection<T>(javaObject);
        }

        /// <summary>
        /// This constructor wraps the Java object created by the base constructor in javaCollection.
        /// </summary>
        protected internal JniSet(MethodBase methodBase, params object[] param) : base(methodBase, param) {
            javaCollection = new JniCollection<T>(JavaObject);
        }
        #endregion


        protected override Type GetBaseType() {
            return typeof(Set<T>);
        }


        #region Collection<T> implemented methods

        public virtual bool isEmpty() {
            return javaCollection.isEmpty();
        }

        public virtual java.util.Iterator<T> iterator() {
            return javaCollection.iterator();
        }

        public virtual int size() {
            return javaCollection.size();
        }

        public virtual bool add(T item) {
            return javaCollection.add(item);
        }

        public virtual object[] toArray() {
            return javaCollection.toArray();
        }
        #endregion


        #region IEnumerable implemented methods
        public virtual IEnumerator<T> GetEnumerator() {
            // Each call starts a new Java iterator, which fetches one element per step and does
            // not support Reset.
            return javaCollection.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
        #endregion


        #region Methods

        public virtual bool contains(T item) {
            return javaCollection.contains(item);
        }

        public virtual void clear() {
            javaCollection.clear();
        }

        public virtual bool remove(T item) {
            return javaCollection.remove(item);
        }

        public virtual bool addAll(Collection<T> c) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), c);
        }

        /// <summary>
        /// Unlike contains(T), this overload accepts any Java object and bypasses the inner
        /// collection.
        /// </summary>
        public virtual bool contains(java.lang.Object o) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), o);
        }

        /// <summary>
        /// This overload takes a collection of object, while the one further down takes
        /// Collection&lt;T&gt;; both reach Java's containsAll directly.
        /// </summary>
        public virtual bool containsAll(Collection<object> c) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), c);
        }

        /// <summary>
        /// Accepts any Java object and returns whether an element was removed.
        /// </summary>
        public virtual bool remove(java.lang.Object o) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), o);
        }

        public virtual bool removeAll(Collection<T> c) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), c);
        }

        public virtual bool retainAll(Collection<T> c) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), c);
        }

        public virtual bool containsAll(Collection<T> c) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), c);
        }
        #endregion
    }
}
