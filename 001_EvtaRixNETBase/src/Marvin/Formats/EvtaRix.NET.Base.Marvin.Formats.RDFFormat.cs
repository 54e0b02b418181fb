/*
 * Describes the MDL RD file format: text with coordinates, saveable for molecules and reactions.
 * It reports support for several structures and their properties, and both its extension and its
 * key are rdf.
 */
using EvtaRix.NET.Base.Chemistry.Format;

namespace EvtaRix.NET.Base.Marvin.Formats
{
    public class RDFFormat : IMoleculeStringFormat
    {
        #region IMoleculeStringFormat Members

        public string Extension
        {
            get { return ShortName; }
        }

        public string ShortName
        {
            get { return "rdf"; }
        }

        public string LongName
        {
            get { return "RDF"; }
        }

        public string Description
        {
            get { return "MDL RD File"; }
        }

        public bool IsBinary
        {
            get { return false; }
        }

        public bool HasCoordinates
        {
            get { return true; }
        }

        public IMoleculeStringFormat InnerMoleculeStringFormat
        {
            get { return this; }
        }

        /// <summary>
        /// With SupportsProperties also true, this matches MRVFormat's capabilities; RXNFormat
        /// reports multi-structure support without properties.
        /// </summary>
        public bool SupportsMultipleStructures
        {
            get { return true; }
        }

        public bool SupportsProperties
        {
            get { return true; }
        }

        public StructureTypeForSave SupportsSave
        {
            get { return StructureTypeForSave.Molecule | StructureTypeForSave.Reaction; }
        }

        #endregion
    }
}
