using System;
using System.Data.Common;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// Represents a user's relation with a database.
    /// </summary>
    [Serializable]
    public abstract class UserDatabase : IUserDatabase
    {
        #region Ctors
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="EvtaRix.NET.Base.Data.Schema.UserDatabase"/> class.
        /// </summary>
        private UserDatabase()
        {
        }
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="EvtaRix.NET.Base.Data.Schema.UserDatabase"/> class.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <exception cref="ArgumentNullException">Argument
        /// <paramref name="user"/> is <c>null</c>.</exception>
        protected UserDatabase(IUser user)
            : this(user, new Database())
        {
        }
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="EvtaRix.NET.Base.Data.Schema.UserDatabase"/> class.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="database">The database.</param>
        /// <exception cref="ArgumentNullException">Argument
        /// <paramref name="user"/> or <paramref name="database"/> is
        /// <c>null</c>.</exception>
        protected UserDatabase(IUser user, IDatabase database)
            : this()
        {
            // A null user throws before the database argument is checked. The one-argument
            // constructor always passes a new Database, so only the user can be null through it.
            User = user.CheckNull("user");
            Database = database.CheckNull("database");
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the user.
        /// </summary>
        /// <value>The user.</value>
        public virtual IUser User
        {
            get;
            // Derived classes can reassign these. Such assignments bypass the constructor's null
            // checks, so the non-null rule must be kept by the subclass.
            protected set;
        }
        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <value>The database.</value>
        public virtual IDatabase Database
        {
            get;
            protected set;
        }
        #endregion
    }
}
