using System;
using EvtaRix.NET.Base.Compression;
using EvtaRix.NET.Base.Exceptions;
using Xunit;

namespace Base.Tests;

public class Base001CompressionTests
{
    [Fact]
    public void Base64GzipRoundTripsTextAndBytes()
    {
        const string mol = "\n  Marvin  \n\n  1  0  0  0  0  0            999 V2000\nM  END\nÄ";
        string stored = GzipCompressor.CompressBase64(mol);
        Assert.Equal(mol, GzipCompressor.DecompressBase64String(stored));

        var bytes = new byte[] { 0, 255, 7, 7, 7 };
        Assert.Equal(bytes, GzipCompressor.DecompressBase64Bytes(GzipCompressor.CompressBase64(bytes)));
    }

    [Fact]
    public void EmptyStoredTextIsRejected()
    {
        Assert.Throws<ArgumentNullEldetorException>(() => GzipCompressor.DecompressBase64String(string.Empty));
    }
}
