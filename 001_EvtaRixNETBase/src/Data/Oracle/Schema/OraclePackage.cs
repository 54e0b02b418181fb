/*
 * Holds only the name of an Oracle package.
 */
namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    public class OraclePackage: IOraclePackage
    {
        public string Name { get; set; }
    }
}
