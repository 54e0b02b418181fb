using com.evtarix.marvin.service.calculation.ph;
using java.JNI;

namespace com.evtarix.marvin.service.calculation.solubility
{
	/// <summary>
	/// Wraps {@link SolubilityRequest} Java class.
	/// </summary>
    public class SolubilityRequest : java.lang.Object
    {
	    /// <summary>
	    ///  Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.calculation.solubility.SolubilityRequest</tt>.
	    /// </summary>
	    public SolubilityRequest() : base(System.Reflection.MethodBase.GetCurrentMethod())
	    {}
	    
	    /// <summary>
	    ///  Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
	    /// </summary>
	    /// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
	    ///                         underlying Java instance. </param>
	    protected internal SolubilityRequest(JNIObjRef objRef) : base(objRef)
	    {}

	    /// <summary>
	    /// The pH sequence sets the pH values at which pH-dependent solubilities come back.
	    /// </summary>
	    public void setPhSequence(PhSequence phSequence)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), phSequence);
	    }

	    public PhSequence getPhSequence()
	    {
		    return CallMethod<PhSequence>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    /// <summary>
	    /// The unit is a Java enum object, whereas the result gives its unit back as a plain
	    /// string.
	    /// </summary>
	    public void setUnit(SolubilityUnits solubilityUnits)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), solubilityUnits);
	    }

	    public SolubilityUnits getUnit()
	    {
		    return CallMethod<SolubilityUnits>(System.Reflection.MethodBase.GetCurrentMethod());
	    }

	    /// <summary>
	    /// Precision travels as a Java int.
	    /// </summary>
	    public void setPrecision(int precision)
	    {
		    CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), precision);
	    }

	    public int getPrecision()
	    {
		    return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod());
	    }
    }
}
