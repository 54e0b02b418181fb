/*
 * Licence state as byte flags. NotLicensed is 0, so test it with equality, because HasFlag with 0
 * is true for any value; Expired and Licensed together make 3.
 */
using System;

namespace EvtaRix.NET.Base.Licensing
{	
    [Flags]
    public enum LicenseStatus : byte
    {
        NotLicensed = 0,
        Expired = 1,
        Licensed = 2
    }
    
}
