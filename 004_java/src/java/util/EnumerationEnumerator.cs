using System;
using System.Collections;
using System.Collections.Generic;

namespace java.util
{
   /// <summary>
   /// Adapts a Java Enumeration into a .NET enumerator. It is a single pass and must not be null.
   /// </summary>
   public class EnumerationEnumerator<T> : IEnumerator<T>
   {
       private readonly Enumeration<T> javaEnumeration;

       public EnumerationEnumerator(Enumeration<T> javaEnumeration)
       {
            this.javaEnumeration = javaEnumeration ?? throw new ArgumentNullException(nameof(javaEnumeration));
       }

       /// <summary>
       /// Each read consumes the next Java element, so Current must be read once for each MoveNext.
       /// </summary>
       public virtual T Current => GetCurrent();

       object IEnumerator.Current => Current;

       private T GetCurrent() => javaEnumeration.nextElement();

       public virtual void Dispose() { }

       public virtual bool MoveNext() => javaEnumeration.hasMoreElements();

       public virtual void Reset() => throw new NotSupportedException("Operation not supported.");
   }
}
