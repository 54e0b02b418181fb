/*
 * Splits the argument text of a call such as F(a, "b,c", G(x, y)) into its top-level arguments. It
 * takes the text between the first '(' and the last ')' and scans it one character at a time,
 * tracking quote state and nested parentheses. It cuts only at a separator outside both. Any
 * exception yields an empty array.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EvtaRix.JChemExcel.Base.Functions
{
    public static class FunctionParser
    {
        public const char STRING_SEPARATOR = '"';

        public static string[] GetFunctionParameters(string function)
        {
            if (function == null)
            {
                return new string[0];
            }
            try
            {
                // With no '(', IndexOf gives -1, so scanning starts at 0; a missing ')' makes the
                // length negative, Substring throws, and the result is empty.
                int functionParameterStartPosition = function.IndexOf("(", StringComparison.Ordinal) + 1;
                int functionParameterEndPosition = function.LastIndexOf(")", StringComparison.Ordinal);
                string parameters = function.Substring(functionParameterStartPosition, functionParameterEndPosition - functionParameterStartPosition);
                List<string> parameterList = new List<string>();
                Stack<char> braces = new Stack<char>();
                StringBuilder buffer = new StringBuilder();
                bool stringParamStarted = false;
                char inputChar;
                for (int i = 0; i < parameters.Length; i++)
                {
                    inputChar = parameters[i];
                    switch (inputChar)
                    {
                        case '"':
                            // Quotes stay in the argument text; they only switch the inside-string
                            // state.
                            stringParamStarted = !stringParamStarted;
                            break;
                        case '(':
                            braces.Push('(');
                            break;
                        case ')':
                            // An unmatched ')' pops an empty stack, which throws and gives an
                            // empty result.
                            braces.Pop();
                            break;
                    }

                    // Only the separator's first character counts; a null or empty setting falls
                    // back to a comma.
                    char listSeparator = string.IsNullOrEmpty(JCSYSStructureFunction.ListSeparator) ? ',' : JCSYSStructureFunction.ListSeparator[0];
                    if (inputChar == listSeparator && braces.Count == 0 && !stringParamStarted)
                    {
                        parameterList.Add(buffer.ToString().Trim());
                        buffer = new StringBuilder();
                        continue;
                    }

                    buffer.Append(inputChar);
                }

                // A trailing empty piece is dropped, so "a," gives only "a", while "a,,b" keeps
                // the empty middle argument.
                if (!string.IsNullOrEmpty(buffer.ToString()))
                {
                    parameterList.Add(buffer.ToString().Trim());
                }

                return parameterList.ToArray();
            }
            catch (Exception)
            {
                return new string[0];
            }
        }
    }
}
