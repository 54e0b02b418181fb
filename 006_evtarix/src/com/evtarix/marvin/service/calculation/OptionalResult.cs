/*
 * Java-backed holder for one calculation outcome, typed by T, with getters for a result and for an
 * error descriptor; AggregatedCalculationsResult keeps one per calculation. New instances come
 * from the static factories, since the only constructor wraps an existing Java reference.
 */
using java.JNI;
using java.lang;
namespace com.evtarix.marvin.service.calculation
{
    public class OptionalResult<T> : java.lang.Object
    {
        /// <summary>
        /// Static factory call on the Java class; the returned reference is wrapped as
        /// OptionalResult&lt;T&gt;.
        /// </summary>
        public static OptionalResult<T> of(T result)
        {
            return JavaNativeInterface.CallStaticMethod<OptionalResult<T>>(System.Reflection.MethodBase.GetCurrentMethod(), result);
        }

        public static OptionalResult<T> ofError(Throwable exception)
        {
            return JavaNativeInterface.CallStaticMethod<OptionalResult<T>>(System.Reflection.MethodBase.GetCurrentMethod(), exception);
        }

        protected internal OptionalResult(JNIObjRef objRef) : base(objRef)
        {}

        public T getResult()
        {
            return CallMethod<T>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public ErrorDescriptor getError()
        {
            return CallMethod<ErrorDescriptor>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Java-backed error record constructed from a Throwable, with its type and message read
        /// back as strings.
        /// </summary>
        public class ErrorDescriptor : java.lang.Object
        {
            public ErrorDescriptor(Throwable exception) : base(System.Reflection.MethodBase.GetCurrentMethod(), exception)
            {}

            protected internal ErrorDescriptor(JNIObjRef objRef) : base(objRef)
            {}

            public String getType()
            {
                return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
            }

            public String getMessage()
            {
                return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
            }
        }
    }
}
