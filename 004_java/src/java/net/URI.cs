/*
 * Wraps a Java URI object for .NET callers. Every constructor and method passes its own reflection
 * metadata, from MethodInfo.GetCurrentMethod(), and its arguments to a base-class helper, then
 * returns what that helper yields, typed by the generic argument. Instance members go through
 * CallMethod on the wrapped object. The static create goes through
 * JavaNativeInterface.CallStaticMethod because no instance exists yet. The class declares no
 * fields, so the getters carry no call order among themselves.
 */
using System;
using System.Reflection;
using java.io;
using java.lang;
using java.net;
using java.JNI;

namespace java.net
{
    public class URI
        : java.lang.Object,
        Serializable,
        Comparable<URI>
    {
        /// <summary>
        /// Chains to the parameterless base constructor and passes no reflection metadata or
        /// arguments, unlike the public constructors.
        /// </summary>
        protected URI()
        {
        }
        
        protected internal URI(JNIObjRef javaObject) : base(javaObject) {/* needed by the JNIObjWrapper factory! */ }
        /// <summary>
        /// Lets derived wrappers name the constructor to run by passing their own MethodBase and
        /// argument list, the same form the public constructors below use.
        /// </summary>
        protected internal URI(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        /// <summary>
        /// The MethodBase of this overload is passed along with the string, so changing this
        /// signature changes what the base constructor receives.
        /// </summary>
        public URI(string str)
            : base(MethodInfo.GetCurrentMethod(), str)
        {
        }

        /// <summary>
        /// The three, four and five string overloads differ only in arity, so the argument count
        /// binds each call site to one of them at compile time, even when nulls are passed.
        /// </summary>
        public URI(string scheme, string ssp, string fragment)
            : base(MethodInfo.GetCurrentMethod(), scheme, ssp, fragment)
        {
        }

        /// <summary>
        /// The only constructor that takes the port as an int; it is boxed into the params array
        /// with the six strings, in the order given.
        /// </summary>
        public URI(string scheme, string userInfo, string host, int port, string path, string query, string fragment)
            : base(MethodInfo.GetCurrentMethod(), scheme, userInfo, host, port, path, query, fragment)
        {
        }

        public URI(string scheme, string host, string path, string fragment)
            : base(MethodInfo.GetCurrentMethod(), scheme, host, path, fragment)
        {
        }

        public URI(string scheme, string authority, string path, string query, string fragment)
            : base(MethodInfo.GetCurrentMethod(), scheme, authority, path, query, fragment)
        {
        }

        /// <summary>
        /// Passes the other wrapper as the sole argument and returns the int that
        /// CallMethod&lt;int&gt; yields.
        /// </summary>
        public virtual int compareTo(URI that)
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod(), that);
        }

        /// <summary>
        /// Static factory: CallStaticMethod is used because there is no wrapped instance to call
        /// on, and its result comes back already typed as URI.
        /// </summary>
        public static URI create(string str)
        {
            return JavaNativeInterface.CallStaticMethod<URI>(MethodInfo.GetCurrentMethod(), str);
        }

        [CLSCompliant(false)]
        public virtual new bool equals(object ob)
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod(), ob);
        }

        public virtual string getAuthority()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getFragment()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getHost()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getPath()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Returned through CallMethod&lt;int&gt;, unlike the string getters around it.
        /// </summary>
        public virtual int getPort()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getQuery()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// The getRaw getters mirror the decoded getters above one for one. Both sets take the same
        /// forwarding path, and this class does no encoding or decoding itself.
        /// </summary>
        public virtual string getRawAuthority()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getRawFragment()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getRawPath()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getRawQuery()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getRawSchemeSpecificPart()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getRawUserInfo()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getScheme()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getSchemeSpecificPart()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public virtual string getUserInfo()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        public override int hashCode()
        {
            return CallMethod<int>(MethodInfo.GetCurrentMethod());
        }

        public virtual bool isAbsolute()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public virtual bool isOpaque()
        {
            return CallMethod<bool>(MethodInfo.GetCurrentMethod());
        }

        public virtual URI normalize()
        {
            return CallMethod<URI>(MethodInfo.GetCurrentMethod());
        }

        public virtual URI parseServerAuthority()
        {
            return CallMethod<URI>(MethodInfo.GetCurrentMethod());
        }

        public virtual URI relativize(URI uri)
        {
            return CallMethod<URI>(MethodInfo.GetCurrentMethod(), uri);
        }

        /// <summary>
        /// Two resolve overloads take a string or a URI; the caller's static argument type picks
        /// which MethodBase is passed.
        /// </summary>
        public virtual URI resolve(string str)
        {
            return CallMethod<URI>(MethodInfo.GetCurrentMethod(), str);
        }

        public virtual URI resolve(URI uri)
        {
            return CallMethod<URI>(MethodInfo.GetCurrentMethod(), uri);
        }

        public virtual string toASCIIString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        [CLSCompliant(false)]
        public override string toString()
        {
            return CallMethod<string>(MethodInfo.GetCurrentMethod());
        }

        /// <summary>
        /// Returns the URL wrapper declared in this namespace; the conversion happens behind
        /// CallMethod, not in this class.
        /// </summary>
        public virtual URL toURL()
        {
            return CallMethod<URL>(MethodInfo.GetCurrentMethod());
        }
    }
}
