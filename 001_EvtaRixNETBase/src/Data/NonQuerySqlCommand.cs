namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Implements the common features of SQLCommands that do not return
    /// datatable or dataset, like creating a new table for example.
    /// </summary>
    public class NonQuerySqlCommand : ISqlCommand
    {
        /// <summary>
        /// Gets or sets the SQL command text to be used for execution.
        /// </summary>
        public string SqlText { get; set; }
    }
}
