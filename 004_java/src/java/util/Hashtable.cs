/*
 * Hashtable wrapper over the Dictionary wrapper base. Each constructor only forwards its arguments
 * to a Dictionary constructor, with the base overload chosen by the argument shape. size is the
 * single method added here, and it is forwarded through CallMethod. K and V must derive from
 * java.lang.Object.
 */
namespace java.util
{
   public class Hashtable<K, V> : Dictionary<K, V>
      where K : java.lang.Object
      where V : java.lang.Object
   {
        public Hashtable()
           : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        /// <summary>
        /// The public overloads pass their own MethodBase followed by the capacity, the load factor
        /// or the source map, in declared order.
        /// </summary>
        public Hashtable(int initialCapacity)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), initialCapacity)
        {
        }

        public Hashtable(int initialCapacity, float loadFactor)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), initialCapacity, loadFactor)
        {
        }

        public Hashtable(Map<K, V> t)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), t)
        {
        }

        protected Hashtable(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param)
        {
        }

        /// <summary>
        /// Wrapping a reference still passes this constructor's MethodBase alongside it, which
        /// selects the base overload that takes both.
        /// </summary>
        protected internal Hashtable(java.JNI.JNIObjRef javaObject)
           : base(System.Reflection.MethodBase.GetCurrentMethod(), javaObject)
        {
        }


        protected Hashtable(System.Reflection.MethodBase methodBase, java.JNI.JNIObjRef javaObject)
           : base(methodBase, javaObject)
        {
        }

        protected Hashtable(System.Reflection.MethodBase methodBase, System.Type interfaceType, java.JNI.JNIObjRef javaObject)
           : base(methodBase, interfaceType, javaObject)
        {
        }

        protected Hashtable(System.Type dotnetType, java.JNI.JNIObjRef javaObject)
           : base(dotnetType, javaObject)
        {
        }

        protected Hashtable(System.Type dotnetType, string signature, params object[] param)
           : base(dotnetType, signature, param)
        {
        }

        protected Hashtable(string javaClassName, java.JNI.JNIObjRef javaObject)
           : base(javaClassName, javaObject)
        {
        }

        protected Hashtable(string javaClassName, string signature, params object[] param)
           : base(javaClassName, signature, param)
        {
        }

        /// <summary>
        /// The entry count comes from CallMethod, called with this method's MethodBase and no
        /// arguments.
        /// </summary>
        public virtual int size() => CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
    }
}
