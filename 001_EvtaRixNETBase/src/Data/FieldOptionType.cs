using System;

namespace EvtaRix.NET.Base.Data
{
    /// <summary>
    /// Specifies the column types based on the column data.
    /// The <see cref="FieldOptionType.Numeric" /> means only numbers,
    /// <see cref="FieldOptionType.DateTime" /> means date or time,
    /// and <see cref="FieldOptionType.String" /> means any alphanumeric value not falling into the other categories.
    /// </summary>
    public enum FieldOptionType
    {
        /// <summary>
        /// Specifies the any alphanumeric value 
        /// </summary>
        String,
        /// <summary>
        /// Specifies the date and time values.
        /// </summary>
        DateTime,
        /// <summary>
        /// Specifies the numeric values.
        /// </summary>
        Numeric,
        FIELD
    }
}
