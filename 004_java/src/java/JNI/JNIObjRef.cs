using System;
using System.Linq;

namespace java.JNI
{
    /// <summary>
    /// Represents handle for an object or more specifically for a global object.  
    /// </summary>
    public class JNIObjRef : IDisposable
    {
        /// <summary>
        /// Owns a global reference, which is deleted on dispose or finalization.
        /// </summary>
        private IntPtr _javaObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="JNIObjRef"/> class.
        /// </summary>
        /// <param name="javaObject">Sets the javaObject of the object. NULL pointers are also allowed by the JNI.</param>
        /// <param name="alreadyGlobal">If the paramater is TRUE, it means that the given reference is already a global reference, 
        /// so the constructor should not convert it to global reference. Otherwise it is handled which is the default behaviour.</param>
        public JNIObjRef(IntPtr javaObject, bool alreadyGlobal = false)
        {
            // With alreadyGlobal, ownership of the given global reference passes to this instance.
            // Otherwise the local reference is promoted to a new global one.
            if (alreadyGlobal)
            {
                _javaObject = javaObject;
                return;
            }
            var jni = JavaNativeInterfaceFactory.GetJavaNativeInterface();
            _javaObject = jni.convertToGlobalRef(javaObject);
        }

        /// <summary>
        /// Shares the handle of the class reference without owning it. Marking the instance
        /// disposed stops it from deleting that handle.
        /// </summary>
        private JNIObjRef(JNIClassRef classRef)
        {
            _javaObject = classRef?.getUnsafe() ?? throw new ArgumentNullException(nameof(classRef)); ;
            disposedValue = true;
            // Keeps the owner alive, so its finalizer cannot delete the shared handle while this is in use.
            _classRef = classRef;
        }

        private readonly JNIClassRef _classRef;

        /// <summary>
        /// Create a ObjRef instance from a ClassRef.
        /// </summary>
        /// <param name="classRef"></param>
        /// <returns></returns>
        public static JNIObjRef fromClassObj(JNIClassRef classRef)
        {
            return new JNIObjRef(classRef);
        }

        /// <summary>
        /// Unlike the other handle types, this getter does not check for disposal.
        /// </summary>
        internal IntPtr getUnsafe() { return _javaObject; }

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // This can run on the finalizer thread, so it relies on the factory's shared
                // environment being usable there.
                JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.DeleteGlobalRef(_javaObject);
                disposedValue = true;
            }
        }

        ~JNIObjRef()
        {
            Dispose(false);
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
