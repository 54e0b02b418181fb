/*
 * Serves as the abstract base for Java-backed handlers that report errors as int codes, messages,
 * exceptions and stack-trace text. ConnectionHandler derives from it and routes its public
 * constructors through the MethodBase overload.
 */
using java.JNI;
using java.lang;
using System;
using System.Reflection;

namespace evtarix.util
{
    public abstract class ErrorHandler : java.lang.Object
    {
        /// <summary>
        /// The codes are plain ints declared out of numeric order; NO_ERROR is 0 and the others lie
        /// between 1 and 10.
        /// </summary>
        public const int IO_ERROR = 5;
        public const int SQL_ERROR = 10;
        public const int MOL_FORMAT_ERROR = 4;
        public const int NO_ERROR = 0;
        public const int ILLEGAL_ACCESS_ERROR = 9;
        public const int DATABASE_SEARCH_ERROR = 3;
        public const int MAX_SEARCH_FREQUENCY_EXCEEDED_ERROR = 2;
        public const int UNIDENTIFIED_ERROR = 1;
        public const int CLASS_NOT_FOUND_ERROR = 7;
        public const int INSTANTIATION_ERROR = 8;
        protected ErrorHandler()
        {
        }
        protected internal ErrorHandler(JNIObjRef javaObject) : base(javaObject)
        {
        }
        /// <summary>
        /// Subclasses pass their own constructor's MethodBase and its arguments; for example,
        /// ConnectionHandler(con, propertyTableName) forwards both values after its MethodBase.
        /// </summary>
        protected ErrorHandler(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        /// <summary>
        /// Like every member here, this only forwards the call, and any checking happens on the
        /// Java side.
        /// </summary>
        public virtual void checkError()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }
        public virtual void checkException()
        {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }
        public virtual int getError()
        {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }
        public virtual string getErrorMessage()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }
        public virtual Throwable getException()
        {
            return CallMethod<Throwable>(MethodBase.GetCurrentMethod());
        }
        public virtual string getStackTrace()
        {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }
    }
}
