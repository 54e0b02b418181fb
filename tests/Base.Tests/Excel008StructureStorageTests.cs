using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using EvtaRix.JChemExcel.Base.Core;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.ExcelMapper;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.StructureSheet;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Cryptography;
using EvtaRix.NET.Base.Logger;
using EvtaRix.NET.Base.Marvin.Formats;
using EvtaRix.NET.Base.Services;
using Xunit;

namespace Base.Tests;

public class Excel008StructureStorageTests
{
    /// <summary>
    /// Stands in for what the spreadsheet add-in hands in: cells, sheets and document properties of
    /// one open workbook, read back 1-based as the spreadsheet gives them. Other void calls do nothing.
    /// </summary>
    private class AddInFake : RealProxy
    {
        private readonly Dictionary<string, object> cells = new Dictionary<string, object>();
        private readonly List<string> sheets = new List<string> { "Sheet1" };
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        public readonly Dictionary<string, object> Formulas = new Dictionary<string, object>();
        public IJChemExcelSettings Settings;

        public AddInFake(Type type) : base(type) { }

        public T As<T>() { return (T)GetTransparentProxy(); }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            object[] a = call.Args;
            object result = null;
            switch (call.MethodName)
            {
                case "GetWorksheetNames": result = sheets.ToList(); break;
                case "AddHiddenWorksheet": sheets.Add((string)a[1]); result = a[1]; break;
                case "AddOrSetCustomDocumentProperty": properties[(string)a[1]] = a[2]; break;
                case "GetCustomDocumentProperty": properties.TryGetValue((string)a[1], out result); break;
                case "SetRangeValuesOneByOne": Write((WorkbookRangeIndex)a[0], (object[,])a[1], cells); break;
                case "GetRangeValues": result = Read((WorkbookRangeIndex)a[0]); break;
                case "GetUsedRangeRangeIndex": result = UsedRange((string)a[1]); break;
                case "SetRangeFormulasOneByOne": Write((WorkbookRangeIndex)a[0], (object[,])a[1], Formulas); break;
                case "get_Settings": result = Settings; break;
                default:
                    if (((System.Reflection.MethodInfo)call.MethodBase).ReturnType != typeof(void))
                        throw new NotSupportedException(call.MethodName);
                    break;
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }

        public static string Key(string sheet, int column, int row) { return sheet + "!" + column + ":" + row; }

        private static void Write(WorkbookRangeIndex range, object[,] values, Dictionary<string, object> cells)
        {
            for (int i = values.GetLowerBound(0); i <= values.GetUpperBound(0); i++)
                for (int j = values.GetLowerBound(1); j <= values.GetUpperBound(1); j++)
                    cells[Key(range.WorksheetName, range.RangeIndex.LeftColumnIndex + j - values.GetLowerBound(1),
                        range.RangeIndex.TopRowIndex + i - values.GetLowerBound(0))] = values[i, j];
        }

        private object[,] Read(WorkbookRangeIndex range)
        {
            RangeIndex r = range.RangeIndex;
            var values = (object[,])Array.CreateInstance(typeof(object), new[] { r.BottomRowIndex - r.TopRowIndex + 1, r.RightColumnIndex - r.LeftColumnIndex + 1 }, new[] { 1, 1 });
            for (int row = r.TopRowIndex; row <= r.BottomRowIndex; row++)
                for (int column = r.LeftColumnIndex; column <= r.RightColumnIndex; column++)
                {
                    object value;
                    cells.TryGetValue(Key(range.WorksheetName, column, row), out value);
                    values[row - r.TopRowIndex + 1, column - r.LeftColumnIndex + 1] = value;
                }
            return values;
        }

        private RangeIndex UsedRange(string sheet)
        {
            var used = cells.Keys.Where(k => k.StartsWith(sheet + "!")).Select(k => k.Substring(sheet.Length + 1).Split(':').Select(int.Parse).ToArray()).ToList();
            return used.Count == 0 ? new RangeIndex(1, 1) : new RangeIndex(1, 1, used.Max(x => x[0]), used.Max(x => x[1]));
        }
    }

