using EvtaRix.NET.Base.Helper;
using Xunit;

namespace Base.Tests;

public class DelimitedArrayTests
{
    [Fact]
    public void IndexesWithinTheSliceAndRejectsPastItsEnd()
    {
        var slice = new DelimitedArray<int>(new[] { 1, 2, 3, 4, 5 }, 1, 3);
        Assert.Equal(2, slice[0]);
        Assert.Equal(4, slice[2]);
        Assert.Throws<System.IndexOutOfRangeException>(() => slice[3]);
    }
}
