using java.JNI;
using System;

namespace java.JNI
{
    /// <summary>
    /// Executes actions and functions.
    /// </summary>
    class JniAsyncAdapter
    {
        /// <summary>
        /// The constructor requires this reference to be non-null, though none of the members shown
        /// read it.
        /// </summary>
        private readonly JavaNativeInterface javaNativeInterface;

        internal JniAsyncAdapter(JavaNativeInterface javaNativeInterface)
	    {
            this.javaNativeInterface = javaNativeInterface ?? throw new ArgumentNullException("javaNativeInterface");
	    }

        /// <summary>
        /// Executes the action given by its parameter <paramref name="action"/>.
        /// </summary>
        /// <param name="action">Reference to the <seealso cref="Action"/> which is executed.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="action"/> is null.</exception>
        internal void Execute(System.Action action)
        {
            // A null delegate is rejected up front, so the caller gets ArgumentNullException.
            if (action == null)
            {
                throw new System.ArgumentNullException("action");
            }

            this.ExecuteAction(action);
        }

        /// <summary>
        /// Executes the action <paramref name="action"/>.
        /// </summary>
        /// <param name="action">Reference to the <seealso cref="Action"/> which is executed.</param>
        private void ExecuteAction(System.Action action)
        {
            // Runs synchronously on the calling thread. Any exception reaches the caller.
            action();
        }
        /// <summary>
        /// Executes the function given by its parameter <paramref name="func"/>.
        /// </summary>
        /// <typeparam name="T">Specifies the type of <paramref name="func"/>.</typeparam>
        /// <param name="func">Reference to the <seealso cref="Func&lt;T&gt;"/> which is executed.</param>
        /// <returns>The result of the execution of <paramref name="func"/>.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="func"/> is null.</exception>
        internal T Execute<T>(System.Func<T> func)
        {
            if (func == null)
            {
                throw new System.ArgumentNullException("func");
            }

            return this.ExecuteFunction<T>(func);
        }

        /// <summary>
        /// Executes the function <paramref name="func"/>.
        /// </summary>
        /// <typeparam name="T">Specifies the type of <paramref name="func"/>.</typeparam>
        /// <param name="func">Reference to the <seealso cref="Func&lt;T&gt;"/> which is executed.</param>
        /// <returns>The result of the execution of <paramref name="func"/>.</returns>
        private T ExecuteFunction<T>(System.Func<T> func)
        {
            // Runs synchronously, and the result is returned as is.
            return func();
        }
    }
}
