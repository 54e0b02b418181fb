using System;
using System.Linq;
using System.Text;
using EvtaRix.JChemExcel.Base.Excel;

namespace EvtaRix.JChemExcel.Base.Functions
{
    /// <summary>
    /// Helper class. Should contain static public methods, thereby you can use
    /// them as own cluster method.
    /// </summary>
    public static class EmbedInJCFunction
    {
        #region Embed a single function

        /// <summary>
        /// Embeds a function in the function given by fctName without
        /// additional parameters.
        /// </summary>
        /// <param name="function">The function text</param>
        /// <param name="fctName">Name of the embedding function</param>
        /// <param name="allowMultipleEmbedding">allowMultipleEmbedding</param>
        /// <returns>the embedded function text</returns>
        public static string Embed(object function, string fctName, bool allowMultipleEmbedding)
        {
            return Embed(function, fctName, null, null, allowMultipleEmbedding);
        }

        /// <summary>
        /// Embeds a function in the function given by fctName, putting strPre
        /// before and strPost after it between the parentheses.
        /// </summary>
        /// <param name="function">an object representing a function</param>
        /// <param name="fctName">name of the embedding function</param>
        /// <param name="strPre">parameters before</param>
        /// <param name="strPost">parameters after</param>
        /// <param name="allowMultipleEmbedding">allowMultipleEmbedding or not</param>
        /// <returns>a string with "functionname(parampre,param,parampost)"</returns>
        public static string Embed(object function, string fctName, string strPre, string strPost, bool allowMultipleEmbedding)
        {
            string funcStr = function != null ? function as string : System.String.Empty;
            string[] res;
            if (!allowMultipleEmbedding &&
                funcStr.StartsWith("a" + fctName,
                                   StringComparison.InvariantCultureIgnoreCase))
            {
                return "e" + funcStr;
            }
            if (strPre == null)
            {
                strPre = System.String.Empty;
            }
            if (strPost == null)
            {
                strPost = System.String.Empty;
            }
            if (fctName == null)
            {
                fctName = System.String.Empty;
            }
            funcStr = funcStr.TrimStart(' ', '=');
            res = new string[7];
            res[0] = "=a";
            res[1] = fctName;
            res[2] = "(";
            res[3] = strPre;
            res[4] = funcStr;
            res[5] = strPost;
            res[6] = ")";
            return string.Concat(res);
        }

        #endregion

        #region Unembed functions

        /// <summary>
        /// Returns the parameter part of each function embedded in the function
        /// given by fctName. Cells without a function stay empty.
        /// </summary>
        /// <param name="functions">An array matrix of JCFunction</param>
        /// <param name="fctName">The embedding function name</param>
        /// <returns>the parameter strings in a matrix of the same size</returns>
        public static object[,] UnembedFunctions(JCFunction[,] functions, string fctName)
        {
            object[,] unEmbedFuctions = new object[functions.GetLength(0),
                                                   functions.GetLength(1)];
            int newRow = unEmbedFuctions.GetLowerBound(0), newCol;
            for (int row = functions.GetLowerBound(0);
                 row <= functions.GetUpperBound(0);
                 row++)
            {
                newCol = unEmbedFuctions.GetLowerBound(1);
                for (int col = functions.GetLowerBound(1);
                     col <= functions.GetUpperBound(1);
                     col++)
                {
                    JCFunction func = functions[row, col];
                    if (func != null)
                    {
                        string fncStr = GetFunctionParameterString(func.Skeleton, fctName);
                        unEmbedFuctions.SetValue(fncStr, newRow, newCol);
                    }
                    newCol++;
                }
                newRow++;
            }
            return unEmbedFuctions;
        }

        #endregion

        #region Embed functions

        /// <summary>
        /// Embeds JCFunctions in the toplevel method (given with parameter fctName) as a 
        /// list of parameters. The parameters are provided with paramsPre at the beginning 
        /// and paramsPost at the end.
        /// </summary>
        /// <param name="functions">
        /// An array matrix of JCFunction representing embeddable functions.
        /// </param>
        /// <param name="fctName">
        /// The top level method, in which the functions will be embedded.
        /// </param>
        /// <param name="paramsPre">
        /// The parameters that are put to the beginning of the parameter list of the top level method.
        /// </param>
        /// <param name="paramsPost">
        /// The parameters that are put to the end of the parameter list of the top level method.
        /// </param>
        /// <param name="allowMultipleEmbedding">
        /// Indicates whether a function that is already embedded may be embedded again.
        /// </param>
        /// <returns>the embedded function strings in a matrix of the same size</returns>
        public static object[,] EmbedFunctions(JCFunction[,] functions,
                                        string fctName, object[] paramsPre,
                                        object[] paramsPost, bool allowMultipleEmbedding)
        {
            object[,] paramFunctions;
            string preParameters;
            string postParameters;
            StringBuilder preBuilder;
            StringBuilder postBuilder;
            int row;
            int col;
            int paramRow;
            int paramCol;
            JCFunction func;
            string fcStr;
            int prI;

            paramFunctions = new object[functions.GetLength(0),
                                        functions.GetLength(1)];
            preParameters = "";
            postParameters = "";

            if (paramsPre != null)
            {
                preBuilder = new StringBuilder(paramsPre.Length * 2);
                for (prI = 0; prI < paramsPre.Length; prI++)
                {
                    preBuilder.Append(paramsPre[prI].ToString());
                    preBuilder.Append(',');
                }
                preParameters = preBuilder.ToString();
            }

            if (paramsPost != null)
            {
                postBuilder = new StringBuilder(paramsPost.Length * 2);
                for (prI = 0; prI < paramsPost.Length; prI++)
                {
                    postBuilder.Append(',');
                    postBuilder.Append(paramsPost[prI].ToString());
                }
                postParameters = postBuilder.ToString();
            }

            paramRow = paramFunctions.GetLowerBound(0);
            for (row = functions.GetLowerBound(0);
                 row <= functions.GetUpperBound(0); row++)
            {
                paramCol = paramFunctions.GetLowerBound(1);
                for (col = functions.GetLowerBound(1);
                     col <= functions.GetUpperBound(1); col++)
                {
                    func = functions[row, col];
                    if (func != null)
                    {
                        fcStr = EmbedInJCFunction.Embed(func.Skeleton, fctName,
                                                      preParameters, postParameters,
                                                      allowMultipleEmbedding);
                        paramFunctions.SetValue(fcStr, paramRow, paramCol);
                    }
                    paramCol++;
                }
                paramRow++;
            }
            return paramFunctions;
        }

        #endregion

        #region Get Function Parameter String

        /// <summary>
        /// Gives back the parameter part of a function string e.g  of string 
        /// "a7(1,2)" returns "1,2", of string "b(med,ben)" returns "med,ben"
        /// </summary>
        /// <param name="fctStr">The function string</param>
        /// <param name="fctName">The function name in the string</param>
        /// <returns>parameters of the function if exists</returns>
        public static string GetFunctionParameterString(string fctStr,
                                                        string fctName)
        {
            int st;
            int end;

            if (string.IsNullOrEmpty(fctStr))
            {
                return fctStr;
            }

            st = fctStr.IndexOf(fctName, StringComparison.InvariantCultureIgnoreCase);
            if (st < 0)
            {
                return fctStr;
            }
            st += fctName.Length;

            fctStr = fctStr.Substring(st);
            fctStr = fctStr.TrimStart(' ', '(');
            end = fctStr.LastIndexOf(')');
            if (end >= 0)
            {
                fctStr = fctStr.Substring(0, end);
            }
            return JCFunction.GetInsertableFormula(fctStr);
        }

        #endregion
    }
}
