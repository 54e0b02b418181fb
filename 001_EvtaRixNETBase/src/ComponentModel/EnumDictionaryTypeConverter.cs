using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace EvtaRix.NET.Base.ComponentModel
{
    /// <summary>
    /// Shows the values of an enum by the display names a TNames dictionary holds, as
    /// StringDictionaryTypeConverter does for string keys.
    /// </summary>
    public class EnumDictionaryTypeConverter<TEnum, TNames> : EnumConverter where TNames : Dictionary<TEnum, string>, new()
    {
        private readonly TNames _names = new TNames();

        public EnumDictionaryTypeConverter()
            : base(typeof(TEnum))
        {
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text != null)
            {
                foreach (var pair in _names.Where(x => x.Value == text))
                {
                    return pair.Key;
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            string name;
            if (value is TEnum && destinationType == typeof(string) && _names.TryGetValue((TEnum)value, out name))
            {
                return name;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(_names.Keys.ToArray());
        }
    }
}
