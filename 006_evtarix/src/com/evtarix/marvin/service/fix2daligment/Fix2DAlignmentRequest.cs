/*
 * Defines two Java-backed request shapes for 2D alignment: a batch form that holds a list of
 * structures and a single form that holds one. Both also carry an options string and input and
 * output format names. Neither keeps .NET state; each accessor forwards to the Java method it
 * mirrors, passing its own reflection data.
 */
using java.JNI;
using System.Reflection;
using java.lang;
using java.util;

namespace com.evtarix.marvin.service.fix2daligment
{
    /// <summary>
    /// Batch form: the structures go to Java together as one java.util.List, next to a single
    /// options string and one pair of format names.
    /// </summary>
    public class Fix2DAlignmentBatchRequest : java.lang.Object
    {
        public Fix2DAlignmentBatchRequest() : base(MethodBase.GetCurrentMethod()) { }

        protected internal Fix2DAlignmentBatchRequest(JNIObjRef objRef) : base(objRef) { }

        public List<String> getStructures()
        {
            return CallMethod<List<String>>(MethodBase.GetCurrentMethod());
        }

        public void setStructures(List<String> structures)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), structures);
        }

        public String getOpts()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setOpts(String opts)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), opts);
        }

        public String getInputFormat()
        {
            return CallMethod<String>(MethodBase.GetCurrentMethod());
        }

        public void setInputFormat(String inputFormat)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), inputFormat);
        }

        public String getOutputFormat()
        {
            return CallMethod<String>(MethodBase.GetCurrentMethod());
        }

        public void setOutputFormat(String outputFormat)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), outputFormat);
        }
    }

    /// <summary>
    /// Single-structure form with the same options and format accessors as the batch class,
    /// declared here with setters before getters.
    /// </summary>
    public class Fix2DAlignmentRequest : java.lang.Object
    {
        public Fix2DAlignmentRequest() : base(MethodBase.GetCurrentMethod()) { }

        protected internal Fix2DAlignmentRequest(JNIObjRef objRef) : base(objRef) { }

        public void setStructure(String molecule)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), molecule);
        }

        public java.lang.String getStructure()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setOpts(java.lang.String opts)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), opts);
        }

        public java.lang.String getOpts()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setInputFormat(java.lang.String inputFormat)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), inputFormat);
        }

        public java.lang.String getInputFormat()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }

        public void setOutputFormat(java.lang.String outputFormat)
        {
            base.CallVoidMethod(MethodBase.GetCurrentMethod(), outputFormat);
        }

        public java.lang.String getOutputFormat()
        {
            return CallMethod<java.lang.String>(MethodBase.GetCurrentMethod());
        }
    }
}
