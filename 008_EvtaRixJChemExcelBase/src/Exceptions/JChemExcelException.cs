/*
 * Provides the add-in's exception type. Each constructor builds its final message before calling
 * the base class, either from a resource default or by formatting a caller template.
 */
using System;
using EvtaRix.NET.Base.Exceptions;
using ExceptionResources = EvtaRix.JChemExcel.Base.Resources.Exceptions;

namespace EvtaRix.JChemExcel.Base.Exceptions
{
    [Serializable]
    public class JChemExcelException : EvtaRixDotNetException
    {
        #region Constructors

        /// <summary>
        /// With no arguments, the message is the JChemExcelException resource text.
        /// </summary>
        public JChemExcelException()
            : base(ExceptionResources.JChemExcelException) { }

        public JChemExcelException(Exception exception)
            : base(ExceptionResources.JChemExcelException, exception) { }

        public JChemExcelException(string message)
            : base(message) { }

        /// <summary>
        /// Formatting happens here, so a template "Row {0}" with argument 5 reaches the base as
        /// "Row 5".
        /// </summary>
        public JChemExcelException(string message, params object[] messageArguments)
            : base(string.Format(message, messageArguments)) { }

        public JChemExcelException(string message, Exception exception, params object[] messageArguments)
            : base(string.Format(message, messageArguments), exception) { }

        #endregion
    }
}
