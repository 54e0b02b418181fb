/*
 * Holds a raw JNI field ID. No global reference is taken and the alreadyGlobal argument is not
 * used. Dispose only marks the instance disposed without releasing anything, after which getUnsafe
 * throws.
 */
using System;

namespace java.JNI
{
    /// <summary>
    /// Represents handle for field. 
    /// </summary>
    public class JNIFieldIdRef : IDisposable
    {
        private IntPtr _fieldId;

        public JNIFieldIdRef(IntPtr fieldId, bool alreadyGlobal = false)
        {
            _fieldId = fieldId;
        }
        internal IntPtr getUnsafe() {
            // A disposed wrapper refuses to hand out the ID; the message text is shared with the
            // other handle types.
            if (disposedValue) throw new Exception("Class reference already disposed");
            return _fieldId; 
        }

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }
        
        ~JNIFieldIdRef()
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
