/*
 * Ties the shared View behaviour to the IOracleView contract without adding any state of its own.
 */
namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    #region REFERENCE


    using EvtaRix.NET.Base.Data.Schema;

    #endregion

    #region PUBLIC CLASS

    public class OracleView : View,IOracleView
    {
        #region PUBLIC CONSTRUCTORS

        /// <summary>
        /// Passes both arguments to View unchanged, with no Oracle-specific setup.
        /// </summary>
        public OracleView(IDatabase database, string name)
            : base(database, name)
        {

        }

        #endregion
    }

    #endregion
}
