using System;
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
using ExcelAddInStandIn;
using Xunit;

namespace Base.Tests;

public class Excel008StructureStorageTests
{
    private static T Fake<T>() { return InMemoryExcelHost.Fake<T>(); }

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
        var workbook = new InMemoryExcelHost(typeof(IExcelApplicationAdapter)).As<IExcelApplicationAdapter>();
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
        var host = new InMemoryExcelHost(typeof(IExcelApplicationAdapter)) { Settings = JChemExcelSettings.CreateDefaultSettings() };
        var workbook = host.As<IExcelApplicationAdapter>();
        var services = new JChemExcelApplicationServices(new FileSystemProvider(), UnityContainerServiceRegistryLocator.Instance,
            Fake<IJChemExcelExceptionHandler>(), Fake<ILogger>(), host.Settings, Fake<ISettingsProvider>(), workbook, Fake<IChemistryServices>());
        var storage = new ApplicationStructureSheetStorage(Fake<IBaseJChemExcelShell>(), workbook, Fake<IMolConverter>(), Fake<ILogger>());
        var strategy = new StructureSheetStrategy(host.Settings, workbook, new MD5HashProvider(), storage);
        var structure = new Structure("CCO", new MoleculeStringFormats().GetByShortName(MolFormat.GetShortName()));

        new ExcelStructureMapper(services, strategy).MapStructureWithoutBeginEndUpdate(new WorkbookRangeIndex("Book1", "Sheet1", 2, 3), structure);

        string hash = new MD5HashProvider().CreateHash("CCO");
        Assert.Equal("=JCSYSStructure(\"" + hash + "\")", host.Formulas[InMemoryExcelHost.Key("Sheet1", 2, 3)]);
        Assert.Equal("CCO", strategy.GetStructureByHash("Book1", hash).MoleculeString);
    }
}
