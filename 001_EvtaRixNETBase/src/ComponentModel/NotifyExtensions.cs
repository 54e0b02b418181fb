using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace EvtaRix.NET.Base.ComponentModel
{
    public static class NotifyExtensions
    {
        /// <summary>
        /// Raises PropertyChanged with the name of the given property, when anyone listens.
        /// </summary>
        public static void Raise<T, TProperty>(this PropertyChangedEventHandler handler, T sender, Expression<Func<T, TProperty>> property)
        {
            if (handler != null)
            {
                handler(sender, new PropertyChangedEventArgs(ExpressionExtensions.GetPropertyName(property)));
            }
        }
    }
}
