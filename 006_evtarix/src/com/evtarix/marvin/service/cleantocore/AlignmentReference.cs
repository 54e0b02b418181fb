using java.JNI;
using java.lang;
namespace com.evtarix.marvin.service.cleantocore
{
    /// <summary>
    /// Wraps {@link AlignmentReference} Java class.
    /// </summary>
    public class AlignmentReference : Enum
    {
	    /// <summary>
	    /// Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.cleantocore.AlignmentReference</tt>.
	    /// </summary>
	    public AlignmentReference() : base(System.Reflection.MethodBase.GetCurrentMethod())
	    {}

	    /// <summary>
	    /// Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
	    /// </summary>
	    /// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
	    ///                         underlying Java instance. </param>
	    protected internal AlignmentReference(JNIObjRef objRef) : base(objRef)
	    {}

	    /// <summary>
	    /// Returns the Java enum constants through a static call, because enum values are not
	    /// constructed on the .NET side.
	    /// </summary>
	    public static AlignmentReference[] values()
	    {
		    return JavaNativeInterface.CallStaticMethod<AlignmentReference[]>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    /// <summary>
	    /// Each property name must match a Java constant exactly, because the lookup is keyed on
	    /// the calling method.
	    /// </summary>
	    public static AlignmentReference FIRST
	    {
		    get
		    {
			    return Enum.GetEnumValue<AlignmentReference, AlignmentReferenceValues>(System.Reflection.MethodBase.GetCurrentMethod());
		    }
	    }

	    public static AlignmentReference LARGEST
	    {
		    get
		    {
			    return Enum.GetEnumValue<AlignmentReference, AlignmentReferenceValues>(System.Reflection.MethodBase.GetCurrentMethod());
		    }
	    }

	    public static AlignmentReference SMALLEST
	    {
		    get
		    {
			    return Enum.GetEnumValue<AlignmentReference, AlignmentReferenceValues>(System.Reflection.MethodBase.GetCurrentMethod());
		    }
	    }
    }
}
