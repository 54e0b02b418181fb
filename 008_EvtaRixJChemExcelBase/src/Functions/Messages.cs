namespace EvtaRix.JChemExcel.Base.Functions
{
    /// <summary>
    /// Formula patterns and error texts of the structure functions.
    /// </summary>
    internal static class Messages
    {
        public const string FunctionParameterSeparator = ",";

        /// <summary>
        /// {0} target, {1} query, {2} hit color, {3} non-hit color, {4} alignment mode, {5} separator.
        /// </summary>
        public const string JCHitColorStructureFormula = "=" + JCHitColorStructureFunction.STRUCTURE_FUNCTION_NAME + "({0}{5}{1}{5}{2}{5}{3}{5}{4})";

        public const string JCFunctionNameFormat = " (function: {0})";

        public const string JCFunctionWrongFunctionError = "The function is not a " + JCHitColorStructureFunction.STRUCTURE_FUNCTION_NAME + " function{0}.";

        public const string JCFunctionMissingParameterError = "The " + JCHitColorStructureFunction.STRUCTURE_FUNCTION_NAME + " function has no target parameter.";
    }
}
