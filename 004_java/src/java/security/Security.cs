/*
 * Static facade over Java's security settings. Every method forwards through
 * JavaNativeInterface.CallStaticMethod, or through CallStaticVoidMethod when it returns nothing.
 * Each uses MethodBase.GetCurrentMethod(), the same call the other wrappers reach through
 * MethodInfo. No instance is needed, and the constructors are protected internal.
 */
using java.util;
using java.JNI;
using System.Reflection;
namespace java.security
{
    public class Security
        : java.lang.Object
    {
        protected internal Security() { }
        protected internal Security(JNIObjRef javaObject) : base(javaObject) { }
        protected internal Security(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        public static int addProvider(Provider provider)
        {
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), provider);
        }

        /// <summary>
        /// The result is first taken as a plain java.lang.Object. Its JavaObject reference is then
        /// wrapped in a JniSet&lt;string&gt;, so callers get a Set&lt;string&gt;.
        /// </summary>
        public static Set<string> getAlgorithms(string serviceName)
        {
            java.lang.Object algorithms = JavaNativeInterface.CallStaticMethod<java.lang.Object>(MethodBase.GetCurrentMethod(), serviceName);
            // A null from Java would throw here before the set is built.
            return new util.JniSet<string>(algorithms.JavaObject);
        }

        public static string getProperty(string key)
        {
            return JavaNativeInterface.CallStaticMethod<string>(MethodBase.GetCurrentMethod(), key);
        }

        public static Provider getProvider(string name)
        {
            return JavaNativeInterface.CallStaticMethod<Provider>(MethodBase.GetCurrentMethod(), name);
        }

        public static Provider[] getProviders()
        {
            return JavaNativeInterface.CallStaticMethod<Provider[]>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Three getProviders overloads take no filter, a Map filter or a string filter. The filter
        /// is passed on as given, and an array of Provider wrappers comes back.
        /// </summary>
        public static Provider[] getProviders(Map<string, string> filter)
        {
            return JavaNativeInterface.CallStaticMethod<Provider[]>(MethodBase.GetCurrentMethod(), filter);
        }

        public static Provider[] getProviders(string filter)
        {
            return JavaNativeInterface.CallStaticMethod<Provider[]>(MethodBase.GetCurrentMethod(), filter);
        }

        /// <summary>
        /// Passes the provider and position in that order and returns the int from the call.
        /// </summary>
        public static int insertProviderAt(Provider provider, int position)
        {
            return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), provider, position);
        }

        public static void removeProvider(string name)
        {
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), name);
        }

        public static void setProperty(string key, string datum)
        {
            JavaNativeInterface.CallStaticVoidMethod(MethodBase.GetCurrentMethod(), key, datum);
        }
    }
}
