namespace EvtaRix.JChemExcel.Base
{
    /// <summary>
    /// Texts of the structure functions and of the structure mappers' progress and errors.
    /// </summary>
    internal static class Messages
    {
        public const string FunctionParameterSeparator = ",";

        /// <summary>
        /// {0} target, {1} query, {2} hit color, {3} non-hit color, {4} alignment mode, {5} separator.
        /// </summary>
        public const string JCHitColorStructureFormula = "=JCHitColorStructure({0}{5}{1}{5}{2}{5}{3}{5}{4})";

        public const string JCFunctionNameFormat = " (function: {0})";

        public const string JCFunctionWrongFunctionError = "The function is not a JCHitColorStructure function{0}.";

        public const string JCFunctionMissingParameterError = "The JCHitColorStructure function has no target parameter.";

        public const string Report_Mapped_Stuctures = "Mapped structures: ";

        /// <summary>
        /// {0} row, {1} length of the molecule string.
        /// </summary>
        public const string MapingStructure_Process_Error_Error_at_row = "The structure at row {0} (molecule string of {1} characters) could not be mapped.";
    }

    /// <summary>
    /// Texts of the settings dialogs.
    /// </summary>
    internal static class Strings
    {
        public const string FolderDialogBoxHeader = "Select a folder";
    }

    /// <summary>
    /// Texts the settings editors show.
    /// </summary>
    internal static class SettingsStrings
    {
        public const string Visibility_Hidden = "Hidden";
    }
}

namespace EvtaRix.JChemExcel.Resources
{
    /// <summary>
    /// Texts of the image inserting mapper; {0} is the row and {1} the length of the molecule string.
    /// </summary>
    internal static class JChemExcelMessages
    {
        public const string InsertingImages = "Inserting images: ";

        public const string mapperExcellectionExceptionCms = "The structure at row {0} (molecule string of {1} characters) could not be mapped.";

        public const string mapperInsertExceptionCms = "The image of the structure at row {0} (molecule string of {1} characters) could not be inserted.";

        public const string mapperImageExceptionCms = "The image of the structure at row {0} (molecule string of {1} characters) could not be created.";
    }
}
