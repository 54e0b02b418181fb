/*
 * String converter backed by a dictionary whose keys are the stored values and whose values are
 * the texts shown to users. Because D is created through its parameterless constructor, the
 * entries must come from that constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace EvtaRix.NET.Base.ComponentModel
{
    public class StringDictionaryTypeConverter<D> : StringConverter where D : Dictionary<string, string>
    {
        private D _dictionary;

        public StringDictionaryTypeConverter()
        {
            _dictionary = (D)Activator.CreateInstance(typeof(D));
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
        {
            // Does a reverse lookup: for an entry "r" to "Red", the text "Red" gives "r". Keys are
            // scanned in enumeration order, so with duplicate texts the first key wins. Unmatched
            // text falls through to the base converter.
            if (value != null && value is string)
            {
                foreach (string key in _dictionary.Keys)
                {
                    if (object.Equals(_dictionary[key], value))
                    {
                        return key;
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
        {
            if (value != null && destinationType.Equals(typeof(string)))
            {
                // The value is treated as a key. A key missing from the dictionary throws
                // KeyNotFoundException, and a non-string value throws InvalidCastException.
                return _dictionary[(string)value];
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The keys, not the display texts, are offered as standard values.
            var strings = (string[])Array.CreateInstance(typeof(string), _dictionary.Keys.Count);
            _dictionary.Keys.CopyTo(strings, 0);
            return new StandardValuesCollection(strings);
        }
    }
}
