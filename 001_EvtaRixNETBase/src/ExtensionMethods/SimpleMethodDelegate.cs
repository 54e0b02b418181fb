namespace EvtaRix.NET.Base.ExtensionMethods
{
    /// <summary>
    /// A method without arguments or result, as ExecuteAsync runs it.
    /// </summary>
    public delegate void SimpleMethodDelegate();
}
