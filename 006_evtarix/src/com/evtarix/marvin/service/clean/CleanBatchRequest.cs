using java.JNI;
using java.lang;
using java.util;
namespace com.evtarix.marvin.service.clean
{
    /// <summary>
    /// Wraps {@link CleanBatchRequest} Java class.
    /// </summary>
    public class CleanBatchRequest : java.lang.Object
    {
        /// <summary>
        /// Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.clean.CleanBatchRequest</tt>.
        /// </summary>
        public CleanBatchRequest() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{
        }

        /// <summary>
        /// Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
        /// </summary>
        /// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
        ///                         underlying Java instance. </param>
        protected internal CleanBatchRequest(JNIObjRef objRef) : base(objRef)
		{
        }

        /// <summary>
        /// Each accessor passes its own MethodBase to the base class, so the wrapper method's name
        /// and parameter types must stay matched to the Java method they stand for.
        /// </summary>
        public List<CleanBatchEntry> getEntries()
        {
            return CallMethod<List<CleanBatchEntry>>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The list is handed to Java as is; each entry supplies one structure of the batch.
        /// </summary>
        public void setEntries(List<CleanBatchEntry> entries)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), entries);
        }

        public int getDim()
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The dimension travels as a Java int, and every entry of the batch is cleaned with the
        /// same value.
        /// </summary>
        public void setDim(int i)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), i);
        }

        public String getOpts()
        {
            return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The option string is passed through unparsed, so its syntax is defined on the Java side.
        /// </summary>
        public void setOpts(String opts)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), opts);
        }

        public String getInputFormat()
        {
            return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The format names are passed as plain strings, so input and output formats can differ
        /// within one request.
        /// </summary>
        public void setInputFormat(String inputFormat)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), inputFormat);
        }

        public String getOutputFormat()
        {
            return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public void setOutputFormat(String outputFormat)
        {
	        CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), outputFormat);
        }
    }
}
