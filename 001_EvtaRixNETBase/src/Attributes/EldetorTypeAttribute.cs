/*
 * Attribute that stores a Type, passed through CheckNull with its parameter name in the
 * constructor, and exposes it through a read-only property.
 */
using System;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Attributes
{
    [Serializable]
    public class EldetorTypeAttribute : EldetorAttribute
    {
        private readonly Type type;

        public EldetorTypeAttribute(Type type)
        {
            this.type = type.CheckNull("type");
        }
        public Type Type
        {
            get
            {
                return type;
            }
        }
    }
}
