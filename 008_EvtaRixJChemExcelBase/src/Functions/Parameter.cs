/*
 * Extension methods on JCFunction recognise the JC.IDSYSSTRUCTURE call and read one literal
 * argument by position. Parameter is a serializable holder for a parameter's name, descriptions,
 * type, test value and owning Function, with no logic of its own.
 */
using System;
using EvtaRix.JChemExcel.Base.Cache;
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.Base.Functions
{
    public static class JCSYSStructureFunctionExtension
    {
#pragma warning disable 162
        /// <summary>
        /// Matching ignores case and surrounding whitespace, so " jc.IdSysStructure " counts as a
        /// match, and a null function or null name gives false instead of throwing.
        /// </summary>
        public static bool IsJCIDSYSStructureFunction(this JCFunction function)
        {
            return function != null
                   && function.Name != null
                   && function.Name.Trim().ToUpper() ==
                   "JC.IDSYSSTRUCTURE".ToUpper();
        }
#pragma warning restore 162
        /// <summary>
        /// Returns null when the function or its parameter list is null, when the index is at or
        /// past Count (with two parameters, index 2 gives null because 2 is not greater than 2), or
        /// when that argument is itself a nested function call, so only literal values come back.
        /// </summary>
        public static string GetParameter(this JCFunction function, int iParameterIndex)
        {
#pragma warning disable 162
            string sParameter = null;
            if (function != null && function.Parameters != null &&
                function.Parameters.Count > iParameterIndex)
            {
                if (!(function.Parameters[iParameterIndex].IsFunction))
                {
                    sParameter =
                        function.Parameters[iParameterIndex].ParameterValue;
                }
            }
#pragma warning restore 162
            return sParameter;
        }
    }

    [Serializable]
    public class Parameter
    {
        public Parameter()
        {
        }

        public bool CanBeMulti;
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _HelpDescription;

        public string HelpDescription
        {
            get { return _HelpDescription; }
            set { _HelpDescription = value; }
        }

        private ParameterType _ParameterType;

        public ParameterType ParameterType
        {
            get { return _ParameterType; }
            set { _ParameterType = value; }
        }

        private object _ValueForTest;

        public object ValueForTest
        {
            get { return _ValueForTest; }
            set { _ValueForTest = value; }
        }

        /// <summary>
        /// This is the Function type, which is separate from the JCFunction type that the extension
        /// methods above work on.
        /// </summary>
        private Function _Function;

        public Function Function
        {
            get { return _Function; }
            set { _Function = value; }
        }
    }
}
