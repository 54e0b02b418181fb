/*
 * Holds a raw JNI method ID, such as the constructor ID that Throwable passes to NewObject. No
 * global reference is created and alreadyGlobal is not read. Dispose sets a flag and frees
 * nothing, so later getUnsafe calls throw.
 */
using System;

namespace java.JNI
{
    /// <summary>
    /// Represents the handle for method. 
    /// </summary>
    public class JNIMethodIdRef : IDisposable
    {
        private IntPtr _methodId;

        public JNIMethodIdRef(IntPtr methodId, bool alreadyGlobal = false)
        {
            _methodId = methodId;
        }
        internal IntPtr getUnsafe() {
            if (disposedValue) throw new Exception("Class reference already disposed");
            return _methodId; 
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Only flips the flag, whether called from Dispose or from the finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }
        
        ~JNIMethodIdRef()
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
