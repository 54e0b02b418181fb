// Example for 005/002: the caller's part of the toolkit's jobs. It takes a structure as SMILES, a
// chemical name or the path of an MDL molfile and prints what the toolkit's proxies give back for
// it, or the licence's refusal where the toolkit's class is licensed.
// Usage: mono StructureJobs.exe "SMILES" | "name" | path/to/file.mol
using System;
using System.IO;
using System.Linq;
using System.Text;
using com.evtarix.calculations.solubility;
using com.evtarix.calculations.stereoisomers;
using com.evtarix.search.mcs;
using evtarix.calculations;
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

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("Usage: StructureJobs.exe SMILES|molfile-path");
            return 2;
        }
        string text = File.Exists(args[0]) ? File.ReadAllText(args[0]) : args[0];
        Molecule mol;
        try
        {
            mol = MolImporter.importMol(text);
        }
        catch (MolFormatException e)
        {
            Console.WriteLine("Not a structure: " + e.Message);
            return 1;
        }

        Console.WriteLine("1. SMILES: " + MolExporter.exportToFormat(mol, "smiles"));
        Console.WriteLine("   Molfile:" + Environment.NewLine + MolExporter.exportToFormat(mol, "mol"));

        var atoms = new StringBuilder();
        for (int i = 0; i < mol.getAtomCount(); i++)
        {
            MolAtom atom = mol.getAtom(i);
            int charge = atom.getCharge();
            atoms.Append(' ').Append(atom.getSymbol()).Append(charge == 0 ? "" : charge.ToString("+0;-0"));
        }
        var bonds = new StringBuilder();
        for (int i = 0; i < mol.getBondCount(); i++)
        {
            bonds.Append(' ').Append(mol.getBond(i).getType());
        }
        Console.WriteLine($"2. {mol.getAtomCount()} atoms:{atoms}");
        Console.WriteLine($"   {mol.getBondCount()} bonds, types:{bonds}");
        Console.WriteLine($"   fragments: {mol.findFrags(MoleculeGraph.FRAG_BASIC).Length}");

        var analyser = new ElementalAnalyser();
        analyser.setMolecule(mol);
        Console.WriteLine($"3. formula {analyser.formula()}, mass {analyser.mass():0.###}, exact mass {analyser.exactMass():0.#####}, "
            + $"{analyser.atomCount()} atoms, {analyser.atomCount(6)} carbons");
        var tpsa = new TPSAPlugin();
        tpsa.setMolecule(mol);
        Licensed("TPSA plugin", () => tpsa.run());
        var topology = new TopologyAnalyserPlugin();
        topology.setMolecule(mol);
        Licensed("topology plugin", () => topology.run());

        Console.WriteLine("4. licensed: " + LicenseManager.isLicensed(new java.lang.String(LicenseManager.JCHEM_FOR_EXCEL)));
        try
        {
            LicenseHandler.getInstance().checkLicense(LicenseHandler.EVTARIX_NET_API);
            Console.WriteLine("   licence check passed");
        }
        catch (LicenseException e)
        {
            Console.WriteLine("   licence check refused: " + e.Message);
        }
        try
        {
            new RemoteLicenseClient("localhost").checkConnection();
            Console.WriteLine("   licence server connected");
        }
        catch (LicenseException e)
        {
            Console.WriteLine("   licence server refused: " + e.Message);
        }

        Console.WriteLine("5. Checkers and fixers");
        var checker = (AbstractStructureChecker)CheckerFixerFactory.getInstance().createChecker("radical", null);
        Licensed("radical checker", () => checker.check(mol));
        var runner = new AdvancedCheckerRunner(new ActionStringBasedConfigurationReader("radical"));
        runner.setMolecule(mol);
        Licensed("checker runner", () => runner.checkAndWait());

        Console.WriteLine("6. Standardizer");
        Licensed("standardizer", () => new Standardizer("aromatize").standardize(mol));

        Console.WriteLine("7. Search, differ and maximum common substructure, against aspirin " + Aspirin);
        Molecule aspirin = MolImporter.importMol(Aspirin);
        foreach (MolSearch search in new[] { new MolSearch(), new StandardizedMolSearch() })
        {
            search.setQuery(aspirin);
            search.setTarget(mol);
            Licensed(search.GetType().Name, () => search.isMatching());
        }
        var differ = (StructureDiffer)SimpleDifferBuilder.createChemicalDiffer();
        Console.WriteLine("   same structure as its own SMILES: " + differ.equals(mol, MolImporter.importMol(MolExporter.exportToFormat(mol, "smiles"))));
        foreach (DifferenceObject difference in differ.diff(mol, aspirin))
        {
            Console.WriteLine("   differs in " + string.Join(": ", ((JniDifferenceObject)difference).getDifference()));
        }
        MaxCommonSubstructure mcs = MaxCommonSubstructure.newInstance();
        mcs.setMolecules(mol, aspirin);
        McsSearchResult common = mcs.nextResult();
        Console.WriteLine("   largest common substructure: " + (common == null ? "none" : MolExporter.exportToFormat(common.getAsMolecule(), "smiles")));

        Console.WriteLine("8. Naming");
        var naming = new IUPACNamingPlugin();
        naming.setMolecule(mol);
        Licensed("structure to name", () => naming.run());
        string name = NameStandardizer.get("&quot;N-(4-hydroxyphenyl)acetamide&quot;.");
        Console.WriteLine($"   name {name}: {MolExporter.exportToFormat(MolImporter.importMol(name), "smiles")}");
        MolImporter found = DocumentToStructure.process(Text);
        for (Molecule named = found.read(); named != null; named = found.read())
        {
            Console.WriteLine("   in the text: " + MolExporter.exportToFormat(named, "smiles"));
        }
        try
        {
            MolImporter.importMol("unknownium oxide");
        }
        catch (MolFormatException e)
        {
            Console.WriteLine("   unknown name: " + e.Message);
        }

        Console.WriteLine("9. Reaction, amide hydrolysis " + Hydrolysis);
        var reactor = new Reactor();
        reactor.setReaction(MolImporter.importMol(Hydrolysis), null, null, null, null);
        reactor.setReactants(new[] { mol });
        Molecule[] products = reactor.react();
        Console.WriteLine("   products: " + (products == null ? "none" : string.Join(" + ", products.Select(p => MolExporter.exportToFormat(p, "smiles")))));

        Console.WriteLine("10. Chemical expressions");
        foreach (string expression in new[] { "formula()", "mass() / atomCount()", "tpsa()", "mass( +" })
        {
            try
            {
                Console.WriteLine($"   {expression} = {new Evaluator().compile(expression).evaluate(new MolContext(mol))}");
            }
            catch (LicenseException e)
            {
                Console.WriteLine($"   {expression} refused: {e.Message}");
            }
            catch (evtarix.nfunk.jep.ParseException e)
            {
                Console.WriteLine($"   {expression} malformed: {e.Message.Split('\n')[0]}");
            }
        }

        Console.WriteLine("11. Solubility and stereoisomers");
        SolubilityResult solubility = new SolubilityCalculator().calculateIntrinsicSolubility(mol);
        Console.WriteLine($"   logS {solubility.getSolubility():0.##} (mol/L), {solubility.getSolubilityCategory().shortName()}");
        Console.WriteLine("   stereoisomers: " + new StereoisomerEnumeration(mol, StereoisomerSettings.create()).getStereoisomerCount());
        return 0;
    }

    const string Aspirin = "CC(=O)Oc1ccccc1C(=O)O";
    const string Hydrolysis = "[C:1](=[O:2])[N:3]>>[C:1](=[O:2])O.[N:3]";
    const string Text = "Paracetamol is made from 4-aminophenol and acetic anhydride.";

    /// <summary>Runs the licensed work of a toolkit class and prints the licence's refusal.</summary>
    static void Licensed(string job, Action work)
    {
        try
        {
            work();
            Console.WriteLine($"   {job}: done");
        }
        catch (LicenseException e)
        {
            Console.WriteLine($"   {job} refused: {e.Message}");
        }
    }
}
