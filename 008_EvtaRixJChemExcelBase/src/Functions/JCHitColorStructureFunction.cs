namespace EvtaRix.JChemExcel.Base.Functions
{
    using System;
    using EvtaRix.JChemExcel.Base.Excel;
    using EvtaRix.JChemExcel.Base.Exceptions;
    using EvtaRix.NET.Base.JChem.Search.Options;
    using System.Drawing;

    /// <summary>
    /// JCHitColorStructure excel formula.
    /// </summary>
    public class JCHitColorStructureFunction
    {
        #region constants

        /// <summary>
        /// Excel formula name.
        /// </summary>
        public const string STRUCTURE_FUNCTION_NAME = "JCHitColorStructure";

        #endregion

        #region fields

        /// <summary>
        /// Field of <see cref="HitColor"/>.
        /// </summary>
        private Color hitColor;

        /// <summary>
        /// Field of <see cref="NonHitColor"/>.
        /// </summary>
        private Color nonHitColor;

        /// <summary>
        /// Field of <see cref="AlignmentMode"/>.
        /// </summary>
        private HitColoringAlignmentModes alignmentMode;

        /// <summary>
        /// Field of <see cref="QueryMoleculeString"/>.
        /// </summary>
        private string queryMoleculeString;

        #endregion

        #region properties
        /// <summary>
        /// Gets or sets the hit color.
        /// </summary>
        /// <value>Hit color.</value>
        public Color HitColor
        {
            get { return hitColor; }
            set { hitColor = value; }
        }

        /// <summary>
        /// Gets or sets the non-hit color.
        /// </summary>
        /// <value>Non-hit color.</value>
        public Color NonHitColor
        {
            get { return nonHitColor; }
            set { nonHitColor = value; }
        }

        /// <summary>
        /// Gets of sets the alignment mode.
        /// </summary>
        /// <value>Alignment mode.</value>
        public HitColoringAlignmentModes AlignmentMode
        {
            get { return alignmentMode; }
            set { alignmentMode = value; }
        }

        /// <summary>
        /// Gets or sets the query structure.
        /// </summary>
        /// <value>Query structure.</value>
        public string QueryMoleculeString
        {
            get { return queryMoleculeString; }
            set { queryMoleculeString = value; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Initialize a new instance of <see cref="JCHitColorStructureFunction"/> class.
        /// </summary>
        /// <param name="hitColor">Hit color.</param>
        /// <param name="nonHitColor">Non-hit color.</param>
        /// <param name="alignmentMode">Alignment mode.</param>
        /// <param name="queryMoleculeString">Query structure.</param>
        public JCHitColorStructureFunction(Color hitColor,
            Color nonHitColor, HitColoringAlignmentModes alignmentMode, string queryMoleculeString)
        {
            this.HitColor = hitColor;
            this.NonHitColor = nonHitColor;
            this.AlignmentMode = alignmentMode;
            this.QueryMoleculeString = queryMoleculeString;
        }

        #endregion

        #region methods

        /// <summary>
        /// Formula constructor for JChemHitColorStructure Excel formula. In this way the formula can be
        /// constructed anywhere not only on a Formula type column.
        /// </summary>
        /// <param name="hitColor">Hit color.</param>
        /// <param name="nonHitColor">Non-hit color.</param>
        /// <param name="alignmentMode">Alignment mode.</param>
        /// <param name="queryMoleculeString">Query structure.</param>
        /// <param name="jcFunction">Target jcFunction.</param>
        /// <returns></returns>
        public static string GetFormulaForTarget(JCFunction jcFunction, Color hitColor, Color nonHitColor,
                HitColoringAlignmentModes alignmentMode, string queryMoleculeString)
        {
            JCHitColorStructureFunction jcHitColorFunction = new JCHitColorStructureFunction(hitColor,
                    nonHitColor, alignmentMode, queryMoleculeString);

            return jcHitColorFunction.GetFormulaForTargetFormula(jcFunction.Skeleton);
        }

        /// <summary>
        /// Returns the formula string for a given target.
        /// </summary>
        /// <param name="targetFormula">Target Excel formula.</param>
        /// <returns>Excel formula.</returns>
        public string GetFormulaForTargetFormula(string targetFormula)
        {
            string query = JCSYSStructureFunction.GetFormula(QueryMoleculeString).Trim(new char[] { '=' });

            return string.Format(Messages.JCHitColorStructureFormula, targetFormula.Trim(new char[] { '=' }), query,
                    HitColor.ToArgb(), NonHitColor.ToArgb(), Convert.ToInt32(AlignmentMode), Messages.FunctionParameterSeparator);
        }

        /// <summary>
        /// Returns the formula string for a given target.
        /// </summary>
        /// <param name="targetMoleculeString">Target structure string.</param>
        /// <returns>Excel formula.</returns>
        public string GetFormulaForTarget(string targetMoleculeString)
        {
            string query = JCSYSStructureFunction.GetFormula(QueryMoleculeString).Trim(new char[] { '=' });
            string target = JCSYSStructureFunction.GetFormula(targetMoleculeString).Trim(new char[] { '=' });

            return string.Format(Messages.JCHitColorStructureFormula, target, query,
                    HitColor.ToArgb(), NonHitColor.ToArgb(), Convert.ToInt32(AlignmentMode), Messages.FunctionParameterSeparator);
        }

        /// <summary>
        /// Gets insertable formula string from unmodified string.
        /// </summary>
        /// <param name="formula">Unmodified formula string.</param>
        /// <returns>Insertable formula string.</returns>
        public static string GetInsertableFormula(string formula)
        {
            return JCFunction.GetInsertableFormula(formula);
        }

        /// <summary>
        /// Returns true if the first parameter of the JCHitColorStructure function is a function.
        /// </summary>
        /// <param name="function">JCFunction.</param>
        /// <returns>True if the first parameter of the function is a function.</returns>
        public static bool IsTargetFunction(JCFunction function)
        {
            CheckFunctionParameters(function);

            JCFunctionParameter param = function.Parameters[0];
            return param.IsFunction;
        }

        /// <summary>
        /// Returns the target parameter string of the function.
        /// </summary>
        /// <exception cref="JChemExcelException">If the function is not valid.</exception>
        /// <param name="function">JCFunction.</param>
        /// <returns>The target parameter string.</returns>
        public static string GetTargetParameterString(JCFunction function)
        {
            CheckFunctionParameters(function);

            JCFunctionParameter parameter = function.Parameters[0];
            if (parameter.IsFunction)
            {
                return GetInsertableFormula(parameter.ParameterFunction.Skeleton);
            }

            return parameter.ParameterValue;
        }

        /// <summary>
        /// Checks if the function is a JCHitColorStructure function.
        /// </summary>
        /// <param name="function">JCFunction value.</param>
        /// <returns>True if the given function is a JCHitColorStructure function.</returns>
        public static bool IsThisFunction(JCFunction function)
        {
            if (function == null || string.IsNullOrEmpty(function.Name))
            {
                return false;
            }

            return function.Name.Equals(STRUCTURE_FUNCTION_NAME, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Checks if the function is valid.
        /// </summary>
        /// <param name="function">JCFunction.</param>
        static void CheckFunctionParameters(JCFunction function)
        {
            if (!IsThisFunction(function))
            {
                throw new JChemExcelException(string.Format(Messages.JCFunctionWrongFunctionError,
                    function == null ? "" : string.Format(Messages.JCFunctionNameFormat, function.Name)));
            }

            if (null == function.Parameters || function.Parameters.Count < 1)
            {
                throw new JChemExcelException(Messages.JCFunctionMissingParameterError);
            }
        }

        #endregion
    }
}
