/*
 * Generic list wrapper. The base constructor creates or attaches to the Java object, then each
 * constructor builds a JniList over JavaObject, and each list method delegates to that JniList.
 * The base constructor always runs first, so JavaObject is already available when javaList is
 * built from it. .NET enumeration goes through iterator().
 */
using System.Collections;
using System.Collections.Generic;

namespace java.util {
    public class ArrayList<E> : java.lang.Object, List<E>, IEnumerable<E> {
        /// <summary>
        /// Assigned in each of the three constructors and never reassigned, so every delegating
        /// member works on the same list.
        /// </summary>
        private readonly JniList<E> javaList;

        public ArrayList()
           : base(System.Reflection.MethodBase.GetCurrentMethod()) {
            javaList = new JniList<E>(JavaObject);
        }

        /// <summary>
        /// Wraps an existing reference, and also passes typeof(List&lt;E&gt;) to the base
        /// constructor as the interface type alongside this constructor's MethodBase.
        /// </summary>
        protected internal ArrayList(java.JNI.JNIObjRef javaObject)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), typeof(List<E>), javaObject) {
            javaList = new JniList<E>(JavaObject);
        }

        protected internal ArrayList(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
            javaList = new JniList<E>(JavaObject);
        }


        public virtual bool add(E item) => javaList.add(item);

        public virtual void add(int index, E element) => javaList.add(index, element);

        public virtual bool addAll(int index, Collection<E> c) => javaList.addAll(index, c);

        public virtual bool addAll(Collection<E> c) => javaList.addAll(c);

        public virtual void clear() => javaList.clear();

        public virtual bool contains(E item) => javaList.contains(item);

        public virtual bool containsAll(Collection<E> c) => javaList.containsAll(c);

        public virtual E get(int index) => javaList.get(index);

        /// <summary>
        /// Casts the Iterator returned by iterator() to IEnumerator&lt;E&gt;. The explicit
        /// non-generic GetEnumerator below routes here as well.
        /// </summary>
        public virtual IEnumerator<E> GetEnumerator() => (IEnumerator<E>)iterator();

        public virtual bool isEmpty() => javaList.isEmpty();

        public virtual Iterator<E> iterator() => javaList.iterator();

        public virtual int lastIndexOf(java.lang.Object o) => javaList.lastIndexOf(o);

        public virtual bool remove(E item) => javaList.remove(item);

        public virtual bool removeAll(Collection<E> c) => javaList.removeAll(c);

        public virtual bool retainAll(Collection<E> c) => javaList.retainAll(c);

        public virtual E set(int index, E element) => javaList.set(index, element);

        public virtual int size() => javaList.size();

        public virtual List<E> subList(int fromIndex, int toIndex) => javaList.subList(fromIndex, toIndex);

        public virtual object[] toArray() => javaList.toArray();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