    private static T Fake<T>() { return new AddInFake(typeof(T)).As<T>(); }

    private static Structure CreateStructure(string hash, int length)
    {
        return new Structure("CCO", new MoleculeStringFormats().GetByShortName(MolFormat.GetShortName()))
        {
            MoleculeStringMD5Hash = hash,
            CompressedMoleculeString = new string(hash[0], length)
        };
    }

    [Fact]
    public void StoredStructuresAreFoundByHashOnAFreshStructureSheet()
    {
        UnityContainerServiceRegistryLocator.Instance.RegisterInstance<IExcelVersionSpecificLimitations>(new Excel2007PlusVersionSpecificLimitations());
        var workbook = new AddInFake(typeof(IExcelApplicationAdapter)).As<IExcelApplicationAdapter>();
        var logger = Fake<ILogger>();
        var molConverter = Fake<IMolConverter>();
        Structure small = CreateStructure("a-hash", 10), large = CreateStructure("b-hash", 40000);

        var sheet = new WorkbookStructureSheet(new Version(1, 1, 1), workbook, logger, molConverter);
        sheet.PrepareWorkbookForStructureStorage("Book1", "guid-1");
        sheet.AddStructures("Book1", new[] { small, large });
        var fresh = new WorkbookStructureSheet(new Version(1, 1, 1), workbook, logger, molConverter);
        fresh.LoadHashIndexIfEmpty("Book1");

        Assert.Contains(WorkbookStructureSheet.JCHEM_STRUCTURE_SHEETNAME, workbook.GetWorksheetNames("Book1"));
        Assert.Equal(new Version(1, 1, 1), fresh.GetWorkbookVersion("Book1"));
        Assert.Equal(small.CompressedMoleculeString, fresh.GetStructureExpectsInHashIndex("Book1", "a-hash").CompressedMoleculeString);
        Structure read = fresh.GetStructureExpectsInHashIndex("Book1", "b-hash");
        Assert.Equal(large.CompressedMoleculeString, read.CompressedMoleculeString);
        Assert.Equal(MolFormat.GetShortName(), read.MoleculeFormat.ShortName);
    }

    [Fact]
    public void MappedStructureGetsItsFormulaAndComesBackByHash()
    {
        UnityContainerServiceRegistryLocator.Instance.RegisterInstance<IExcelVersionSpecificLimitations>(new Excel2007PlusVersionSpecificLimitations());
        var fake = new AddInFake(typeof(IExcelApplicationAdapter)) { Settings = JChemExcelSettings.CreateDefaultSettings() };
        var workbook = fake.As<IExcelApplicationAdapter>();
        var services = new JChemExcelApplicationServices(new FileSystemProvider(), UnityContainerServiceRegistryLocator.Instance,
            Fake<IJChemExcelExceptionHandler>(), Fake<ILogger>(), fake.Settings, Fake<ISettingsProvider>(), workbook, Fake<IChemistryServices>());
        var storage = new ApplicationStructureSheetStorage(Fake<IBaseJChemExcelShell>(), workbook, Fake<IMolConverter>(), Fake<ILogger>());
        var strategy = new StructureSheetStrategy(fake.Settings, workbook, new MD5HashProvider(), storage);
        var structure = new Structure("CCO", new MoleculeStringFormats().GetByShortName(MolFormat.GetShortName()));

        new ExcelStructureMapper(services, strategy).MapStructureWithoutBeginEndUpdate(new WorkbookRangeIndex("Book1", "Sheet1", 2, 3), structure);

        string hash = new MD5HashProvider().CreateHash("CCO");
        Assert.Equal("=JCSYSStructure(\"" + hash + "\")", fake.Formulas[AddInFake.Key("Sheet1", 2, 3)]);
        Assert.Equal("CCO", strategy.GetStructureByHash("Book1", hash).MoleculeString);
    }
}
