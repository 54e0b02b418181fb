/*
 * Attribute that carries a description string; the constructor passes it through CheckNull with
 * the parameter name and stores the result, and a read-only property returns it.
 */
using System;

using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Attributes
{
    [Serializable]
    public class EldetorDescriptionAttribute : EldetorAttribute
    {
        private readonly string description;

        public EldetorDescriptionAttribute(string description)
        {
            this.description = description.CheckNull("description");
        }
        public string Description
        {
            get
            {
                return description;
            }
        }
    }

}
