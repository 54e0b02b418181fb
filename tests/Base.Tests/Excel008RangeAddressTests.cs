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

    [Theory]
    [InlineData(26, "Z")]
    [InlineData(52, "AZ")]
    [InlineData(703, "AAA")]
    public void ColumnNamesCarryAtZ(int index, string name)
    {
        Assert.Equal(name, RangeAddressConverterUtil.ColumnIndex2Name(index));
        Assert.Equal(index, RangeAddressConverterUtil.ColumnName2Index(name));
    }

    [Fact]
    public void CellAddressGivesASingleCell()
    {
        Assert.Equal(new RangeIndex(28, 12), RangeAddressConverterUtil.CellAddress2CellIndex("AB12"));
        Assert.Equal("$AB$12", RangeAddressConverterUtil.AbsoluteCellIndex2Address(28, 12));
        Assert.False(RangeAddressConverterUtil.IsCellAddress("12AB"));
    }
}
