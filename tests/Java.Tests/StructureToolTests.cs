using System.Linq;
using com.evtarix.calculations.solubility;
using com.evtarix.calculations.stereoisomers;
using com.evtarix.search.mcs;
using evtarix.checkers;
using evtarix.checkers.runner;
using evtarix.checkers.runner.configuration.reader;
using evtarix.core.util.differ;
using evtarix.formats;
using evtarix.jep;
using evtarix.jep.context;
using evtarix.license;
using evtarix.marvin.calculations;
using evtarix.naming.document;
using evtarix.naming.n2s;
using evtarix.reaction;
using evtarix.sss.search;
using evtarix.standardizer;
using evtarix.struc;
using evtarix.structurechecker.factory;
using Xunit;

namespace Java.Tests
{
    /// <summary>
    /// The 005/002 jobs of checkers, standardizer, search, differ, maximum common substructure,
    /// naming, reactions, expressions, solubility and stereoisomers, through the proxies and the JVM
    /// with the toolkit's stand-in: the licensed classes refuse, the others compute.
    /// </summary>
    public class StructureToolTests
    {
        static readonly Molecule Paracetamol = MolImporter.importMol("CC(=O)Nc1ccc(O)cc1");

        static string Smiles(Molecule mol) => MolExporter.exportToFormat(mol, "smiles");

        [Fact]
        public void CheckersAndTheirRunnerAreRefused()
        {
            var checker = (AbstractStructureChecker)CheckerFixerFactory.getInstance().createChecker("radical", null);
            var runner = new AdvancedCheckerRunner(new ActionStringBasedConfigurationReader("radical"));
            runner.setMolecule(Paracetamol);

            Assert.IsType<RadicalChecker>(checker);
            Assert.False(checker.isLicensed());
            Assert.Throws<LicenseException>(() => checker.check(Paracetamol));
            Assert.Throws<LicenseException>(() => runner.checkAndWait());
        }

        [Fact]
        public void StandardizerIsRefused()
        {
            var standardizer = new Standardizer("aromatize");

            Assert.False(standardizer.isLicensed());
            Assert.Throws<LicenseException>(() => standardizer.standardize(Paracetamol));
        }

        [Fact]
        public void SearchesAreRefused()
        {
            foreach (MolSearch search in new[] { new MolSearch(), new StandardizedMolSearch() })
            {
                search.setQuery(MolImporter.importMol("c1ccccc1"));
                search.setTarget(Paracetamol);
                Assert.False(search.isLicensed());
                Assert.Throws<LicenseException>(() => search.isMatching());
            }
        }

        [Fact]
        public void DifferComparesStructures()
        {
            var differ = (StructureDiffer)SimpleDifferBuilder.createChemicalDiffer();

            Assert.True(differ.equals(Paracetamol, MolImporter.importMol("Oc1ccc(NC(C)=O)cc1")));
            Assert.Null(differ.diffStopFirst(Paracetamol, MolImporter.importMol("Oc1ccc(NC(C)=O)cc1")));
            var stereo = (JniDifferenceObject)differ.diffStopFirst(MolImporter.importMol("C[C@H](N)O"), MolImporter.importMol("C[C@@H](N)O"));
            Assert.Equal("stereo", stereo.getDifference()[0].ToString());
            var isomers = differ.diff(Paracetamol, MolImporter.importMol("CC(=O)Nc1cccc(O)c1")).Cast<JniDifferenceObject>();
            Assert.Equal(new[] { "connectivity" }, isomers.Select(d => d.getDifference()[0].ToString()));
        }

        [Fact]
        public void FindsTheLargestCommonSubstructure()
        {
            MaxCommonSubstructure mcs = MaxCommonSubstructure.newInstance();
            mcs.setMolecules(Paracetamol, MolImporter.importMol("CC(=O)Nc1ccccc1"));

            Assert.Equal(10, mcs.nextResult().getAsMolecule().getAtomCount());
        }

        [Fact]
        public void NamingPluginIsRefused()
        {
            var naming = new IUPACNamingPlugin();
            naming.setMolecule(Paracetamol);

            Assert.Throws<LicenseException>(() => naming.run());
        }

        [Fact]
        public void NamesInTextsBecomeStructures()
        {
            string name = NameStandardizer.get(" &quot;N-(4-hydroxyphenyl)acetamide&quot;. ");
            MolImporter found = DocumentToStructure.process("Paracetamol is made from 4-aminophenol and acetic anhydride.");

            Assert.Equal("N-(4-hydroxyphenyl)acetamide", name);
            Assert.True(((StructureDiffer)SimpleDifferBuilder.createChemicalDiffer()).equals(Paracetamol, MolImporter.importMol(name)));
            Assert.Equal(new[] { 11, 8, 7 }, new[] { found.read(), found.read(), found.read() }.Select(m => m.getAtomCount()));
            Assert.Null(found.read());
        }

        [Fact]
        public void ReactorAppliesAMappedReaction()
        {
            var reactor = new Reactor();
            reactor.setReaction(MolImporter.importMol("[C:1](=[O:2])[N:3]>>[C:1](=[O:2])O.[N:3]"), null, null, null, null);
            reactor.setReactants(new[] { Paracetamol });
            Molecule[] products = reactor.react();
            reactor.setReactants(new[] { MolImporter.importMol("CCO") });

            Assert.Equal(new[] { "CC(=O)O", "NC1=CC=C(O)C=C1" }, products.Select(Smiles));
            Assert.Null(reactor.react());
        }

        [Fact]
        public void EvaluatesExpressionsAndRefusesPluginFunctions()
        {
            var context = new MolContext(Paracetamol);

            Assert.Equal("C8H9NO2", new Evaluator().compile("formula()").evaluate(context).ToString());
            Assert.Equal("20.0", new Evaluator().compile("atomCount()").evaluate(context).ToString());
            Assert.Throws<LicenseException>(() => new Evaluator().compile("tpsa()").evaluate(context));
        }

        [Fact]
        public void UnknownNamesAndMalformedExpressionsAreRejected()
        {
            Assert.Throws<MolFormatException>(() => MolImporter.importMol("unknownium oxide"));
            Assert.Throws<evtarix.nfunk.jep.ParseException>(() => new Evaluator().compile("mass( +"));
        }

        [Fact]
        public void EstimatesSolubilityAndCountsStereoisomers()
        {
            SolubilityResult solubility = new SolubilityCalculator().calculateIntrinsicSolubility(Paracetamol);

            Assert.Equal(-1.6, solubility.getSolubility(), 1);
            Assert.Equal("very soluble", solubility.getSolubilityCategory().shortName());
            Assert.Equal(1, new StereoisomerEnumeration(Paracetamol, StereoisomerSettings.create()).getStereoisomerCount());
            Assert.Equal(3, new StereoisomerEnumeration(MolImporter.importMol("CC(Cl)C(C)Cl"), StereoisomerSettings.create()).getStereoisomerCount());
        }
    }
}
