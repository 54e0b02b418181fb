using System.Collections.Generic;
using EvtaRix.JChemExcel.Base.Excel;
using Xunit;

namespace Base.Tests;

public class Excel008RangeAddressTests
{
    [Fact]
    public void RangeAddressConvertsToIndexesAndBack()
    {
        RangeIndex range = RangeAddressConverterUtil.Address2RangeIndex("B3:AA10");

        Assert.Equal(new RangeIndex(2, 3, 27, 10), range);
        Assert.Equal("B3:AA10", RangeAddressConverterUtil.RangeIndex2Address(range.LeftColumnIndex, range.TopRowIndex, range.RightColumnIndex, range.BottomRowIndex));
    }

    [Fact]
    public void TransposedRangeKeepsItsCornerAndSwapsItsCounts()
    {
        Assert.Equal(new RangeIndex(3, 5, 8, 6), new RangeIndex(3, 5, 4, 10).Transpose());
    }

    [Fact]
    public void RangesWithoutAnAddressStillHash()
    {
        var ranges = new HashSet<object> { RangeIndex.NullRange, new WorkbookRangeIndex() };

        Assert.Contains(new RangeIndex(), ranges);
        Assert.Contains(new WorkbookRangeIndex(), ranges);
    }

    [Fact]
    public void ColumnNamesCarryAtZ()
    {
        Assert.Equal("AZ", RangeAddressConverterUtil.ColumnIndex2Name(52));
        Assert.Equal(52, RangeAddressConverterUtil.ColumnName2Index("AZ"));
    }

    [Fact]
    public void CellAddressGivesASingleCell()
    {
        Assert.Equal(new RangeIndex(28, 12), RangeAddressConverterUtil.CellAddress2CellIndex("AB12"));
        Assert.Equal("$AB$12", RangeAddressConverterUtil.AbsoluteCellIndex2Address(28, 12));
        Assert.False(RangeAddressConverterUtil.IsCellAddress("12AB"));
    }
}
