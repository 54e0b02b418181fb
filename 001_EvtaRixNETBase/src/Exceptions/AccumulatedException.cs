/*
 * Collects several exceptions so they can be reported as one. Callers add failures to
 * InnerExceptions, check HasException to decide whether anything needs throwing, and Message joins
 * the inner messages.
 */
namespace EvtaRix.NET.Base.Exceptions
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class AccumulatedException : EvtaRixDotNetException
    {
        /// <summary>
        /// Set only in the constructor, so InnerExceptions never returns null and callers add to
        /// this same list.
        /// </summary>
        private List<Exception> innerExceptions;

        public AccumulatedException()
        {
            this.innerExceptions = new List<Exception>();
        }

        public List<Exception> InnerExceptions
        {
            get
            {
                return this.innerExceptions;
            }
        }

        public bool HasException
        {
            get
            {
                return (this.innerExceptions.Count > 0);
            }
        }

        public override string Message
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                // Each inner message ends with a line break; with no inner exceptions the message
                // is an empty string.
                this.innerExceptions.ForEach(x => builder.AppendLine(x.Message));
                return builder.ToString();
            }
        }
    }
}
