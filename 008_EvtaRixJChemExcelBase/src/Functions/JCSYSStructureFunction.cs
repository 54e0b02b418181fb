/*
 * Builds and parses the Excel formula text for the JCSYSStructure and JCIDSYSStructure worksheet
 * functions, which carry a structure's hash and, for the ID form, an ID (quoted text or an
 * unquoted relative cell reference) plus a visibility flag. FillFormulaFunction and the
 * Get...Formula methods turn a Structure into formula text, while GetFormulaArguments and
 * SetStructurePropertiesByFormula read such text back into hash, ID and visibility. Arguments are
 * joined and split with the shared static ListSeparator, so it must be set before any formula is
 * built or parsed. Other helpers recognise these functions by name and walk a parsed JCFunction
 * tree to find the hash.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Exceptions;
using EvtaRix.JChemExcel.Base.Properties;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.Functions
{
    public class JCSYSStructureFunction
    {
        public const string INDIRECT_FUNCTION_NAME = "JCIndirect";
        public const string STRUCTURE_FUNCTION_NAME = "JCSYSStructure";
        public const string ID_STRUCTURE_FUNCTION_NAME = "JCIDSYSStructure";        
        public const string ABSOLUTE_STRUCTURE_FUNCTION_NAME_PREFIX = "_xll.JChemExcel.Functions";
        /// <summary>
        /// Upper limit on the length of a literal ID written into an ID formula; longer IDs are cut
        /// in GetTruncatedStructureId.
        /// </summary>
        public const int MAX_STRING_LENGTH = 250;

        /// <summary>
        /// Shared by every build and parse method below; building and splitting must use the same
        /// value, or parsed arguments will not line up.
        /// </summary>
        private static string _listSeparator;
        public static string ListSeparator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _listSeparator; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _listSeparator = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsThisFunction(JCFunction jcFunction)
        {
            // A null function or a missing name counts as not ours rather than throwing.
            if ((jcFunction == null) || string.IsNullOrEmpty(jcFunction.Name))
            { return false; }
            else
            { return jcFunction.Name.StartsWith(Res.DLL_NAME); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSysStructure(string functionName)
        {
            // Case-insensitive substring test, so fully qualified names also match. The second
            // check is needed because "JCIDSYSStructure" does not contain "JCSYSStructure" as a
            // substring.
            if (string.IsNullOrEmpty(functionName))
            { return false; }
            else if (functionName.ToUpper().Contains(STRUCTURE_FUNCTION_NAME.ToUpper()))
            { return true; }
            else if (functionName.ToUpper().Contains(ID_STRUCTURE_FUNCTION_NAME.ToUpper()))
            { return true; }
            else
            { return false; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsStructureFormula(string formula)
        {
            // Case-sensitive prefix test against "=JCSYSStructure(", so formulas of the ID variant
            // return false here.
            if (string.IsNullOrEmpty(formula))
            { return false; }
            else
            { return formula.StartsWith(StructureFunctionFormula); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsStructureFunction(string functionName)
        {
            // Case-sensitive suffix test; "JCIDSYSStructure" does not end with "JCSYSStructure",
            // so the ID variant returns false.
            if (string.IsNullOrEmpty(functionName))
            { return false; }
            else
            { return functionName.EndsWith(STRUCTURE_FUNCTION_NAME); }
        }

        // It puts parameters after the jc function
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FillFormulaFunction(Structure structure)
        {
            // Picks one of three shapes. With no ID: =JCSYSStructure(hash). With a reference ID
            // whose value parses to 3, a separator of "," and Visible true:
            // =JCIDSYSStructure(hash,R[0]C[3],True), where the hash and True are enclosed and the
            // reference is not. With a literal ID, the ID is enclosed and cut to 250 characters.
            string hashInApostrophes = structure.MoleculeStringMD5Hash.EncloseInApostrophes();
            if (structure.ID != null)
            {
                // set calculated render ID based on if it is a reference ID, and if the structure is (in)visible  
                if (structure.ID.IsReference)
                { structure.JCFunctionString = GetIDReferenceFormula(hashInApostrophes, structure.Visible, structure.ID.Value.To<int>()); }
                else
                {
                    string id = GetTruncatedStructureId(structure.ID.Value);
                    structure.JCFunctionString = GetIDFormula(hashInApostrophes, id, structure.Visible, false);
                }
            }
            else
            { structure.JCFunctionString = GetFormula(hashInApostrophes); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetTruncatedStructureId(string idValue)
        {
            // A null ID becomes empty, and a 300-character ID keeps only its first 250 characters.
            if (idValue == null)
            { idValue = string.Empty; }
            else if (idValue.Length > MAX_STRING_LENGTH)
            { idValue = idValue.Substring(0, MAX_STRING_LENGTH); }
            return idValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetIDReferenceFormula(string hashInApostrophes, bool isVisible, int relativeIdColumnIndex)
        {
            // R1C1 relative address: same row, column shifted by the given offset, so 3 points
            // three columns to the right of the formula cell.
            string refString = string.Format("R[0]C[{0}]", relativeIdColumnIndex);
            // The last argument is true, so GetIDFormula leaves the reference unenclosed and Excel
            // evaluates it as a cell rather than as text.
            return GetIDFormula(hashInApostrophes, refString, isVisible, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFormula(string hashInApostrophes)
        {
            // The hash is inserted exactly as passed, so callers supply it already enclosed when
            // that is required.
            return string.Format("{0}{1})", StructureFunctionFormula, hashInApostrophes);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetIDFormula(string hashInApostrophes, string id, bool isVisible, bool idIsReference)
        {
            // bool.ToString yields "True" or "False", which bool.TryParse and Boolean.Parse below
            // read back when the formula is parsed.
            return string.Format("{0}{1}{2}{3}{4}{5})",
                StructureIDFunctionFormula, // {0}
                hashInApostrophes, //1
                ListSeparator, //2
                idIsReference ? id : id.EncloseInApostrophes(), //3
                ListSeparator, //4
                isVisible.ToString().EncloseInApostrophes()); //5
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetFormulaApostrophes(string hashWithOrWithoutApostrophesIDoNotKnow)
        {
            // Stripping and then re-enclosing means the hash ends up enclosed exactly once,
            // whether or not the caller enclosed it.
            string hash = hashWithOrWithoutApostrophesIDoNotKnow.TrimEnclosingApostrophes().EncloseInApostrophes();
            return string.Format("{0}{1})", StructureFunctionFormula, hash);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JCFunctionParameter GetAsJCFunctionParameter(string hash)
        {
            JCFunctionParameter jcParameter = new JCFunctionParameter();
            jcParameter.IsFunction = true;
            jcParameter.ParameterFunction = GetAsJCFunction(hash);
            jcParameter.ParameterValue = null;
            return jcParameter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JCFunction GetAsJCFunction(string hash)
        {
            // Builds an in-memory function node that stands for =JCSYSStructure(hash): Skeleton
            // holds the enclosed-hash formula, Key the bare-hash formula, and the single parameter
            // holds the hash as passed.
            JCFunction function = new JCFunction();
            function.Name = Res.FUNCTION_NAME_BASE;
            JCFunctionResult result = new JCFunctionResult();
            result.IsFunction = false;
            result.ParameterFunction = null;
            result.ParameterValue = "";
            function.Skeleton = GetFormulaApostrophes(hash);
            function.Key = GetFormula(hash.TrimEnclosingApostrophes());

            JCFunctionParameter jcFunctionParameter = new JCFunctionParameter();
            jcFunctionParameter.ParameterFunction = null;
            function.Parameters.Add(jcFunctionParameter);

            function.Result = result;
            jcFunctionParameter.IsFunction = false;
            jcFunctionParameter.ParameterValue = hash;
            return function;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAbsoluteFormula(string hash)
        {
            // Unlike the overload below, this keeps the leading "=" and inserts the hash without
            // enclosing it.
            return string.Format("={0}({1})", AbsoluteStructureFunctionName, hash);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetAbsoluteFormula(Structure structure)
        {
            structure.CheckNull("structure");
            // Lazily builds the relative formula so callers need not call FillFormulaFunction
            // first.
            if (string.IsNullOrEmpty(structure.JCFunctionString))
            { FillFormulaFunction(structure); }
            // Surrounding whitespace and every leading "=" are removed before the prefix is added,
            // so =JCSYSStructure(x) becomes _xll.JChemExcel.Functions.JCSYSStructure(x) with no
            // "=" in front.
            return GetAbsoluteFunctionName(structure.JCFunctionString.Trim().TrimStart(new char[] { '=' }));
        }

        public static string StructureFunctionFormula
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return string.Format("={0}(", STRUCTURE_FUNCTION_NAME); }
        }

        public static string StructureIDFunctionFormula
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return string.Format("={0}(", ID_STRUCTURE_FUNCTION_NAME);
            }
        }

        public static string AbsoluteStructureFunctionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GetAbsoluteFunctionName(STRUCTURE_FUNCTION_NAME); }
        }

        public static string AbsoluteIDStructureFunctionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GetAbsoluteFunctionName(ID_STRUCTURE_FUNCTION_NAME); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetAbsoluteFunctionName(string functionName)
        {
            // For example, JCSYSStructure becomes _xll.JChemExcel.Functions.JCSYSStructure, the
            // form these names take in the absolute formulas parsed below.
            return String.Format("{0}.{1}", ABSOLUTE_STRUCTURE_FUNCTION_NAME_PREFIX, functionName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetSysStructureParamFromFunction(JCFunction jcFunction, int paramIndex)
        {
            string value = string.Empty;
            // An index past the end yields an empty string instead of throwing, so short parameter
            // lists are tolerated.
            if (jcFunction.Parameters.Count <= paramIndex)
            { value = string.Empty; }
            else
            { value = jcFunction.Parameters[paramIndex].ParameterValue; }
            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetIDFromFunction(JCFunction jcFunction)
        {
            // Parameter 0 is the hash, 1 the ID and 2 the visibility flag, matching the argument
            // order written by GetIDFormula.
            return GetSysStructureParamFromFunction(jcFunction, 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetVisibilityFromFunction(JCFunction jcFunction)
        {
            string visibilityString = GetSysStructureParamFromFunction(jcFunction, 2);
            bool isVisible;
            // A missing or unparsable flag, as with the plain JCSYSStructure form, defaults to
            // visible.
            if (bool.TryParse(visibilityString, out isVisible))
            { return isVisible; }
            else
            { return true; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHashFromFunction(JCFunction jcFunction)
        {
            jcFunction.CheckNull("jcFunction", Res.MSG_NULL_REF_ARG_S);
            // Only the top-level name is checked here; nested functions are searched without this
            // restriction.
            if (!IsSysStructure(jcFunction.Name))
            {
                throw new ArgumentException(Res.MSG_JC_STRUCTURE_FUNCTION_HAS_NO_HASH);
            }
            
            return GetHashFromFunctionTree(jcFunction);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetHashFromFunctionTree(JCFunction jcFunction)
        {
            jcFunction.CheckNull("jcFunction", Res.MSG_NULL_REF_ARG_S);
            string hashStr = string.Empty;
            if (jcFunction.Parameters.Count <= 0)
            { return hashStr; }

            // A structure function whose first parameter is a plain value holds the hash directly,
            // so it is returned without looking further.
            if (IsSysStructure(jcFunction.Name) && !jcFunction.Parameters[0].IsFunction)
            { return jcFunction.Parameters[0].ParameterValue; }

            // Depth-first search in parameter order: plain values of other functions are skipped,
            // and the first nested function that yields a non-empty hash ends the search.
            foreach (JCFunctionParameter parameter in jcFunction.Parameters)
            {
                if (!parameter.IsFunction)
                { continue; }

                hashStr = GetHashFromFunctionTree(parameter.ParameterFunction);
                if (!string.IsNullOrEmpty(hashStr))
                { break; }
            }
            return hashStr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHashFromFormula(string formula)
        {
            // Case-sensitive check; either function name may appear anywhere in the formula text.
            if (!formula.CheckNullOrEmpty().Contains(STRUCTURE_FUNCTION_NAME)
            && !formula.CheckNullOrEmpty().Contains(ID_STRUCTURE_FUNCTION_NAME))
            {
                string message = string.Format(
                    Res.MSG_FOLLOWING_FORMULA_IS_NOT_VALID_S_REASON_S_S_MISSING,
                    formula, STRUCTURE_FUNCTION_NAME, ID_STRUCTURE_FUNCTION_NAME);
                throw new JChemExcelException(message);
            }
            // The hash is always the first argument in both the plain and the ID form.
            return GetFormulaArguments(formula)[0];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHashFromAbsoluteFormula(string absoluteFormula)
        {
            string permittedStart = AbsoluteStructureFunctionName;
            // Tries the plain absolute name first and falls back to the ID name; neither full name
            // contains the other, so the two tests cannot overlap.
            if (!absoluteFormula.CheckNullOrEmpty().Contains(permittedStart))
            {
                permittedStart = AbsoluteIDStructureFunctionName;
                if (!absoluteFormula.CheckNullOrEmpty().Contains(permittedStart))
                {
                    string message = string.Format(
                        Res.MSG_FOLLOWING_FORMULA_IS_NOT_VALID_S_REASON_S_S_MISSING,
                        absoluteFormula, AbsoluteStructureFunctionName, AbsoluteIDStructureFunctionName);
                    throw new JChemExcelException(message);
                }
            }
            return GetFormulaArguments(absoluteFormula)[0];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string[] GetFormulaArguments(string formula)
        {
            string[] strings = null;
            List<string> list = null;
            // Removes surrounding whitespace, every leading "=" and every trailing ")" before the
            // argument list is isolated.
            formula = formula.CheckNullOrEmpty("formula").Trim().TrimStart(new char[] { '=' }).TrimEnd(new char[] { ')' });
            // Keeps the text after the first "("; if there is none, IndexOf gives -1 and the whole
            // string is kept.
            formula = formula.Substring(formula.IndexOf('(') + 1);
            strings = formula.Split(new string[] { ListSeparator }, StringSplitOptions.None);
            list = new List<string>();
            foreach (string str in strings)
            {
                string paramValue = str;
                paramValue = paramValue.Trim();
                // Whitespace, then double quotes, then whitespace again are removed, so with a ","
                // separator the text =JCIDSYSStructure("h", "id", "True") yields h, id and True.
                paramValue = paramValue.Trim(new char[] { '"' });
                paramValue = paramValue.Trim();
                list.Add(paramValue);
            }
            return list.ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetStructurePropertiesByFormula(Structure structure, string absoluteFormula)
        {
            structure.CheckNull("structure");
            if (absoluteFormula.CheckNullOrEmpty().Contains(AbsoluteStructureFunctionName))
            {
                // A hash already on the structure takes precedence over the one in the formula.
                if (string.IsNullOrEmpty(structure.MoleculeStringMD5Hash))
                {
                    string[] args = GetFormulaArguments(absoluteFormula);
                    structure.MoleculeStringMD5Hash = args[0];
                }
            }
            else if (absoluteFormula.CheckNullOrEmpty().Contains(AbsoluteIDStructureFunctionName))
            {
                string[] args = GetFormulaArguments(absoluteFormula);
                if (string.IsNullOrEmpty(structure.MoleculeStringMD5Hash))
                { structure.MoleculeStringMD5Hash = args[0]; }
                // An existing ID is kept, while the visibility below is always taken from the
                // formula.
                if (structure.ID == null)
                { structure.ID = StructureIDReference.GetStructureIDReference(args[1]); }
                // Throws if the third argument is missing or is not True or False in any letter
                // case.
                structure.Visible = Boolean.Parse(args[2]);
            }
            else
            {
                string message = string.Format(
                    Res.MSG_FOLLOWING_FORMULA_IS_NOT_VALID_S_REASON_S_S_MISSING,
                    absoluteFormula, AbsoluteStructureFunctionName, AbsoluteIDStructureFunctionName);
                throw new JChemExcelException(message);
            }
        }
    }
}
