/*
 * Adapts a Java Enumeration to IEnumerator<T> so it can be used with foreach. MoveNext checks
 * hasMoreElements, then stores nextElement as Current. Reset is not supported, because an
 * Enumeration offers no way to rewind.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace java.util
{
   public class EnumerationEnumerator<T> : IEnumerator<T>
   {
       private readonly Enumeration<T> javaEnumeration;

       private T current;

       public EnumerationEnumerator(Enumeration<T> javaEnumeration)
       {
            // Rejects a null enumeration at construction rather than failing on the first
            // MoveNext.
            this.javaEnumeration = javaEnumeration ?? throw new ArgumentNullException(nameof(javaEnumeration));
       }

       /// <summary>
       /// Returns the Java element consumed by the last call to MoveNext.
       /// </summary>
       public virtual T Current => current;

       object IEnumerator.Current => Current;

       public virtual void Dispose() { }

       public virtual bool MoveNext()
       {
            if (!javaEnumeration.hasMoreElements()) return false;
            current = javaEnumeration.nextElement();
            return true;
       }

       public virtual void Reset() => throw new NotSupportedException("Operation not supported.");
   }
}
