/*
 * Holds the description of one function as a serializable record: its name, help texts, expected
 * exact, minimum or maximum return value, parameter list and return type.
 */
using System;
using System.Collections.Generic;

namespace EvtaRix.JChemExcel.Base.Functions
{
    [Serializable]
    public class Function
    {
        public string Name { get; set; }
        public bool BooleanReturnValue { get; set; }
        public object ExactReturnValue { get; set; }
        public object MinReturnValue { get; set; }
        public object MaxReturnValue { get; set; }
        public string Description { get; set; }
        public string HelpDescription { get; set; }
        public List<Parameter> Parameters { get; set; }
        public ReturnType ReturnType { get; set; }

        public Function()
        {
            // Starts empty so callers can add parameters without a null check.
            Parameters = new List<Parameter>();
        }
    }
}
