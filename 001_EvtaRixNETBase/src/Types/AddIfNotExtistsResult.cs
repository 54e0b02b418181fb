/*
 * Outcome of an add-if-absent operation; Added is worked out from the other two members, not
 * stored.
 */
namespace EvtaRix.NET.Base.Types
{
    public class AddIfNotExtistsResult
    {
        public AddIfNotExtistsResult()
        {
            Error = new Error();
            Existed = false;
        }

        /// <summary>
        /// False when the item existed or Error has a message. A new instance has Existed false and
        /// an empty Error, so it reports true until either is set.
        /// </summary>
        public bool Added
        {
            get
            {
                if (Existed)
                {
                    return false;
                }

                if (Error.HasError)
                {
                    return false;
                }

                return true;
            }
        }

        public bool Existed { get; set; }

        public Error Error { get; set; }
    }
}
