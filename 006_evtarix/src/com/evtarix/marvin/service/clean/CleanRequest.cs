using java.JNI;
using java.lang;

namespace com.evtarix.marvin.service.clean
{
    /// <summary>
    /// Wraps {@link CleanRequest} Java class.
    /// </summary>
    public class CleanRequest : java.lang.Object
    {
	    /// <summary>
	    /// Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.clean.CleanRequest</tt>.
	    /// </summary>
	    public CleanRequest() : base(System.Reflection.MethodBase.GetCurrentMethod())
	    {}
	    
	    /// <summary>
	    ///  Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
	    /// </summary>
	    /// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
	    ///                         underlying Java instance. </param>
	    protected internal CleanRequest(JNIObjRef objRef) : base(objRef)
	    {
	    }

	    /// <summary>
	    /// The dimension travels as a Java int and chooses the kind of cleaning performed on the
	    /// single structure.
	    /// </summary>
	    public int getDim()
	    {
		    return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    public void setDim(int i)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), i);
	    }

	    public java.lang.String getStructure()
	    {
		    return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    /// <summary>
	    /// The structure text is read in the format given by setInputFormat, so both should be set
	    /// before the request is sent.
	    /// </summary>
	    public void setStructure(String molecule)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), molecule);
	    }

	    public java.lang.String getOpts()
	    {
		    return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    public void setOpts(String opts)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), opts);
	    }

	    public java.lang.String getInputFormat()
	    {
		    return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    public void setInputFormat(String inputFormat)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), inputFormat);
	    }

	    public java.lang.String getOutputFormat()
	    {
		    return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    public void setOutputFormat(String outputFormat)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), outputFormat);
	    }

	    public int[] getFixed()
	    {
		    return CallMethod<int[]>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    /// <summary>
	    /// The @ prefix is needed because fixed is a C# keyword; the Java method receives an int
	    /// array.
	    /// </summary>
	    public void setFixed(int[] @fixed)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), @fixed);
	    }

	    public java.lang.String[] getFixedUids()
	    {
		    return CallMethod<String[]>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    /// <summary>
	    /// The cast to object keeps the array as one argument; without it the params array would
	    /// spread each string out as a separate argument.
	    /// </summary>
	    public void setFixedUids(String[] fixedUids)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), (object) fixedUids);
	    }
    }
}
