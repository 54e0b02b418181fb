/*
 * Holds a Minimum and a Maximum of a value type; the parameterless constructor leaves both at
 * default(T), for example 0 for int.
 */
namespace EvtaRix.NET.Base.Types
{
    public class Interval<T> where T : struct
    {
        public Interval()
        {
        }

        public Interval(T minimum, T maximum)
            : this()
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
        }

        public T Minimum { get; set; }

        public T Maximum { get; set; }
    }
}
