using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace EvtaRix.NET.Base.ComponentModel
{
    /// <summary>
    /// Built by BindTo: source.BindTo(target).WhenPropertiesChanged(x => x.A).Do(action) runs the
    /// action with the source and the target each time the source reports a change of A.
    /// </summary>
    public class BindClass<TSource, TTarget> where TSource : INotifyPropertyChanged
    {
        private readonly TSource _source;
        private readonly TTarget _target;
        private readonly List<string> _propertyNames = new List<string>();

        public BindClass(TSource source, TTarget target)
        {
            if (source == null) throw new ArgumentNullException("source");
            _source = source;
            _target = target;
        }

        public BindClass<TSource, TTarget> WhenPropertiesChanged(params Expression<Func<TSource, object>>[] properties)
        {
            _propertyNames.AddRange(properties.Select(x => ExpressionExtensions.GetPropertyName(x)));
            return this;
        }

        public void Do(Action<TSource, TTarget> action)
        {
            _source.PropertyChanged += (sender, e) =>
            {
                if (_propertyNames.Contains(e.PropertyName))
                {
                    action(_source, _target);
                }
            };
        }
    }
}
