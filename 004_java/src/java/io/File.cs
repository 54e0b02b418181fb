/*
 * Proxies a Java file path object. Public constructors create the Java object from a path string,
 * a parent plus child, or a URI. Every query or change is forwarded through the base class with
 * the method's MethodBase and arguments. The static createTempFile and listRoots have no instance
 * to call on, so they go through JavaNativeInterface.CallStaticMethod. Results typed as File,
 * Path, URI or arrays depend on CallMethod converting the Java reference into that .NET type.
 */
using java.JNI;
using java.net;
using java.nio.file;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace java.io
{
    /// <summary>
    /// Implements Comparable&lt;File&gt; through compareTo, so .NET code can order files by the
    /// result of the Java comparison.
    /// </summary>
    public class File : java.lang.Object, Serializable, java.lang.Comparable<File>
    {
      
        /// <summary>
        /// This parameterless constructor makes no Java call and passes nothing to the base class.
        /// </summary>
        protected internal File()
        {

        }

        protected internal File(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected internal File(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        public File(string pathName) : base(MethodBase.GetCurrentMethod(), pathName)
        {

        }

        /// <summary>
        /// The two two-argument constructors differ only in whether the parent is a File or a
        /// string. The MethodBase passed to the base records which one ran, including its parameter
        /// types.
        /// </summary>
        public File(File parent, string child) : base(MethodBase.GetCurrentMethod(), parent, child)
        {

        }

        public File(string parent, string child) : base(MethodBase.GetCurrentMethod(), parent, child)
        {

        }

        public File(URI uri) : base(MethodBase.GetCurrentMethod(), uri)
        {

        }

        public virtual int compareTo(File pathname)
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod(), pathname);
        }

        public virtual bool canExecute()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool canRead()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool canWrite()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool createNewFile()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// No wrapped object exists for a static call, so this overload passes only the prefix and
        /// suffix. The three-argument overload adds the target directory.
        /// </summary>
        public static File createTempFile(string prefix, string suffix)
        {
            return JavaNativeInterface.CallStaticMethod<File>(MethodBase.GetCurrentMethod(), prefix, suffix);
        }

        public static File createTempFile(string prefix, string suffix, File directory)
        {
            return JavaNativeInterface.CallStaticMethod<File>(MethodBase.GetCurrentMethod(), prefix, suffix, directory);
        }

        public virtual bool delete()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual void deleteOnExit()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Marked not CLS-compliant because equals differs from Object.Equals only by letter case.
        /// The argument goes to the Java call as given.
        /// </summary>
        [CLSCompliant(false)]
        public virtual bool equals(object obj)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), obj);
        }

        public virtual bool exists()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual File getAbsoluteFile()
        {
            return CallMethod<File>(MethodBase.GetCurrentMethod());
        }

        public virtual string getAbsolutePath()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual File getCanonicalFile()
        {
            return CallMethod<File>(MethodBase.GetCurrentMethod());
        }

        public virtual string getCanonicalPath()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual long getFreeSpace()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        public virtual string getName()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual string getParent()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual File getParentFile()
        {
            return CallMethod<File>(MethodBase.GetCurrentMethod());
        }

        public virtual string getPath()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual long getTotalSpace()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        public virtual long getUsableSpace()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns the hash computed on the Java side, the counterpart of equals above.
        /// </summary>
        public override int hashCode()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isAbsolute()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isDirectory()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isFile()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isHidden()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The long comes back exactly as the Java call gives it, with no conversion to DateTime
        /// here.
        /// </summary>
        public virtual long lastModified()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        public virtual long length()
        {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// A string[] result matches a key in TypeMappedArrayConverter, where JStringToString turns
        /// each element reference into text.
        /// </summary>
        public virtual string[] list()
        {
            return CallMethod<string[]>(MethodBase.GetCurrentMethod());
        }

        public virtual string[] list(FilenameFilter filter)
        {
            return CallMethod<string[]>(MethodBase.GetCurrentMethod(), filter);
        }

        public virtual File[] listFiles()
        {
            // File[] has no key in TypeMappedArrayConverter's table, so converting through
            // JavaToDotNetArrayConverter takes its object-array fallback.
            return CallMethod<File[]>(MethodBase.GetCurrentMethod());
        }

        public virtual File[] listFiles(FileFilter filter)
        {
            // The two one-argument overloads take a FileFilter or a FilenameFilter. Their call
            // shape is otherwise identical, so only the reflected parameter type in MethodBase
            // separates them.
            return CallMethod<File[]>(MethodBase.GetCurrentMethod(), filter);
        }

        public virtual File[] listFiles(FilenameFilter filter)
        {
            return CallMethod<File[]>(MethodBase.GetCurrentMethod(), filter);
        }

        /// <summary>
        /// This method is static like createTempFile, and its File[] result follows the same
        /// fallback path as listFiles.
        /// </summary>
        public static File[] listRoots()
        {
            return JavaNativeInterface.CallStaticMethod<File[]>(MethodBase.GetCurrentMethod());
        }

        public virtual bool mkdir()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool mkdirs()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool renameTo(File dest)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), dest);
        }

        public virtual bool setExecutable(bool executable)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), executable);
        }

        /// <summary>
        /// The two-argument setters pass both flags in order. Swapping executable and ownerOnly
        /// would still compile but would change the meaning.
        /// </summary>
        public virtual bool setExecutable(bool executable, bool ownerOnly)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), executable, ownerOnly);
        }

        public virtual bool setLastModified(long time)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), time);
        }

        public virtual bool setReadable(bool readable)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), readable);
        }

        public virtual bool setReadable(bool readable, bool ownerOnly)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), readable, ownerOnly);
        }

        public virtual bool setReadOnly()
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool setWritable(bool writable)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), writable);
        }

        public virtual bool setWritable(bool writable, bool ownerOnly)
        {
            return CallMethod<bool>(MethodBase.GetCurrentMethod(), writable, ownerOnly);
        }

        /// <summary>
        /// Returns a java.nio.file Path proxy, relying on CallMethod to convert the returned
        /// reference into Path.
        /// </summary>
        public virtual Path toPath()
        {
            return CallMethod<Path>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Not CLS-compliant for the same letter-case reason as equals. It overrides a toString
        /// declared higher up.
        /// </summary>
        [CLSCompliant(false)]
        public override string toString()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns a java.net URI proxy, the same type that the URI constructor accepts.
        /// </summary>
        public virtual URI toURI()
        {
            return CallMethod<URI>(MethodBase.GetCurrentMethod());
        }
    }
}
