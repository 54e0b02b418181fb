using EvtaRix.NET.Base.JNI;
using java.JNI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace java.util {

    /// <summary>
    /// The attribute makes this class the proxy used for Java objects that implement
    /// java.util.Collection.
    /// </summary>
    [CustomJniImplementation(InterfaceName = "java.util.Collection")]
    public class JniCollection<T> : java.lang.Object, Collection<T> {

        #region Constructors
        /// <summary>
        /// Creates no Java object of its own; a subclass or a later assignment has to supply one.
        /// </summary>
        public JniCollection() : base() { }

        /// <summary>
        /// Wraps an existing Java collection and marks it as the Collection interface, so calls are
        /// resolved against that interface.
        /// </summary>
        protected internal JniCollection(JNIObjRef javaObject) : base(typeof(Collection<T>), javaObject) { }
        protected internal JniCollection(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        #endregion


        /// <summary>
        /// Method lookups resolve against the Collection interface rather than against this
        /// concrete wrapper class.
        /// </summary>
        protected override Type GetBaseType() {
            return typeof(Collection<T>);
        }


        #region Collection<T> implemented methods
        /// <summary>
        /// Returns true if this collection contains no elements.
        /// </summary>
        /// <returns>true if this collection contains no elements</returns>
        public virtual bool isEmpty() {
            // The Java method is found from this method's name and signature, so the name must
            // stay the same as the Java name.
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns an iterator over the elements in this collection.
        /// </summary>
        /// <returns>an Iterator over the elements in this collection</returns>
        public virtual Iterator<T> iterator() {
            // Java returns a raw object reference, which is wrapped again so that hasNext and next
            // calls reach Java.
            return new JniIterator<T>(CallMethod<java.lang.Object>(MethodBase.GetCurrentMethod()).JavaObject);
        }

        /// <summary>
        /// Returns the number of elements in this collection.
        /// </summary>
        /// <returns>the number of elements in this collection</returns>
        public virtual int size() {
            // The Java int is marshalled into a 32-bit .NET int.
            return CallMethod<System.Int32>(MethodBase.GetCurrentMethod());
        }
        #endregion


        #region IEnumerable implemented methods
        public virtual System.Collections.Generic.IEnumerator<T> GetEnumerator() {
            // The result depends on JniIterator also implementing IEnumerator<T>, since the as
            // cast gives null otherwise.
            return iterator() as System.Collections.Generic.IEnumerator<T>;
        }

        /// <summary>
        /// The non-generic form hands back the typed enumerator.
        /// </summary>
        System.Collections.IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
        #endregion


        #region Methods

        /// <summary>
        /// Ensures that this collection contains the specified element (optional operation).
        /// </summary>
        /// <param name="item">element whose presence in this collection is to be ensured</param>
        /// <returns>true if this collection changed as a result of the call, false if already contained the item or this collection is unmodifiable</returns>
        public virtual bool add(T item) {
            // The item is passed on to Java as it is; Java decides whether the collection accepts
            // it.
            return CallMethod<System.Boolean>(MethodBase.GetCurrentMethod(), item);
        }

        /// <summary>
        /// Returns an array containing all of the elements in this collection.
        /// </summary>
        /// <returns>an array containing all of the elements in this collection</returns>
        public virtual object[] toArray() {
            // The returned Java array is marshalled into a .NET object array.
            return CallMethod<object[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns true if this collection contains the specified item.
        /// </summary>
        /// <param name="item">element whose presence in this collection is to be tested</param>
        /// <returns>true if this collection contains the specified item</returns>
        public virtual bool contains(T item) {
            return CallMethod<System.Boolean>(MethodBase.GetCurrentMethod(), item);
        }

        /// <summary>
        /// Removes all of the elements from this collection (optional operation).
        /// </summary>
        public virtual void clear() {
            // This is a void call, so any exception comes from the Java side.
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Removes a signle instance of the specified item from this collection, if it is present (optional operation).
        /// </summary>
        /// <param name="item">element to be removed from this collection, if present</param>
        /// <returns>true if this collection contained the specified element</returns>
        public virtual bool remove(T item) {
            // Java removes only the first matching element it finds.
            return CallMethod<System.Boolean>(MethodBase.GetCurrentMethod(), item);
        }

        /// <summary>
        /// Adds all of the elements in the specified collection to this collection (optional operation).
        /// </summary>
        /// <param name="c">collection containing elements to be added to this collection</param>
        /// <returns>true if this collection changed as a result of the call, false otherwise</returns>
        public virtual bool addAll(Collection<T> c) {
            // The argument must be a wrapper that holds a Java reference so that it can be passed
            // through JNI.
            return CallMethod<System.Boolean>(MethodBase.GetCurrentMethod(), c);
        }

        /// <summary>
        /// Returns true if this collection contains all of the elements in the specified collection.
        /// </summary>
        /// <param name="c">collection to be checked for containment in this collection</param>
        /// <returns>true if this collection contains all of the elements in the specified collection</returns>
        public virtual bool containsAll(Collection<T> c) {
            // Each element of c is checked on the Java side, using Java equals.
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), c);
        }

        /// <summary>
        /// Removes all this collection's elements that are also contained in the specified collection (optional operation).
        /// </summary>
        /// <param name="c">collection containing elements to be removed from this collection</param>
        /// <returns>true if this collection changed as a result of the call, false otherwise</returns>
        public virtual bool removeAll(Collection<T> c) {
            // The change, and the true or false result, both come from Java.
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), c);
        }

        /// <summary>
        /// Retains only the elements in this collection that are contained in the specified collection (optional operation).
        /// </summary>
        /// <param name="c">collection containing elements to be retained in this collection</param>
        /// <returns>true if this collection changed as a result of the call, false otherwise</returns>
        public virtual bool retainAll(Collection<T> c) {
            // Elements that are not in c are removed on the Java side.
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), c);
        }
        #endregion
    }
}
