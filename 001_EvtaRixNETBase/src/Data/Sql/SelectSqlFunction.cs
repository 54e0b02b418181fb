using System.Text;

namespace EvtaRix.NET.Base.Data.Sql
{
    /// <summary>
    /// Represents a SELECT portion of an SQL statement that contains a common function with an assigned alias.
    /// </summary>
    /// <remarks>
    /// This class does not derive from <see cref="AbstractSqlElement{T}"/>.
    /// </remarks>
    public class SelectSqlFunction : ISelectSqlExpression
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectSqlFunction"/> class.
        /// </summary>
        /// <param name="function">An <see cref="ISqlFunction"/> object with that the proper SQL function string can be built.</param>
        /// <param name="alias">The alias assigned to the common function.</param>
        public SelectSqlFunction(ISqlFunction function, string alias)
        {
            this.function = function;
            this.alias = alias;
        }

        #endregion

        #region Fields

        private ISqlFunction function;
        private string alias;

        #endregion

        #region Properties

        /// <summary>
        /// Gets an <see cref="ISqlFunction"/> object with that the proper SQL function string
        /// can be built.
        /// </summary>
        public ISqlFunction Function
        {
            get
            {
                return function;
            }
        }

        /// <summary>
        /// Gets or sets an alias assigned to the common function.
        /// </summary>
        /// <value>The alias assigned to the common function.</value>
        public string Alias
        {
            get
            {
                return this.alias;
            }
            set
            {
                this.alias = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a string representing the common function with an assigned alias.
        /// </summary>
        /// <returns>
        /// A string representing the SQL expression defined with the class.
        /// </returns>
        public string Build()
        {
            var builder = new StringBuilder();
            // There is no IsValid check here, so a null function fails with a
            // NullReferenceException and a null alias leaves a bare "AS".
            builder.AppendFormat("{0} AS {1}", function.Build(), alias);
            return builder.ToString();
        }

        /// <summary>
        /// Determines whether the <see cref="SelectSqlFunction"/> parameters are valid.
        /// </summary>
        /// <returns>
        /// A bool representing the validity of the object.
        /// </returns>
        public bool IsValid()
        {
            if (function == null)
            {
                return false;
            }

            // An empty alias passes this check, though it still builds a dangling "AS".
            if (alias == null)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
