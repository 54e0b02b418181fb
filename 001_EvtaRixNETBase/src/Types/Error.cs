/*
 * Carries an optional error message; HasError is true only for a non-null, non-empty message, so
 * an empty string counts as no error.
 */
namespace EvtaRix.NET.Base.Types
{
    public class Error
    {
        public Error()
        {
        }

        public Error(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public bool HasError
        {
            get { return !string.IsNullOrEmpty(ErrorMessage); }
        }

        public string ErrorMessage { get; set; }

    }
}
