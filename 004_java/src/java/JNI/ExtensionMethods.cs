namespace java.JNI
{
    /// <summary>
    /// Contains various extension methods
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Generates an exception if the value is null.
        /// </summary>
        public static void CheckIntPtr(this System.IntPtr pointer)
        {
            // Any zero handle is treated as invalid and raises JNIPointerException.
            if (pointer == System.IntPtr.Zero)
            {
                throw new JNIPointerException();
            }
        }

        /// <summary>
        /// Generates an exception if the value is null.
        /// </summary>
        /// <param name="pointerName">The name of the pointer.</param>
        public static void CheckIntPtr(this System.IntPtr pointer, string pointerName)
        {
            if (pointer == System.IntPtr.Zero)
            {
                throw new JNIPointerException(pointerName);
            }
        }

        /// <summary>
        /// Generates an exception if the value is null.
        /// </summary>
        /// <returns>Returns the assigned value.</returns>
        public static System.IntPtr CheckInvalidIntPtr(this System.IntPtr pointer)
        {
            // Returns the pointer unchanged when it is non-zero, so the check can be used inline
            // in an expression.
            if (pointer == System.IntPtr.Zero)
            {
                throw new JNIPointerException();
            }

            return pointer;
        }

        /// <summary>
        /// Generates an exception if the value is null.
        /// </summary>
        /// <param name="pointerName">The name of the pointer.</param>
        /// <returns>Returns the assigned value.</returns>
        public static System.IntPtr CheckInvalidIntPtr(this System.IntPtr pointer, string pointerName)
        {
            if (pointer == System.IntPtr.Zero)
            {
                throw new JNIPointerException(pointerName);
            }

            return pointer;
        }

    }
}
