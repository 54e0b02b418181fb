/*
 * Generic set wrapper that creates or attaches to a Java object through the base constructor. It
 * then delegates every Set operation, including .NET enumeration, to a JniSet built over that
 * object. Both contains and remove have two overloads, one typed T and one taking
 * java.lang.Object, and each forwards to the matching JniSet call.
 */
using System.Collections;
using System.Collections.Generic;

namespace java.util
{
   public class HashSet<T> : java.lang.Object, Set<T>
   {
        /// <summary>
        /// Built in each constructor after the base constructor has run. The default and MethodBase
        /// constructors pass JavaObject, while the reference constructor passes its javaObject
        /// argument.
        /// </summary>
        private readonly JniSet<T> javaSet;

        public HashSet()
           : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
            javaSet = new JniSet<T>(JavaObject);
        }

        protected internal HashSet(java.JNI.JNIObjRef javaObject)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), typeof(Set<T>), javaObject)
        {
            javaSet = new JniSet<T>(javaObject);
        }

        protected internal HashSet(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param)
        {
            javaSet = new JniSet<T>(JavaObject);
        }


        public virtual bool add(T item) => javaSet.add(item);

        public virtual bool addAll(Collection<T> c) => javaSet.addAll(c);

        public virtual void clear() => javaSet.clear();

        public virtual bool contains(T item) => javaSet.contains(item);

        public virtual bool contains(java.lang.Object o) => javaSet.contains(o);

        public virtual bool containsAll(Collection<T> c) => javaSet.containsAll(c);

        /// <summary>
        /// Enumeration comes straight from JniSet.GetEnumerator rather than from a cast over
        /// iterator().
        /// </summary>
        public virtual IEnumerator<T> GetEnumerator() => javaSet.GetEnumerator();

        public virtual bool isEmpty() => javaSet.isEmpty();

        public virtual Iterator<T> iterator() => javaSet.iterator();

        public virtual bool remove(T item) => javaSet.remove(item);

        public virtual bool remove(java.lang.Object o) => javaSet.remove(o);

        public virtual bool removeAll(Collection<T> c) => javaSet.removeAll(c);

        public virtual bool retainAll(Collection<T> c) => javaSet.retainAll(c);

        public virtual int size() => javaSet.size();

        public virtual object[] toArray() => javaSet.toArray();


        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
