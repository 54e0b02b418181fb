using System;
using System.Drawing;
using System.IO;
using System.Linq;
using EvtaRix.JChemExcel.Base.Cache;
using EvtaRix.JChemExcel.Base.Core;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.ExcelMapper;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.Base.Renderer;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.JChemExcel.Base.StructureSheet;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Cryptography;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.JChem.Search.Options;
using EvtaRix.NET.Base.Logger;
using EvtaRix.NET.Base.Marvin.Formats;
using EvtaRix.NET.Base.Services;
using ExcelAddInStandIn;

namespace ExcelAddInBase
{
    /// <summary>
    /// Plays the spreadsheet add-in that loads the add-in base library (008): it hands in an
    /// in-memory workbook as the spreadsheet, loads and saves the settings file, puts the SMILES
    /// given on the command line into column A of Sheet1 as structure formulas with the structures
    /// on the hidden structure sheet, reads them back by hash, and finds the structure column for an
    /// export. Usage: ExcelAddInBase.exe SMILES...
    /// </summary>
    internal static class Program
    {
        private const string Book = "Book1";

        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: ExcelAddInBase.exe SMILES...");
                return 2;
            }

            // The add-in registers the limits of the spreadsheet version it runs in.
            IoC.Instance.RegisterInstance<IExcelVersionSpecificLimitations>(new Excel2007PlusVersionSpecificLimitations());
            JCSYSStructureFunction.ListSeparator = ",";

