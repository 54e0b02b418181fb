// Example for 005/002: the caller's part of the toolkit's image and sketch-panel jobs. It takes a
// structure as SMILES or as the path of an MDL molfile, writes its images into a folder (one with
// the hit of a query SMILES coloured) and puts it on a sketch panel. Swing and the images need a
// display: run it under xvfb-run where there is none.
// Usage: mono StructureImages.exe "SMILES"|path/to/file.mol [output-folder [query-SMILES]]
using System;
using System.IO;
using com.evtarix.jni;
using com.evtarix.jni.marvin;
using evtarix.formats;
using evtarix.marvin;
using evtarix.marvin.common;
using evtarix.marvin.io.formats.vectgraphics;
using evtarix.marvin.io.image;
using evtarix.marvin.io.image.exporter;
using evtarix.sss.search;
using evtarix.struc;
using evtarix.util;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1 || args.Length > 3)
        {
            Console.Error.WriteLine("Usage: StructureImages.exe SMILES|molfile-path [output-folder [query-SMILES]]");
            return 2;
        }
        string text = File.Exists(args[0]) ? File.ReadAllText(args[0]) : args[0];
        string folder = Path.GetFullPath(args.Length > 1 ? args[1] : ".");
        Directory.CreateDirectory(folder);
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

        Console.WriteLine("1. MolExporter.exportToBinFormat, 300x200:");
        foreach (string format in new[] { "png", "jpeg", "bmp", "emf" })
        {
            Console.WriteLine($"   {format}: {MolExporter.exportToBinFormat(mol, format + ":w300,h200").Length} bytes");
        }
        Console.WriteLine("   ImageExportUtil.createEMF: " + ImageExportUtil.createEMF(text, "w300,h200").Length + " bytes");

        Console.WriteLine("2. files written by the image exporters' writers, 400x300:");
        WriteImage(PngExporter.builder().width(400).height(300).build(), Path.Combine(folder, "structure.png"), mol);
        WriteImage(JpegExporter.builder().width(400).height(300).build(), Path.Combine(folder, "structure.jpeg"), mol);
        WriteImage(MsbmpExporter.builder().width(400).height(300).build(), Path.Combine(folder, "structure.bmp"), mol);
        EmfExporter.Builder emf = EmfExporter.builder();
        emf.width(400).height(300);
        WriteImage(emf.build(), Path.Combine(folder, "structure.emf"), mol);

        var image = new java.awt.image.BufferedImage(250, 250, java.awt.image.BufferedImage.TYPE_INT_RGB);
        java.awt.Graphics2D graphics = image.createGraphics();
        new MolPrinter(mol).paint(graphics, new java.awt.Rectangle(0, 0, 250, 250));
        string printed = Path.Combine(folder, "printed.png");
        javax.imageio.ImageIO.write(image, "png", new java.io.File(printed));
        Console.WriteLine($"3. MolPrinter painted a 250x250 image: {printed}, {new FileInfo(printed).Length} bytes");

        var options = new HitColoringAndAlignmentOptions();
        options.setHitColor(java.awt.Color.red);
        string query = args.Length > 2 ? args[2] : "c1ccccc1";
        var hitTool = new HitDisplayTool(options, new MolSearchOptions(SearchConstants.SUBSTRUCTURE), MolImporter.importMol(query));
        try
        {
            string hitImage = Path.Combine(folder, "hit.png");
            File.WriteAllBytes(hitImage, MolExporter.exportToBinFormat(hitTool.getHit(mol), "png:w400,h300"));
            Console.WriteLine($"   HitDisplayTool coloured the hit of {query} red: {hitImage}");
        }
        catch (java.lang.Exception e)
        {
            Console.WriteLine($"   HitDisplayTool, {query}: {e.Message}");
        }

        var panel = new JavaSketchPanel(new UserSettings());
        panel.sketchPane.setMol(mol);
        Console.WriteLine($"4. sketch panel holds {panel.sketchPane.getMol().getAtomCount()} atoms, SMILES {panel.sketchPane.getMol("smiles")}");
        Sketch.main(new[] { text });
        View.main(new[] { text });
        System.Threading.Thread.Sleep(1000);
        Console.WriteLine("   windows opened by Sketch.main and View.main: " + string.Join(", ", Array.ConvertAll(java.awt.Frame.getFrames(), f => f.getTitle())));
        try
        {
            var frame = new javax.swing.JFrame("embedded");
            frame.setContentPane(panel.sketchPane);
            frame.pack();
            Console.WriteLine("   window handle for embedding: " + Utilities.getWindowHandle(frame));
        }
        catch (java.lang.Exception e)
        {
            Console.WriteLine("   window handle for embedding: " + e.Message);
        }
        return 0;
    }

    static void WriteImage(ImageExporter exporter, string path, Molecule mol)
    {
        CloseableWriter writer = exporter.createWriter(new java.io.FileOutputStream(path));
        writer.write(mol);
        writer.close();
        Console.WriteLine($"   {path}: {new FileInfo(path).Length} bytes");
    }
}
