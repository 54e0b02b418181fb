using EvtaRix.JChemExcel.Base.StructureSheet;
using Xunit;

namespace Base.Tests;

public class Excel008StructureSheetRecordTests
{
    [Fact]
    public void PartsWithoutThePrefixAreRejected()
    {
        string[] parts = StructureSheetRecord.ComputeStructureString("abcdef", StructureSheetRecord.CELL_VALUE_PREFIX.Length + 4);

        Assert.Equal(new[] { "JChemExcelabcd", "JChemExcelef" }, parts);
        Assert.Equal("abcdef", StructureSheetRecord.ConcatenateStructureStringParts(parts));
        Assert.Throws<EvtaRix.JChemExcel.Base.Exceptions.JChemExcelException>(() => StructureSheetRecord.ConcatenateStructureStringParts(new[] { "abcd" }));
    }

    [Fact]
    public void AWiderStructureStringInsertsOnlyTheColumnsPastItsEnd()
    {
        StructureSheetHeader header = StructureSheetHeader.CreateDefault();
        header.AddOrInsertColumn(StructureSheetHeader.STRUCTURE_STRING_COLUMN_NAME);
        StructureSheetHeader wider = StructureSheetHeader.Clone(header);
        wider.AddOrInsertColumn(StructureSheetHeader.STRUCTURE_STRING_COLUMN_NAME);
        wider.AddOrInsertColumn(StructureSheetHeader.STRUCTURE_STRING_COLUMN_NAME);

        Assert.Equal(new[] { 6, 7 }, header.GetColumnIndexesToInsert(wider));
    }
}
