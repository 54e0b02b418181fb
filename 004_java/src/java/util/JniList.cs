/*
 * Wraps a Java List so it can be used both as List<E> and as a .NET enumerable. Plain collection
 * operations go to an inner JniCollection that wraps the same Java object. The index-based ones
 * (get, set, add and addAll at an index, lastIndexOf, subList) are called directly on the list
 * through CallMethod.
 */
using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace java.util {

    [CustomJniImplementation(InterfaceName = "java.util.List")]
    public class JniList<E> : java.lang.Object, List<E> {
        /// <summary>
        /// Every constructor sets this from this wrapper's own Java object, so both wrappers act on
        /// one Java list.
        /// </summary>
        private readonly JniCollection<E> javaCollection;


        #region Constructors
        protected JniList() : base() {
            javaCollection = new JniCollection<E>(JavaObject);
        }

        /// <summary>
        /// The List&lt;E&gt; interface type is passed to the base class together with the existing
        /// Java reference.
        /// </summary>
        protected internal JniList(JNIObjRef javaObject) : base(typeof(List<E>), javaObject) {
            javaCollection = new JniCollection<E>(javaObject);
        }

        /// <summary>
        /// This constructor wraps the Java object created by the base constructor in javaCollection.
        /// </summary>
        protected internal JniList(MethodBase methodBase, params object[] param) : base(methodBase, param) {
            javaCollection = new JniCollection<E>(JavaObject);
        }
        #endregion


        protected override Type GetBaseType() {
            return typeof(List<E>);
        }


        #region List<E> implemented methods
        public virtual bool add(E item) {
            return javaCollection.add(item);
        }

        public virtual void clear() {
            javaCollection.clear();
        }

        public virtual bool contains(E item) {
            return javaCollection.contains(item);
        }

        public virtual E get(int index) {
            return CallMethod<E>(MethodBase.GetCurrentMethod(), index);
        }

        /// <summary>
        /// Each call asks Java for a new iterator, and the Reset of the returned enumerator throws
        /// NotSupportedException.
        /// </summary>
        public virtual IEnumerator<E> GetEnumerator() {
            return javaCollection.GetEnumerator();
        }

        public virtual bool isEmpty() {
            return javaCollection.isEmpty();
        }

        public virtual Iterator<E> iterator() {
            return javaCollection.iterator();
        }

        public virtual bool remove(E item) {
            return javaCollection.remove(item);
        }

        public virtual int size() {
            return javaCollection.size();
        }

        public virtual object[] toArray() {
            return javaCollection.toArray();
        }

        public virtual void add(int index, E element) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), index, element);
        }

        public virtual bool addAll(Collection<E> c) {
            return javaCollection.addAll(c);
        }

        public virtual bool addAll(int index, Collection<E> c) {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), index, c);
        }

        public virtual bool containsAll(Collection<E> c) {
            return javaCollection.containsAll(c);
        }

        public virtual int lastIndexOf(java.lang.Object o) {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), o);
        }

        public virtual bool removeAll(Collection<E> c) {
            return javaCollection.removeAll(c);
        }

        public virtual bool retainAll(Collection<E> c) {
            return javaCollection.retainAll(c);
        }

        /// <summary>
        /// Returns the element that was at index before it was replaced, as Java's List.set does.
        /// </summary>
        public virtual E set(int index, E element) {
            return CallMethod<E>(MethodBase.GetCurrentMethod(), index, element);
        }

        public virtual List<E> subList(int fromIndex, int toIndex) {
            // The Java sub-list is a view backed by this list, so changes made through the new
            // wrapper show up here too. fromIndex is inclusive and toIndex is exclusive.
            return new JniList<E>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), fromIndex, toIndex).JavaObject);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
        #endregion
    }
}
