namespace EvtaRix.NET.Base.Presenters
{
    using System.Linq;

    public static class DialogViewPropertyExtensions
    {
        /// <summary>
        /// Copies every readable and writable property that T and its base interfaces declare
        /// from the source to the target.
        /// </summary>
        public static void SetProperties<T>(this T target, T source) where T : IDialogViewProperty
        {
            var type = typeof(T);
            foreach (var property in new[] { type }.Concat(type.GetInterfaces()).SelectMany(x => x.GetProperties()))
            {
                if (property.CanRead && property.CanWrite)
                {
                    property.SetValue(target, property.GetValue(source, null), null);
                }
            }
        }
    }
}
