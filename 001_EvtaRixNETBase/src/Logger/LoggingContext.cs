/*
 * Areas a log message can be tagged with when passed to ILogger's Debug and Error overloads;
 * Loading is 0.
 */
namespace EvtaRix.NET.Base.Logger
{
    public enum LoggingContext
    {
        Loading,
        Drawing,
        ExcelInMapper,
        ExcelOutMapper,
        ImageRender,
        RenderingCache,
        StructureEditor,
        StructureStorage,
        ExcelCOMExtension,
        PrintingArea
    }
}