            IJChemExcelSettings settings = LoadAndSaveSettings();
            ShowAddresses();
            ShowFormulas();
            StoreStructures(settings, args);
            UpgradeOldWorkbook(settings, args[0]);
            return 0;
        }

        private static IJChemExcelSettings LoadAndSaveSettings()
        {
            Directory.CreateDirectory(JChemExcelSettings.ApplicationDataDirectory);
            var handler = new ConsoleExceptionHandler();
#pragma warning disable 612
            var provider = new XmlFileDocumentSettingsProvider(new FileSystemProvider(), handler);
            provider.Settings.LastOpenDirectory = Environment.CurrentDirectory;
            provider.SaveSettings();
            var reloaded = new XmlFileDocumentSettingsProvider(new FileSystemProvider(), handler);
#pragma warning restore 612
            Console.WriteLine("settings: {0}, last folder {1}, logging {2}", AbstractXmlFileSettingsProvider.SettingsFileFullName,
                reloaded.Settings.LastOpenDirectory, reloaded.Settings.LoggingLevel);
            return reloaded.Settings;
        }

        private static void ShowAddresses()
        {
            RangeIndex range = RangeAddressConverterUtil.Address2RangeIndex("B2:AB40");
            RangeIndex firstRow = new WorkbookRangeIndex(Book, "Sheet1", range).FirstRow().RangeIndex;
            Console.WriteLine("addresses: B2:AB40 is columns {0}-{1}, rows {2}-{3}; its first row {4}; column 704 is {5}; the sheet ends at {6}",
                range.LeftColumnIndex, range.RightColumnIndex, range.TopRowIndex, range.BottomRowIndex,
                RangeAddressConverterUtil.RangeIndex2Address(firstRow.LeftColumnIndex, firstRow.TopRowIndex, firstRow.RightColumnIndex, firstRow.BottomRowIndex),
                RangeAddressConverterUtil.ColumnIndex2Name(704),
                RangeAddressConverterUtil.AbsoluteCellIndex2Address(RangeIndex.EntireRange.RightColumnIndex, RangeIndex.EntireRange.BottomRowIndex));
            try
            {
                new StructureMap(new Structure(), Book, "Sheet1", RangeIndex.EntireRange.RightColumnIndex + 1, 1);
            }
            catch (Exception e)
            {
                Console.WriteLine("addresses: a structure past the last column: {0}", e.GetType().Name);
            }
        }

        private static void ShowFormulas()
        {
            string hash = new MD5HashProvider().CreateHash("c1ccccc1");
            string formula = JCSYSStructureFunction.GetAbsoluteFormula(hash);
            Console.WriteLine("formula: {0} gives back {1}", formula, JCSYSStructureFunction.GetHashFromAbsoluteFormula(formula));
            string hitColorFormula = JCHitColorStructureFunction.GetFormulaForTarget(JCSYSStructureFunction.GetAsJCFunction(hash), Color.Red, Color.Gray,
                HitColoringAlignmentModes.Rotate, new MD5HashProvider().CreateHash("C1CCCCC1").EncloseInApostrophes());
            Console.WriteLine("hit colouring: {0}, parameters {1}", hitColorFormula, string.Join(" | ", FunctionParser.GetFunctionParameters(hitColorFormula)));
            Console.WriteLine("embedded: {0}", EmbedInJCFunction.Embed("A1", "JCMass", null, ",2", false));
        }

        /// <summary>A workbook saved by an older add-in (no version, no header, no format column) is upgraded when its structure is read.</summary>
        private static void UpgradeOldWorkbook(IJChemExcelSettings settings, string smiles)
        {
            var host = new InMemoryExcelHost(typeof(IExcelApplicationAdapter)) { Settings = settings };
            var excel = host.As<IExcelApplicationAdapter>();
            string hash = new MD5HashProvider().CreateHash(smiles);
            excel.AddHiddenWorksheet(Book, WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME);
            excel.SetRangeValuesOneByOne(new WorkbookRangeIndex(Book, WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME, 1, 1, 3, 1),
                new object[,] { { hash, 1, StructureSheetRecord.CELL_VALUE_PREFIX + EvtaRix.NET.Base.Compression.GzipCompressor.CompressBase64(smiles) } }, null);

            var storage = new ApplicationStructureSheetStorage(InMemoryExcelHost.Fake<IBaseJChemExcelShell>(), excel, InMemoryExcelHost.Fake<IMolConverter>(), InMemoryExcelHost.Fake<ILogger>());
            string read;
            try
            {
                read = new StructureSheetStrategy(settings, excel, new MD5HashProvider(), storage).GetStructureByHash(Book, hash).MoleculeString;
            }
            catch (Exception e)
            {
                // The upgrade adds the format column but leaves it empty, so the structure has no known format.
                read = e.GetType().Name + ": " + e.Message;
            }
            var header = (object[,])excel.GetRangeValues(new WorkbookRangeIndex(Book, WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME, 1, 1, 4, 2));
            Console.WriteLine("old workbook: upgraded to version {0}; rows {1} | {2}; read back: {3}", excel.GetCustomDocumentProperty(Book, "JCWorkbookVersion"),
                string.Join(", ", Enumerable.Range(1, 4).Select(i => header[1, i])), string.Join(", ", Enumerable.Range(1, 3).Select(i => header[2, i])), read);
        }

        private static void StoreStructures(IJChemExcelSettings settings, string[] smiles)
        {
            var host = new InMemoryExcelHost(typeof(IExcelApplicationAdapter)) { Settings = settings };
            var excel = host.As<IExcelApplicationAdapter>();
            var services = new JChemExcelApplicationServices(new FileSystemProvider(), IoC.Instance, InMemoryExcelHost.Fake<IJChemExcelExceptionHandler>(),
                InMemoryExcelHost.Fake<ILogger>(), settings, InMemoryExcelHost.Fake<ISettingsProvider>(), excel, InMemoryExcelHost.Fake<IChemistryServices>());
            var storage = new ApplicationStructureSheetStorage(InMemoryExcelHost.Fake<IBaseJChemExcelShell>(), excel, InMemoryExcelHost.Fake<IMolConverter>(), services.Logger);
            var strategy = new StructureSheetStrategy(settings, excel, new MD5HashProvider(), storage);
            var mapper = new ExcelStructureMapper(services, strategy);
            var smilesFormat = new MoleculeStringFormats().GetByShortName(SMILESFormat.GetShortName());

            // The structures are imported under a header, where the import options place them.
            excel.SetRangeValuesOneByOne(new WorkbookRangeIndex(Book, "Sheet1", 1, 1, 2, 1), new object[,] { { "Structure", "Input" } }, null);
            var import = new ExcelInMapperModel(excel);
            WorkbookRangeIndex target = import.PrepareWorkbookRangeIndex();
            int firstRow = target.RangeIndex.TopRowIndex;
            var structures = new Structure[smiles.Length, 1];
            for (int i = 0; i < smiles.Length; i++)
                structures[i, 0] = new Structure(smiles[i], smilesFormat);
            mapper.MapStructures(new WorkbookRangeIndex(Book, target.WorksheetName, 1, firstRow, 1, firstRow + smiles.Length - 1), structures);
            for (int i = 0; i < smiles.Length; i++)
            {
                excel.SetRangeValuesOneByOne(target.Clone(2, firstRow + i), new object[,] { { smiles[i] } }, null);
                Console.WriteLine("A{0}: {1}", firstRow + i, host.Formulas[InMemoryExcelHost.Key(target.WorksheetName, 1, firstRow + i)]);
            }
            var next = new ExcelInMapperModel(excel);
            Console.WriteLine("import: into {0} from row {1}; the next import appends from row {2}", target.WorksheetName, firstRow, next.StartRow);
            next.WorksheetName = "Imported/2";
            Console.WriteLine("import: a new sheet \"{0}\": {1}", next.WorksheetName, next.WorksheetNameError);
            next.WorksheetName = "Imported";
            Console.WriteLine("import: a new sheet \"{0}\" from row {1}", next.PrepareWorkbookRangeIndex().WorksheetName, next.StartRow);
            Console.WriteLine("sheets: {0}", string.Join(", ", excel.GetWorksheetNames(Book)));

            // Another session of the add-in opens the workbook: the structures come back by hash.
            var cache = new WorkbookStructureCache(services, new StructureSheetStrategy(settings, excel, new MD5HashProvider(),
                new ApplicationStructureSheetStorage(InMemoryExcelHost.Fake<IBaseJChemExcelShell>(), excel, InMemoryExcelHost.Fake<IMolConverter>(), services.Logger)));
            var cells = smiles.Select((s, i) => new CellDrawingInfo { RangeIndex = new RangeIndex(1, firstRow + i) }).ToArray();
            foreach (StructureCellInfoPair pair in cache.GetStructureCellInfoPairs(Book, cells))
                Console.WriteLine("read back A{0}: {1} ({2}, hash {3})", pair.CellDrawingInfo.RangeIndex.TopRowIndex, pair.Structure.MoleculeString,
                    pair.Structure.MoleculeFormat.ShortName, pair.Structure.MoleculeStringMD5Hash);

            var export = new ExcelOutMapper(cache, excel, cache.StructureMapper);
            RangeIndex exported = export.ExportWorkbookRangeIndex.RangeIndex;
            Console.WriteLine("export: range {0}, columns {1}, structure column indexes {2}",
                RangeAddressConverterUtil.RangeIndex2Address(exported.LeftColumnIndex, exported.TopRowIndex, exported.RightColumnIndex, exported.BottomRowIndex),
                string.Join(", ", export.Columns.Columns.Select(c => c.DisplayName)), string.Join(", ", export.Columns.StructureColumnIndexes));
        }
    }

    /// <summary>The add-in's exception handler: it writes what its dialog would show.</summary>
    internal class ConsoleExceptionHandler : IJChemExcelExceptionHandler
    {
        public IExcelApplicationAdapter ExcelAdapter { get; set; }
        public ILogger Logger { get; set; }
        public void HandleException(Exception ex) { HandleException(ex.Message, ex); }
        public void HandleException(string message, Exception ex) { Console.WriteLine("error: {0} {1}", message, ex.Message); }
        public string BuildExceptionText(Exception exception) { return exception.ToString(); }
    }

    /// <summary>
    /// The add-in's cache of the structures shown in cells: it finds each cell's structure by the
    /// hash in its formula and keeps it under the hash and the cell's size. No images are drawn here
    /// (drawing over the sheet window is Windows-only).
    /// </summary>
    internal class WorkbookStructureCache : MoleculeAndImageCache
    {
        private readonly System.Collections.Generic.Dictionary<CacheKey, Structure> structures = new System.Collections.Generic.Dictionary<CacheKey, Structure>();

        public WorkbookStructureCache(IJChemExcelApplicationServices services, IStructureMapStrategy mapper) : base(services, mapper) { }

        public override StructureCellInfoPair[] GetStructureCellInfoPairs(string workbookName, CellDrawingInfo[] cellDrawingInfoArray)
        {
            return cellDrawingInfoArray.Select(info => GetStructureCellInfoPair(workbookName, info)).ToArray();
        }

        public override StructureCellInfoPair GetStructureCellInfoPair(string workbookName, CellDrawingInfo cellDrawingInfo)
        {
            Structure structure = StructureMapper.GetStructure(new WorkbookRangeIndex(workbookName, "Sheet1", cellDrawingInfo.RangeIndex));
            var key = new CacheKey(structure.MoleculeStringMD5Hash, cellDrawingInfo.CellRectangle.Size);
            if (!structures.ContainsKey(key))
                structures[key] = structure;
            return new StructureCellInfoPair(cellDrawingInfo, structures[key]);
        }
    }
}
