/*
 * Keeps one process-wide registry of format descriptors keyed by ShortName, filled once by the
 * static constructor and read through instance members, so every new MoleculeStringFormats sees
 * the same entries. Lookups by short name use the dictionary key. Lookups by extension scan the
 * values with a case-insensitive invariant comparison and take the first match.
 */
using System;
using System.Collections.Generic;

using EvtaRix.NET.Base.Chemistry.Format;
using EvtaRix.NET.Base.Collections;

using System.Linq;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class MoleculeStringFormats
    {
        /// <summary>
        /// Static and shared: Formats returns this same object, so anything added through it is
        /// seen by every instance.
        /// </summary>
        private readonly static StringKeyedDictionary<IMoleculeStringFormat> moleculeStringFormatsByKey
            = new StringKeyedDictionary<IMoleculeStringFormat>();

        public IDictionary<string, IMoleculeStringFormat> Formats
        {
            get { return moleculeStringFormatsByKey; }
        }

        static MoleculeStringFormats()
        {
            // Must be added in priority order!
            AddFormat(new MRVFormat());
            AddFormat(new InChiFormat());
            AddFormat(new IUPACNameFormat());
            AddFormat(new MolFormat());
            AddFormat(new RXNFormat());
            AddFormat(new RDFFormat());
            AddFormat(new SDFFormat());
            AddFormat(new SDFV3000Format());
            AddFormat(new CSSDFFormat());
            AddFormat(new SMILESFormat());
            AddFormat(new CXSMILESFormat());
            AddFormat(new SMARTSFormat());
            AddFormat(new CXSMARTSFormat());
            AddFormat(new CDXFormat());
            AddFormat(new CDXMLFormat());
            AddFormat(new PDBFormat());
            AddFormat(new SKCFormat());
            AddFormat(new VMNFormat());
            AddFormat(new CMLFormat());
            AddFormat(new GaussianLOGFormat());
            AddFormat(new MOL2Format());
            AddFormat(new SEQFormat());
        }

        /// <summary>
        /// Keys by ShortName, so two formats may share an extension but not a short name;
        /// SDFV3000Format and CSSDFFormat override ShortName to get keys of their own.
        /// </summary>
        private static void AddFormat(IMoleculeStringFormat format)
        {
            moleculeStringFormatsByKey.Add(format.ShortName, format);
        }

        public IMoleculeStringFormat GetByExtension(string extension)
        {
            // First throws InvalidOperationException when no format has the extension, so call
            // IsSupportedExtension first when the extension may be unknown.
            return Formats.Values.First(x => string.Equals(x.Extension, extension, StringComparison.InvariantCultureIgnoreCase));
        }
        
        public IMoleculeStringFormat GetByShortName(string shortName)
        {
            return Formats[shortName];
        }

        public bool IsSupportedExtension(string extension)
        {
            return Formats.Values.Count(x => string.Equals(x.Extension, extension, StringComparison.InvariantCultureIgnoreCase)) > 0;
        }

        public bool IsSupportedFormat(string shortName)
        {
            return Formats.ContainsKey(shortName);
        }
    }
}
