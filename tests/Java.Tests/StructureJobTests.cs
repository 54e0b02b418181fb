using evtarix.calculations;
using evtarix.formats;
using evtarix.license;
using evtarix.marvin.calculations;
using evtarix.struc;
using Xunit;

namespace Java.Tests
{
    /// <summary>
    /// The 005 jobs of import, export, the structure model, elemental analysis and the licence,
    /// through the proxies and the JVM with the toolkit's stand-in.
    /// </summary>
    public class StructureJobTests
    {
        [Fact]
        public void ImportsAndExportsSmilesAndMolfile()
        {
            Molecule mol = MolImporter.importMol("CC(=O)Nc1ccc(O)cc1");
            string molfile = MolExporter.exportToFormat(mol, "mol");
            Molecule fromMolfile = MolImporter.importMol(molfile);

            Assert.Contains("M  END", molfile);
            Assert.Equal(11, fromMolfile.getAtomCount());
            Assert.Equal(MolExporter.exportToFormat(mol, "smiles"), MolExporter.exportToFormat(fromMolfile, "smiles"));
            Assert.Throws<MolFormatException>(() => MolImporter.importMol("C1CC(("));
            Assert.Throws<MolFormatException>(() => MolImporter.importMol(" "));
        }

        [Fact]
        public void ReadsAtomsBondsAndFragments()
        {
            Molecule mol = MolImporter.importMol("[O-]C(=O)c1ccccc1.[Na+]");

            Assert.Equal(10, mol.getAtomCount());
            Assert.Equal(9, mol.getBondCount());
            Assert.Equal("O", mol.getAtom(0).getSymbol());
            Assert.Equal(-1, mol.getAtom(0).getCharge());
            Assert.Equal(2, mol.getBond(1).getType());
            Assert.Equal(MolBond.AROMATIC, mol.getBond(3).getType());
            Molecule[] frags = mol.findFrags(MoleculeGraph.FRAG_BASIC);
            Assert.Equal(new[] { 9, 1 }, System.Array.ConvertAll(frags, f => f.getAtomCount()));
        }

        [Fact]
        public void AnalysesFormulaAndRefusesPlugins()
        {
            Molecule mol = MolImporter.importMol("CC(=O)Nc1ccc(O)cc1C1CCCCC1");
            var analyser = new ElementalAnalyser();
            analyser.setMolecule(mol);
            var tpsa = new TPSAPlugin();
            tpsa.setMolecule(mol);
            var topology = new TopologyAnalyserPlugin();
            topology.setMolecule(mol);

            Assert.Equal("C14H19NO2", analyser.formula());
            Assert.Equal(233.307, analyser.mass(), 2);
            Assert.Equal(233.14158, analyser.exactMass(), 4);
            Assert.Equal(36, analyser.atomCount());
            Assert.Equal(14, analyser.atomCount(6));
            Assert.False(tpsa.isLicensed());
            Assert.Throws<LicenseException>(() => tpsa.run());
            Assert.Throws<LicenseException>(() => topology.run());
        }

        [Fact]
        public void LicenceIsRefused()
        {
            Assert.False(LicenseManager.isLicensed(new java.lang.String(LicenseManager.JCHEM_FOR_EXCEL)));
            Assert.False(LicenseHandler.getInstance().isLicensed(LicenseHandler.EVTARIX_NET_API));
            var refused = Assert.Throws<LicenseException>(() => LicenseHandler.getInstance().checkLicense(LicenseHandler.EVTARIX_NET_API));
            Assert.Equal(LicenseHandler.EVTARIX_NET_API, refused.getProduct());
            Assert.Throws<LicenseException>(() => new RemoteLicenseClient("localhost").checkConnection());
        }
    }
}
