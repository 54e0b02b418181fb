using System;
using System.Linq;
using EvtaRix.JChemExcel.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using EvtaRix.NET.Base.Chemistry;

namespace OpenXmlExample
{
    /// <summary>
    /// Adds the SMILES given on the command line to a workbook file (made when missing), under a
    /// header in column A of the sheet "Structures", then reads them back and prints them; then
    /// attaches to the open document, as a program that holds it does, and stores the first structure
    /// again on the structure sheet, where it is kept once under its hash.
    /// Usage: OpenXmlExample.exe BOOK.xlsx SMILES...
    /// </summary>
    internal static class Program
    {
        private const string Sheet = "Structures";

        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: OpenXmlExample.exe BOOK.xlsx SMILES...");
                return 2;
            }

            OpenXmlApi.AddStructures(args[0], Sheet, 1, 1, args.Skip(1).ToArray(), "smiles", "Structure");
            Structure[] structures = OpenXmlApi.GetStructures(args[0], Sheet, 1, 2, args.Length);
            for (int i = 0; i < structures.Length; i++)
                Console.WriteLine("A{0}: {1} ({2}, hash {3})", i + 2, structures[i].MoleculeString, structures[i].MoleculeFormat.ShortName, structures[i].MoleculeStringMD5Hash);

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(args[0], true))
            {
                using (JChemExcelDocument attached = JChemExcelDocument.Attach(document))
                    Console.WriteLine("attached, {0} stored on the structure sheet under {1}", args[1], attached.CreateStructureOnStructureSheet(Structure.Create(args[1], "smiles")));
                document.WorkbookPart.Workbook.Save();
            }
            return 0;
        }
    }
}
