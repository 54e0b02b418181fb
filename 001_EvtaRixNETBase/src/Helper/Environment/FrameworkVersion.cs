/*
 * Names framework versions in declaration order, with values from 0 upward.
 */
using System;

namespace EvtaRix.NET.Base.Helper.Environment
{
    public enum FrameworkVersion
    {
        Fx10,
        Fx11,
        Fx20,
        Fx30,
        Fx35
    }
}
