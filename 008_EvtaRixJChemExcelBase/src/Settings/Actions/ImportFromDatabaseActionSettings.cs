/*
 * Holds settings for importing from a database; currently only a connection time-out, which starts
 * at a default and can be changed freely.
 */
using System.Data.Common;

namespace EvtaRix.JChemExcel.Base.Settings.Actions
{
    public class ImportFromDatabaseActionSettings
    {
        #region Members
        private int _connectionTimeOut;

        #endregion
        #region Constructors

        public ImportFromDatabaseActionSettings()
        {
            // Default applied to every new instance until a caller sets another value.
            _connectionTimeOut = 10;
        }

        #endregion

        #region Properties

        public int ConnectionTimeOut
        {
            get
            {
                return _connectionTimeOut;
            }
            set
            {
                _connectionTimeOut = value;
            }
        }

        #endregion
    }
}
