/*
 * Ties the shared Table behaviour to the IOracleTable contract without adding any state of its
 * own.
 */
namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    #region REFERENCE


    using EvtaRix.NET.Base.Data.Schema;

    #endregion

    #region PUBLIC CLASS

    public class OracleTable : Table,IOracleTable
    {
        #region PUBLIC CONSTRUCTORS

        /// <summary>
        /// Passes both arguments to Table unchanged, with no Oracle-specific setup.
        /// </summary>
        public OracleTable(IDatabase database, string name) : base( database, name) 
        {

        }

        #endregion
    }

    #endregion
}
