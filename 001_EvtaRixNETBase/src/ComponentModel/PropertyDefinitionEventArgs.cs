/*
 * Carries a property definition and a value between a descriptor and its handlers. Value stays
 * settable so that a get handler can return the value through it.
 */
using System;

namespace EvtaRix.NET.Base.ComponentModel
{
    public class PropertyDefinitionEventArgs : EventArgs
    {
        public PropertyDefinitionEventArgs(PropertyDefinition property, object val)
        {
            Property = property;
            Value = val;
        }

        public PropertyDefinition Property { get; private set; }
        public object Value { get; set; }
    }
}
