using java.JNI;
using java.lang;
using java.util;
namespace com.evtarix.marvin.service.cleantocore
{

	/// <summary>
	/// Wraps {@link CleanToCoreRequest} Java class.
	/// </summary>
	public class CleanToCoreRequest : java.lang.Object
	{
		/// <summary>
		/// Creates an instance whose underlying Java object is a new <tt>com.evtarix.marvin.service.cleantocore.CleanToCoreRequest</tt>.
		/// </summary>
		public CleanToCoreRequest() : base(System.Reflection.MethodBase.GetCurrentMethod())
		{}

		/// <summary>
		/// Creates an instance whose Java counterpart refers to the same incarnation as <tt>objRef</tt>.
		/// </summary>
		/// <param name="objRef"> Points to another Java object whose parameters will be used to construct the
		///                         underlying Java instance. </param>
		protected internal CleanToCoreRequest(JNIObjRef objRef) : base(objRef)
		{}

		public AlignmentReference getReference()
		{
			return CallMethod<AlignmentReference>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The reference chooses which structure supplies the common core that the others are
		/// aligned to.
		/// </summary>
		public void setReference(AlignmentReference type)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), type);
		}

		public List<String> getStructures()
		{
			return CallMethod<List<String>>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The order of the list matters when the reference is FIRST.
		/// </summary>
		public void setStructures(List<String> structures)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), structures);
		}

		public String getInputFormat()
		{
			return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setInputFormat(String format)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), format);
		}

		public String getOutputFormat()
		{
			return CallMethod<String>(System.Reflection.MethodBase.GetCurrentMethod());
		}

		public void setOutputFormat(String format)
		{
			CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), format);
		}
	}
}
