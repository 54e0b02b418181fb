using System;
using System.Drawing;
using System.IO;
using System.Linq;
using com.evtarix.jni;
using com.evtarix.jni.marvin;
using evtarix.formats;
using evtarix.marvin;
using evtarix.marvin.common;
using evtarix.marvin.io.formats.vectgraphics;
using evtarix.marvin.io.image.exporter;
using evtarix.sss.search;
using evtarix.struc;
using evtarix.util;
using Xunit;

namespace Java.Tests
{
    /// <summary>
    /// The 005/002 image and sketch-panel jobs, through the proxies and the JVM with the
    /// toolkit's stand-in (a display is needed: the tests run under xvfb-run).
    /// </summary>
    public class StructureImageTests
    {
        [Fact]
        public void ExportsImagesOfTheRequestedSize()
        {
            Molecule mol = MolImporter.importMol("CC(=O)Nc1ccc(O)cc1");

            using (Bitmap png = Read(MolExporter.exportToBinFormat(mol, "png:w300,h200")))
            {
                Assert.Equal(new Size(300, 200), png.Size);
                Assert.InRange(CountPixels(png, c => c.GetBrightness() < 0.5), 200, 30000);
            }
            using (Bitmap jpeg = Read(MolExporter.exportToBinFormat(mol, "jpeg:h120")))
            {
                Assert.Equal(new Size(200, 120), jpeg.Size);
            }
            using (Bitmap bmp = Read(MolExporter.exportToBinFormat(mol, "bmp")))
            {
                Assert.Equal(new Size(200, 200), bmp.Size);
            }
            AssertEmf(MolExporter.exportToBinFormat(mol, "emf:w300,h200"));
        }

        [Fact]
        public void ImageExporterWritersWriteTheBuiltImage()
        {
            Molecule mol = MolImporter.importMol("c1ccncc1");
            var png = new java.io.ByteArrayOutputStream();
            var emf = new java.io.ByteArrayOutputStream();

            CloseableWriter writer = PngExporter.builder().width(120).height(90).build().createWriter(png);
            Assert.True(writer.write(mol));
            writer.close();
            writer = EmfExporter.builder().build().createWriter(emf);
            writer.write(mol);
            writer.close();

            using (Bitmap image = Read(png.toByteArray()))
            {
                Assert.Equal(new Size(120, 90), image.Size);
            }
            AssertEmf(emf.toByteArray());
            AssertEmf(ImageExportUtil.createEMF("c1ccncc1", "w100,h100"));
        }

        [Fact]
        public void MolPrinterPaintsIntoTheCallersGraphics()
        {
            var image = new java.awt.image.BufferedImage(150, 100, java.awt.image.BufferedImage.TYPE_INT_RGB);
            string path = Path.GetTempFileName();

            new MolPrinter(MolImporter.importMol("OC(=O)c1ccccc1")).paint(image.createGraphics(), new java.awt.Rectangle(0, 0, 150, 100));
            javax.imageio.ImageIO.write(image, "png", new java.io.File(path));

            using (Bitmap painted = Read(File.ReadAllBytes(path)))
            {
                Assert.InRange(CountPixels(painted, c => c.GetBrightness() < 0.5), 50, 10000);
                Assert.InRange(CountPixels(painted, IsRed), 5, 1000);
            }
            File.Delete(path);
        }

        [Fact]
        public void HitDisplayToolColoursTheHitAndRefusesATargetWithout()
        {
            Molecule toluene = MolImporter.importMol("Cc1ccccc1");
            var options = new HitColoringAndAlignmentOptions();
            options.setHitColor(java.awt.Color.red);
            var benzene = new HitDisplayTool(options, new MolSearchOptions(SearchConstants.SUBSTRUCTURE), MolImporter.importMol("c1ccccc1"));
            var cyclohexane = new HitDisplayTool(options, new MolSearchOptions(SearchConstants.SUBSTRUCTURE), MolImporter.importMol("C1CCCCC1"));

            Molecule hit = benzene.getHit(toluene);

            using (Bitmap plain = Read(MolExporter.exportToBinFormat(toluene, "png")))
            using (Bitmap coloured = Read(MolExporter.exportToBinFormat(hit, "png")))
            {
                Assert.Equal(0, CountPixels(plain, IsRed));
                Assert.InRange(CountPixels(coloured, IsRed), 100, 20000);
            }
            Assert.Equal(7, hit.getAtomCount());
            Assert.ThrowsAny<java.lang.Exception>(() => cyclohexane.getHit(toluene));

            // Without a hit colour nothing is coloured.
            options.setHitColor(null);
            hit = new HitDisplayTool(options, new MolSearchOptions(SearchConstants.SUBSTRUCTURE), MolImporter.importMol("c1ccccc1")).getHit(toluene);
            using (Bitmap uncoloured = Read(MolExporter.exportToBinFormat(hit, "png")))
            {
                Assert.Equal(0, CountPixels(uncoloured, IsRed));
            }
        }

        [Fact]
        public void SketchPanelHoldsTheMoleculeSetOnIt()
        {
            var panel = new JavaSketchPanel(new UserSettings());

            panel.sketchPane.setMol(MolImporter.importMol("CCO"));

            Assert.Equal(3, panel.sketchPane.getMol().getAtomCount());
            Assert.Equal("CCO", panel.sketchPane.getMol("smiles"));
        }

        [Fact]
        public void SketchMainOpensAWindowAndEmbeddingNeedsWindows()
        {
            Sketch.main(new[] { "c1ccccc1O" });

            for (int i = 0; i < 50 && !java.awt.Frame.getFrames().Any(f => f.getTitle() == "MarvinSketch"); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.Contains(java.awt.Frame.getFrames(), f => f.getTitle() == "MarvinSketch");
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                var e = Assert.ThrowsAny<java.lang.Exception>(() => Utilities.getWindowHandle(new javax.swing.JFrame("embedded")));
                Assert.Contains("only on Windows", e.Message);
            }
        }

        private static Bitmap Read(byte[] image) => new Bitmap(new MemoryStream(image));

        private static bool IsRed(Color c) => c.R > 180 && c.G < 100 && c.B < 100;

        private static int CountPixels(Bitmap image, Func<Color, bool> test)
        {
            int count = 0;
            for (int x = 0; x < image.Width; x++)
            {
                for (int y = 0; y < image.Height; y++)
                {
                    count += test(image.GetPixel(x, y)) ? 1 : 0;
                }
            }
            return count;
        }

        private static void AssertEmf(byte[] emf)
        {
            Assert.Equal(1, BitConverter.ToInt32(emf, 0));
            Assert.Equal(" EMF", System.Text.Encoding.ASCII.GetString(emf, 40, 4));
        }
    }
}
