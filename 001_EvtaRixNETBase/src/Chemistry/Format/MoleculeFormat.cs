using System;

using EvtaRix.NET.Base.Chemistry.Data;

namespace EvtaRix.NET.Base.Chemistry.Format
{
    /// <summary>
    /// Represents a set of molecule formats.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DefaultValue(MoleculeFormat.Unknown)]
    [MoleculeRepresentationConverter("Molecule Formats")]
    public enum MoleculeFormat : int
    {
        /// <summary>
        /// Specifies an unknown format.
        /// </summary>
        [MoleculeFormatDescription(null, "Unknown molecule format", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(false, false, false, StructureTypeForSave.None)]
        Unknown = 0,

        /// <summary>
        /// Specifies the MRV format.
        /// </summary>
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        [MoleculeFormatDescription("mrv", "EvtaRix Marvin Documents", MoleculeDataFormat.String)]
        MRV = 1,

        /// <summary>
        /// Specifies the SMILES format.
        /// </summary>
        [MoleculeFormatBehavior(false, false, false, StructureTypeForSave.Molecule)]
        [MoleculeFormatDescription("smiles", "SMILES Format", MoleculeDataFormat.String)]
        SMILES = 2,

        /// <summary>
        /// Specifies the extended SMILES format.
        /// </summary>
        [MoleculeFormatDescription("cxsmiles", "EvtaRix Extended SMILES", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(false, false, false, StructureTypeForSave.Molecule)]
        CXSMILES = 3,

        /// <summary>
        /// Specifies the SMARTS format.
        /// </summary>
        [MoleculeFormatBehavior(false, false, false, StructureTypeForSave.Molecule)]
        [MoleculeFormatDescription("smiles:s", "SMARTS Format", MoleculeDataFormat.String)]
        SMARTS = 4,

        /// <summary>
        /// Specifies the extended SMARTS format.
        /// </summary>
        [MoleculeFormatDescription("cxsmarts", "EvtaRix Extended SMARTS", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(false, false, false, StructureTypeForSave.Molecule)]
        CXSMARTS = 5,

        /// <summary>
        /// Specifies the MDL molecule format.
        /// </summary>
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.Molecule)]
        [MoleculeFormatDescription("mol", "MDL Molecule", MoleculeDataFormat.String)]
        MOL = 6,

        /// <summary>
        /// Specifies the Tripos Mol2 format.
        /// </summary>
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        [MoleculeFormatDescription("mol2", "Tripos Mol2", MoleculeDataFormat.String)]
        MOL2 = 7,

        /// <summary>
        /// Specifies the IUPAC name format.
        /// </summary>
        [MoleculeFormatDescription("name", "IUPAC Name", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(false, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        IUPACName = 8,

        /// <summary>
        /// Specifies the InChI format.
        /// </summary>
        [MoleculeFormatBehavior(false, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        [MoleculeFormatDescription("inchi", "InChI", MoleculeDataFormat.String)]
        InChI = 9,

        /// <summary>
        /// Specifies the MDL SD file format.
        /// </summary>
        [MoleculeFormatDescription("sdf", "MDL SD File", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(true, true, true, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        SDF = 10,

        /// <summary>
        /// Specifies the MDL SD file format, version 3000.
        /// </summary>
        [MoleculeFormatDescription("sdf:V3", "MDL SD File", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(true, true, true, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        SDFV3000 = 11,

        /// <summary>
        /// Specifies the CDX format.
        /// </summary>
        [MoleculeFormatDescription("cdx", "CDX File Format", MoleculeDataFormat.Binary)]
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        CDX = 12,

        /// <summary>
        /// Specifies the CDXML format.
        /// </summary>
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.None)]
        [MoleculeFormatDescription("cdxml", "CDXML File Format", MoleculeDataFormat.String)]
        CDXML = 13,

        /// <summary>
        /// Specifies the Chemical Markup Language format.
        /// </summary>
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        [MoleculeFormatDescription("cml", "Chemical Markup Language", MoleculeDataFormat.String)]
        CML = 14,

        /// <summary>
        /// Specifies the SKC format.
        /// </summary>
        [MoleculeFormatDescription("skc", MoleculeDataFormat.Binary)]
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        SKC = 15,

        /// <summary>
        /// Specifies the Gaussian output format.
        /// </summary>
        [MoleculeFormatDescription("log", "gout", "Gaussian Output Format", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        GaussianLOG = 16,

        /// <summary>
        /// Specifies the Protein Data Bank format.
        /// </summary>
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        [MoleculeFormatDescription("pdb", "Protein Data Bank", MoleculeDataFormat.String)]
        PDB = 17,

        /// <summary>
        /// Specifies the MDL RD file format.
        /// </summary>
        [MoleculeFormatDescription("rdf", "MDL RD File", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(true, true, true, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        RDF = 18,

        /// <summary>
        /// Specifies the MDL RXN file format.
        /// </summary>
        [MoleculeFormatDescription("rxn", "MDL RXN File", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(true, true, false, StructureTypeForSave.Reaction)]
        RXN = 19,

        /// <summary>
        /// Specifies the peptide sequence format.
        /// </summary>
        [MoleculeFormatDescription("seq", "peptide:1", "Peptide Sequence", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        SEQ = 20,

        /// <summary>
        /// Specifies the VMN format.
        /// </summary>
        [MoleculeFormatDescription("vmn", "VMN File Format", MoleculeDataFormat.Binary)]
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.None)]
        VMN = 21,

        /// <summary>
        /// Specifies the compressed MDL molecule format.
        /// </summary>
        [MoleculeFormatBehavior(true, false, false, StructureTypeForSave.None)]
        [MoleculeFormatDescription("csmol", "Compressed MDL Molecule", MoleculeDataFormat.String)]
        CSMOL = 22,

        /// <summary>
        /// Specifies the compressed MDL SD file format.
        /// </summary>
        [MoleculeFormatDescription("cssdf", "MDL Compressed SD File", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(true, true, true, StructureTypeForSave.Molecule | StructureTypeForSave.Reaction)]
        CSSDF = 23,

        /// <summary>
        /// Specifies the compressed MDL RXN file format.
        /// </summary>
        [MoleculeFormatBehavior(true, true, false, StructureTypeForSave.None)]
        [MoleculeFormatDescription("csrxn", "Compressed MDL RXN File", MoleculeDataFormat.String)]
        CSRXN = 24,

        /// <summary>
        /// Specifies the compressed MDL RD file format.
        /// </summary>
        [MoleculeFormatDescription("csrdf", "Compressed MDL RD File", MoleculeDataFormat.String)]
        [MoleculeFormatBehavior(true, true, true, StructureTypeForSave.None)]
        CSRDF = 25
    }
}
