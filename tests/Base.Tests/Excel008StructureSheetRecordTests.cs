using System;
using EvtaRix.JChemExcel.Base.StructureSheet;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Marvin.Formats;
using Xunit;

namespace Base.Tests;

public class Excel008StructureSheetRecordTests
{
    [Fact]
    public void RecordValuesReadBackUnderTheDefaultHeader()
    {
        var structure = new Structure("CCO", new MoleculeStringFormats().GetByShortName(MolFormat.GetShortName()))
        {
            MoleculeStringMD5Hash = "hash-1",
            CompressedMoleculeString = new string('x', 40000)
        };
        StructureSheetHeader header = StructureSheetHeader.CreateDefault();

        object[] values = StructureSheetRecord.GetValuesForStructureAndExtendHeader(structure, header);
        var cells = (object[,])Array.CreateInstance(typeof(object), new[] { 1, values.Length }, new[] { 1, 1 });
        for (int i = 0; i < values.Length; i++)
        {
            cells[1, i + 1] = values[i];
        }
        Structure read = StructureSheetRecord.GetStructureFromCells(header, cells);

        Assert.Equal(values.Length, header.NonDistinctHeaderCount);
        Assert.Equal("hash-1", read.MoleculeStringMD5Hash);
        Assert.Equal(structure.CompressedMoleculeString, read.CompressedMoleculeString);
        Assert.Equal(MolFormat.GetShortName(), read.MoleculeFormat.ShortName);
    }

    [Fact]
    public void PartsWithoutThePrefixAreRejected()
    {
        string[] parts = StructureSheetRecord.ComputeStructureString("abcdef", StructureSheetRecord.CELL_VALUE_PREFIX.Length + 4);

        Assert.Equal(new[] { "JChemExcelabcd", "JChemExcelef" }, parts);
        Assert.Equal("abcdef", StructureSheetRecord.ConcatenateStructureStringParts(parts));
        Assert.Throws<EvtaRix.JChemExcel.Base.Exceptions.JChemExcelException>(() => StructureSheetRecord.ConcatenateStructureStringParts(new[] { "abcd" }));
    }
}
