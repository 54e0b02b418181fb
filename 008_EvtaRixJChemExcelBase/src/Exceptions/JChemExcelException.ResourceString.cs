/*
 * Defines an exception type in which each constructor hands its message, or a resource-derived
 * text, to the base class and then calls _Construct with that text and an empty argument array.
 * String and resource overloads run in parallel. The resource overloads resolve their text through
 * GetString(). Only the overload taking both an inner exception and a ResourceString formats that
 * text with its args before passing it on.
 */
using System;
using System.Text;
using EvtaRix.NET.Base.Exceptions;
using EvtaRix.NET.Base;
using EvtaRix.NET.Base.Resources;
using EvtaRix.JChemExcel.Base.Resources;

namespace EvtaRix.JChemExcel.Base.Exceptions
{
    [Serializable]
	public class JChemExcelException : EvtaRixDotNetException
	{
		public JChemExcelException()
		{
			_Construct(null, new object[] {});
		}

		public JChemExcelException(string message)
			: base(message)
		{
			_Construct(message, new object[] {});
		}

		public JChemExcelException(string message, Exception inner)
			: base(message, inner)
		{
			_Construct(message, new object[] {});
		}

		public JChemExcelException(ResourceString resourceString, params object[] args)
			: base(resourceString, args)
		{
			// The resource text reaches _Construct unformatted, while args go only to the base
			// constructor.
			_Construct(resourceString.GetString(), new object[] { });
		}

		/// <summary>
		/// Initializes a new instance of the JChemExcelException class
		/// with resourceKey and formats the message based on args object.
		/// </summary>
		/// <param name="message">The message what caused the exception.</param>
		public JChemExcelException(ResourceString message, Exception inner, params object[] args)
			: base(message, inner, args)
		{
			// String.Format throws FormatException if the resource text refers to a placeholder
			// index beyond the supplied args.
			_Construct(String.Format(message.GetString(), args), new object[] {});
		}

		public JChemExcelException(string message, params string[] args)
			: base(message, args)
		{
			_Construct(message, new object[] {});
		}

		public JChemExcelException(string message, Exception inner, params string[] args)
			: base(message, inner, args)
		{
			_Construct(message, new object[] {});
		}

		/// <summary>
		/// Both the base message and the _Construct text come from the "UnknownException" entry
		/// looked up through the shared JChemExcelResources resource manager.
		/// </summary>
		public JChemExcelException(int type, Exception inner)
			: base(JChemExcelResources.Instance.ResourceManager.GetString("UnknownException"))
		{
			_Construct(JChemExcelResources.Instance.ResourceManager.GetString("UnknownException"), new object[] {});
		}
	}
}
