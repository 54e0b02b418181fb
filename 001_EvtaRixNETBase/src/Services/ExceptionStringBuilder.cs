/*
 * Formats an exception and its chain of inner exceptions as plain text in one StringBuilder. Build
 * appends one block per exception, recursing into InnerException, and Text returns everything
 * appended so far. Calling Build twice repeats the text.
 */
using System;
using System.IO;
using System.Text;

namespace EvtaRix.NET.Base.Services
{
    public class ExceptionStringBuilder
    {
        StringBuilder builder;
        private Exception _exception;

        public ExceptionStringBuilder(Exception exception)
        {
            if (exception == null)
            {
                throw new ArgumentNullException("exception");
            }

            builder = new StringBuilder();
            _exception = exception;
        }

        public void Build()
        {
            Build(_exception);
        }

        /// <summary>
        /// Each block holds Exception and Message lines, a FileName line for FileNotFoundException,
        /// and a StackTrace line. A line break is appended even when a value is null, so every
        /// block keeps its shape. An exception with one inner exception gives two blocks, outer
        /// first.
        /// </summary>
        public void Build(Exception exception)
        {
            builder.AppendFormat("Exception: {0}", exception.GetType().FullName);
            builder.AppendLine();
            builder.AppendFormat("Message: {0}", exception.Message);
            builder.AppendLine();
            if (exception is FileNotFoundException)
            {
                if (((FileNotFoundException)exception).FileName != null)
                {
                    builder.AppendFormat("FileName: {0}", ((FileNotFoundException)exception).FileName);
                }
                builder.AppendLine();
            }

            if (exception.StackTrace != null)
            {
                builder.AppendFormat("StackTrace: {0}", exception.StackTrace);
            }
            builder.AppendLine();

            // Recursion ends at the first exception that has no inner exception.
            if (exception.InnerException != null)
            {
                Build(exception.InnerException);
            }
        }

        public string Text()
        {
            return builder.ToString();
        }
    }
}
