/*
 * Adds a BindTo extension to any object raising property-change notifications, returning a
 * BindClass built from the source and the target.
 */
using System.ComponentModel;

namespace EvtaRix.NET.Base.ComponentModel
{
    public static class INotifyPropertyChangedExtensions
    {
        public static BindClass<TSource, TTarget> BindTo<TSource, TTarget>(this TSource source, TTarget target)
            where TSource : INotifyPropertyChanged
        {
            return new BindClass<TSource, TTarget>(source, target);
        }
    }
}
