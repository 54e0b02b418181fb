/*
 * Runs a SimpleMethodDelegate in the background through delegate BeginInvoke and returns at once.
 * CallBackMethod is invoked when the call finishes.
 */
namespace EvtaRix.NET.Base.ExtensionMethods
{
    using System;

    public static class AsyncExtensions
    {
        public static void ExecuteAsync(this SimpleMethodDelegate action)
        {
            action.BeginInvoke(CallBackMethod, null);
        }

        /// <summary>
        /// Does nothing unless the async state holds a SimpleMethodDelegate. When it does,
        /// EndInvoke completes the call and rethrows any exception it raised.
        /// </summary>
        public static void CallBackMethod(IAsyncResult aRes)
        {
            if (aRes == null || aRes.AsyncState == null)
                return;

            var del = aRes.AsyncState as SimpleMethodDelegate;
            if (del == null)
                return;

            del.EndInvoke(aRes);
        }
    }
}
