using System;
namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// Represents a database object.
    /// </summary>
    public interface IDatabaseObject
    {
        /// <summary>
        /// Gets or sets the name of the object.
        /// </summary>
        String Name { get; set; }

       /// <summary>
       /// Gets or sets the type of the object.
       /// </summary>
        String Type { get; set; }
    }
}
