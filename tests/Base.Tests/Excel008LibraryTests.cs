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

public class Excel008LibraryTests
{
    [Fact]
    public void MappedCellGivesItsStructureBackAndTheExportFindsItsColumn()
    {
        IoC.Instance.RegisterInstance<IExcelVersionSpecificLimitations>(new Excel2007PlusVersionSpecificLimitations());
        var host = new InMemoryExcelHost(typeof(IExcelApplicationAdapter)) { Settings = JChemExcelSettings.CreateDefaultSettings() };
        var excel = host.As<IExcelApplicationAdapter>();
        var services = new JChemExcelApplicationServices(new FileSystemProvider(), IoC.Instance, InMemoryExcelHost.Fake<IJChemExcelExceptionHandler>(),
            InMemoryExcelHost.Fake<ILogger>(), host.Settings, InMemoryExcelHost.Fake<ISettingsProvider>(), excel, InMemoryExcelHost.Fake<IChemistryServices>());
        Func<StructureSheetStrategy> session = () => new StructureSheetStrategy(host.Settings, excel, new MD5HashProvider(),
            new ApplicationStructureSheetStorage(InMemoryExcelHost.Fake<IBaseJChemExcelShell>(), excel, InMemoryExcelHost.Fake<IMolConverter>(), services.Logger));
        excel.SetRangeValuesOneByOne(new WorkbookRangeIndex("Book1", "Sheet1", 1, 1, 2, 2), new object[,] { { "Structure", "Name" }, { null, "benzene" } }, null);

        new ExcelStructureMapper(services, session()).MapStructureWithoutBeginEndUpdate(new WorkbookRangeIndex("Book1", "Sheet1", 1, 2),
            new Structure("c1ccccc1", new MoleculeStringFormats().GetByShortName(SMILESFormat.GetShortName())));
        StructureSheetStrategy next = session();

        Assert.Equal("c1ccccc1", next.GetStructure(new WorkbookRangeIndex("Book1", "Sheet1", 1, 2)).MoleculeString);
        Assert.Null(next.GetStructure(new WorkbookRangeIndex("Book1", "Sheet1", 1, 1)));
        var export = new ExcelOutMapper(InMemoryExcelHost.Fake<EvtaRix.JChemExcel.Base.Cache.IMoleculeAndImageCache>(), excel, next);
        Assert.Equal(new RangeIndex(1, 2, 2, 2), export.ExportWorkbookRangeIndex.RangeIndex);
        Assert.Equal(new[] { 1 }, export.Columns.StructureColumnIndexes);
        export.Columns.DeselectAllDataColumn();
        export.Columns.SelectFirstStructureColumn();
        Assert.False(export.Columns.HasSelectedDataColumn);
    }

    [Fact]
    public void ImportTargetIsWorkedOutAgainInAnotherWorkbook()
    {
        var excel = new InMemoryExcelHost(typeof(IExcelApplicationAdapter)).As<IExcelApplicationAdapter>();
        var import = new ExcelInMapperModel(excel);
        excel.SetRangeValuesOneByOne(new WorkbookRangeIndex("Book2", "Sheet1", 1, 1, 1, 3), new object[,] { { "a" }, { "b" }, { "c" } }, null);

        import.WorkbookName = "Book2";

        Assert.False(import.IsExistingWorksheetEmpty);
        Assert.Equal(4, import.StartRow);
    }
}
