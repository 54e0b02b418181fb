using System;
using System.Collections.Generic;
namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// Represents a database.
    /// </summary>
    public interface IDatabase
    {
       /// <summary>
       /// Gets or sets the owner of the database.
       /// </summary>
        String Owner { get; set; }

       /// <summary>
       /// Gets or sets the name of the database.
       /// </summary>
        String Name { get; set; }

        /// <summary>
        /// Gets the tables of the database.
        /// </summary>
        IDictionary<string, ITable> Tables { get; }

        /// <summary>
        /// Gets the tables owned by the user.
        /// </summary>
        IDictionary<string, ITable> UserTables { get; }

        /// <summary>
        /// Gets the views of the database.
        /// </summary>
        IDictionary<string, IView> Views { get; }

        /// <summary>
        /// Gets the constraints of the databse.
        /// </summary>
        IDictionary<string, IConstraint> Constraints { get; }

        /// <summary>
        /// Gets a generic key-value pair of properties.
        /// </summary>
        IDictionary<Type, object> AdditionalProperties { get; }

        /// <summary>
        /// Gets the user of the database.
        /// </summary>
        IDictionary<string, IUser> Users { get; }

       /// <summary>
       /// Gets the objects the database has.
       /// </summary>
        IDictionary<string, IDatabaseObject> Objects { get; }
    }
}
