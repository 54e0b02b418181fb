/*
 * Function result kinds numbered from 1, so the default value 0 matches no member.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Functions
{
    public enum ReturnType
    {
        ExactValue = 1,
        BetweenValue = 2,
        Boolean = 3,
        None = 4
    }
}
