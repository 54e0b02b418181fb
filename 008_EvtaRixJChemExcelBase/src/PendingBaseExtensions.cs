using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using EvtaRix.NET.Base.ComponentModel;

namespace EvtaRix.JChemExcel.Base
{
    /// <summary>
    /// Temporary: the extension methods that 008 imports from 001 (requested there); this class goes
    /// once 001 has them.
    /// </summary>
    internal static class NotifyExtensions
    {
        public static void Raise<T, TProperty>(this PropertyChangedEventHandler handler, T sender, Expression<Func<T, TProperty>> property)
        {
            if (handler != null)
            {
                handler(sender, new PropertyChangedEventArgs(ExpressionExtensions.GetPropertyName(property)));
            }
        }

        public static string ToSeparatedString(this IEnumerable<string> values, string separator)
        {
            return string.Join(separator, values);
        }

        public static string NonNumericStart(this string value)
        {
            int length = 0;
            while (length < value.Length && !char.IsDigit(value[length]))
            {
                length++;
            }
            return value.Substring(0, length);
        }
    }
}
