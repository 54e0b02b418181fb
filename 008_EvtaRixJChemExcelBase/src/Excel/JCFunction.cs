/*
 * Models a formula function as a tree: each parameter holds either a plain value or a nested
 * function, and Result may hold a supplied value. UnwindCellRefs walks the tree recursively to
 * build formula text. DisplayFunctionHierarchy walks it to build an indented listing, one line per
 * entry. GetInsertableFormula adds the leading "=" needed before the text goes into a cell.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EvtaRix.JChemExcel.Base.Excel {
    public class JCFunction {
        public JCFunction() {
            this.Parameters = new List<JCFunctionParameter>();
        }

        /// <summary>
        /// Returns false for a null function or a null or empty Name, and true otherwise.
        /// </summary>
        public static bool IsNotNullAndHasName(JCFunction function) {
            if (function == null) {
                return false;
            }
            if (String.IsNullOrEmpty(function.Name)) {
                return false;
            }

            return true;
        }

        public String Key { get; set; }
        public String Name { get; set; }
        public String Skeleton { get; set; }
        public Object Result { get; set; }

        /// <summary>
        /// The constructor creates this list empty, so callers can add to it but cannot replace it.
        /// </summary>
        public List<JCFunctionParameter> Parameters { get; private set; }

        /// <summary>
        /// Rebuilt on every read, so it always reflects the tree's current state.
        /// </summary>
        public String FunctionHierarchy {
            get {
                return DisplayFunctionHierarchy();
            }
        }

        public String DisplayFunctionHierarchy() {
            StringBuilder builder = new StringBuilder();
            this.DisplayFunctionHierarchy(this, builder, 0);
            return builder.ToString();
        }

        public String UnwindCellRefs() {
            StringBuilder builder = new StringBuilder();
            this.UnwindCellRefs(this, builder);
            return builder.ToString();
        }

        /// <summary>
        /// A supplied Result value that is not a function goes right after the opening parenthesis,
        /// ahead of the parameters. Parameters are separated by ';', and nested functions are
        /// written in place; for example, Sum with the value 1 and a nested Avg(2) gives
        /// Sum(1;Avg(2)).
        /// </summary>
        private void UnwindCellRefs(JCFunction function, StringBuilder builder) {
            JCFunctionParameter parameter = function.Result as JCFunctionParameter;
            bool firstParameter = true;
            builder.Append(function.Name);
            builder.Append('(');
            if (parameter != null && parameter.IsSupplied && !parameter.IsFunction) {
                builder.Append(parameter.ParameterValue);
            }

            foreach (JCFunctionParameter functionParameter in function.Parameters) {
                if (firstParameter) {
                    firstParameter = false;
                }
                else {
                    builder.Append(';');
                }
                if (functionParameter.IsFunction) {
                    this.UnwindCellRefs(functionParameter.ParameterFunction, builder);
                    continue;
                }
                // Only values passed to a function named "Check" are quoted, so Check with a and b
                // gives Check("a";"b").
                if (function.Name == "Check") {
                    builder.Append('"');
                }

                builder.Append(functionParameter.ParameterValue);

                if (function.Name == "Check") {
                    builder.Append('"');
                }
            }
            builder.Append(')');
        }

        private void DisplayFunctionHierarchy(JCFunction function, StringBuilder builder, int level) {
            string trail = String.Empty;
            int currentLevel;
            JCFunctionParameter parameter = function.Result as JCFunctionParameter;
            // One '¦' per level of depth builds the indent that prefixes every line at this level.
            for (currentLevel = 0; currentLevel < level; currentLevel++) {
                trail += "¦";
            }
            builder.AppendLine(String.Format("{0}¦¦{1} {2}", trail, "!RESULT", function.Name));
            if (parameter != null && parameter.IsSupplied && !parameter.IsFunction) {
                builder.AppendLine(String.Format("{0}¦¦{1} {2}", trail, "|RESULT", parameter.ParameterValue));
            }

            foreach (JCFunctionParameter functionParameter in function.Parameters) {
                // Value parameters get one bar fewer than the !RESULT line of the same level, so
                // they stand out from nested functions.
                if (!functionParameter.IsFunction) {
                    builder.AppendLine(String.Format("{0}¦{1} {2}", trail, "‬PARAM", functionParameter.ParameterValue));    
                } else {
                    level++;
                    DisplayFunctionHierarchy(functionParameter.ParameterFunction, builder, level);
                }
            }
        }

        /// <summary>
        /// A formula that already starts with "=" is returned unchanged; "A1+1" becomes "=A1+1". A
        /// null formula throws a NullReferenceException at StartsWith.
        /// </summary>
        public static String GetInsertableFormula(string formula) {
            if (formula.StartsWith("=")) {
                return formula;
            }
            return String.Format("={0}", formula);
        }
    }
}
