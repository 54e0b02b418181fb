/*
 * Wraps a value together with an Error; Success stays true while the error message is null or
 * empty.
 */
namespace EvtaRix.NET.Base.Types
{
    public class ResultValue<T>
    {
        private Error _error;

        public ResultValue()
        {
            _error = new Error();
        }

        public ResultValue(T value) : this()
        {
            this.Value = value;
        }

        /// <summary>
        /// Value stays default(T) here. Because Error is mutable, setting its message later turns
        /// Success false.
        /// </summary>
        public ResultValue(string errorMessage) : this()
        {
            Error.ErrorMessage = errorMessage;
        }

        public bool Success { get { return !Error.HasError; } }

        public Error Error { get { return _error; } }

        public T Value { get; set; }
    }
}
