namespace EvtaRix.NET.Base.Helper
{
    using System;

    /// <summary>
    /// Finds the narrowest type, int, then double, then string, that can parse every non-null
    /// value.
    /// </summary>
    public static class TryParseTypeResolver
    {
        public static Type ResolveType(object[] values)
        {
            // An empty array, or one with only null values, resolves to int.
            Type valueType = typeof(int);

            foreach (object value in values)
            {
                if (value != null)
                {
                    string valueAsString = value.ToString();
                    int valueInt;
                    double valueReal;

                    if (valueType == typeof(int) && !int.TryParse(valueAsString, out valueInt))
                    {
                        valueType = typeof(double);
                    }

                    // Later values never lower the result again: with values "a" then "2.5", the
                    // type stays string. The widest type needed by any value decides the type.
                    if (!double.TryParse(valueAsString, out valueReal))
                    {
                        valueType = typeof(string);
                    }
                }     
            }

            return valueType;
        }
    }
}
