namespace EvtaRix.NET.Base.Chemistry
{
    using EvtaRix.NET.Base.Chemistry.Format;
    using EvtaRix.NET.Base.Marvin.Formats;
    using EvtaRix.NET.Base.Types;

    /// <summary>
    /// Converts molecule values between formats; the program that loads the library hands it in.
    /// </summary>
    public interface IMolConverter
    {
        MoleculeStringFormats MoleculeStringFormats { get; }
        ResultValue<MoleculeValueFormat> ConvertToFormat(MoleculeValueFormat value, IMoleculeStringFormat format);
        string RecognizeFormat(string moleculeString);
    }
}
