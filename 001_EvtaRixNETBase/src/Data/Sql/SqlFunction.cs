namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Provides the base for classes implementing common SQL functions.
    /// </summary>
    /// <typeparam name="T">Class that implements the <see cref="ISqlBuilder"/> interface.</typeparam>
    public abstract class SqlFunction<T> : AbstractSqlElement<T>, ISqlFunction
        where T : ISqlBuilder, new()
    {
        protected SqlFunction()
        {
        }

        /// <summary>
        /// Browsable(false) hides this property from property-grid editors.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string FunctionName { get; set; }        
    }
}
