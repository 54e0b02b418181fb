/*
 * Type converter that offers a given list of strings as the standard values of a property, for
 * instance as a drop-down in a property grid.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace EvtaRix.NET.Base.ComponentModel
{
    public class ListStandardValuesTypeConverter : TypeConverter
    {
        private readonly List<string> _values;

        public ListStandardValuesTypeConverter(List<string> values)
        {
            _values = values;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // A new collection is built from the list on each call.
            return new StandardValuesCollection(_values);
        }
    }
}
