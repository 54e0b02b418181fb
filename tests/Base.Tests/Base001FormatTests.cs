using System.Collections.Generic;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.Marvin.Formats;
using Xunit;

namespace Base.Tests;

public class Base001FormatTests
{
    [Fact]
    public void StructureCreateFindsTheFormatByShortName()
    {
        var structure = Structure.Create(new byte[] { 1, 2 }, "skc");
        Assert.IsType<SKCFormat>(structure.MoleculeFormat);
        Assert.Throws<KeyNotFoundException>(() => Structure.Create("C", "nosuchformat"));
    }

    [Fact]
    public void ExtensionLookupIgnoresCaseAndTakesTheFirstRegisteredFormat()
    {
        var formats = new MoleculeStringFormats();
        Assert.IsType<MolFormat>(formats.GetByExtension("MOL"));
        Assert.IsType<SDFFormat>(formats.GetByExtension("sdf"));
        Assert.Equal("sdf", formats.GetByShortName("sdf:V3").Extension);
        Assert.False(formats.IsSupportedExtension("xyz123"));
    }
}
