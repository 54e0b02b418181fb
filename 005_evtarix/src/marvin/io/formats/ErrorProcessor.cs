namespace evtarix.marvin.io.formats
{
    /// <summary>
    /// Java interface that handles export errors, handed to MolExporter.setErrorProcessor.
    /// </summary>
    public interface ErrorProcessor
    {
    }
}
