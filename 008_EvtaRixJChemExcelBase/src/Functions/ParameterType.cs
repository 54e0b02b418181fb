using System;

namespace EvtaRix.JChemExcel.Base.Functions
{
    /// <summary>
    /// Values start at 1, so a default of zero matches no parameter type.
    /// </summary>
    public enum ParameterType
    {
        String = 1,
        Int = 2,
        Decimal = 3,
        DateTime = 4,
        /// <summary>
        /// parameter is Boolean: true or false
        /// </summary>
        Boolean = 5
    }
}
