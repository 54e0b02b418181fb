using System;

namespace java.JNI
{
    /// <summary>
    /// Represents the handle for a class. 
    /// </summary>
    public class JNIClassRef : IDisposable
    {
        /// <summary>
        /// Owns a global class reference, which is deleted on dispose or finalization.
        /// </summary>
        private IntPtr _javaObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="JNIClassRef"/> class.
        /// </summary>
        /// <param name="javaObject">Sets the object.</param>
        /// <param name="alreadyGlobal">If the paramater is TRUE, it means that the given reference is already a global reference, 
        /// so the constructor should not convert it to global reference. Otherwise it is handled which is the default behaviour.</param>
        public JNIClassRef(IntPtr javaObject, bool alreadyGlobal = false)
        {
            // With alreadyGlobal, ownership of the given global reference passes to this instance.
            // Otherwise a new global reference is created.
            if (alreadyGlobal)
            {
                _javaObject = javaObject;
                return;
            }
            var jni = JavaNativeInterfaceFactory.GetJavaNativeInterface();
            _javaObject = jni.convertToGlobalRef(javaObject);
        }
        internal IntPtr getUnsafe() {
            // Use after dispose throws, so a deleted global reference is never handed to JNI.
            if (disposedValue) throw new Exception("Class reference already disposed");
            return _javaObject; 
        }

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {  
                JavaNativeInterfaceFactory.GetJavaNativeInterface().Env.DeleteGlobalRef(_javaObject);
                disposedValue = true;
            }
        }
        
        ~JNIClassRef()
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
