/*
 * Signals a failure to open a database connection, always with the
 * Exceptions.OpenDatabaseConnection resource text.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;

    using EvtaRix.NET.Base.Resources;

    [Serializable]
    public class OpenDatabaseConnectionEldetorException : EvtaRixDotNetException
    {
        public OpenDatabaseConnectionEldetorException() : base(Exceptions.OpenDatabaseConnection)
        {
        }

        /// <summary>
        /// Wraps the underlying failure as the inner exception.
        /// </summary>
        public OpenDatabaseConnectionEldetorException(Exception exception) : base(Exceptions.OpenDatabaseConnection, exception)
        {
        }
    }
}
