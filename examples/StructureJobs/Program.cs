// Example for 005/002: the caller's part of the toolkit's jobs. It takes a structure as SMILES or as
// the path of an MDL molfile and prints what the toolkit's proxies give back for it.
// Usage: mono StructureJobs.exe "SMILES" | path/to/file.mol
using System;
using System.IO;
using System.Text;
using evtarix.calculations;
using evtarix.formats;
using evtarix.license;
using evtarix.marvin.calculations;
using evtarix.struc;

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
        Console.WriteLine($"   TPSA run {tpsa.run()}: {tpsa.getSurfaceArea():0.##}");
        var topology = new TopologyAnalyserPlugin();
        topology.setMolecule(mol);
        Console.WriteLine($"   topology run {topology.run()}: {topology.getRingCount()} rings, "
            + $"{topology.getAromaticRingCount()} aromatic rings, {topology.getAromaticAtomCount()} aromatic atoms");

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
        return 0;
    }
}
