namespace java.lang
{
    // Temporary copy of the 001 string extension TryParse<T> (requested from 001); removed once 001 has it.
    internal static class StringParseShim
    {
        internal static bool TryParse<T>(this string value, out T result)
        {
            try
            {
                result = (T)System.Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch (System.Exception)
            {
                result = default(T);
                return false;
            }
        }
    }
}
