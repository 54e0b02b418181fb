using System.Collections.Generic;
using System.ComponentModel;

namespace EvtaRix.NET.Base.JChem.Search.Options
{
    /// <summary>
    /// Implements IStructureSearchOptions such as providing dictionary objects for search type and stereo matching modes and vague bond levels.
    /// </summary>
    public abstract class AbstractStructureSearchOptions : IStructureSearchOptions
    {
        #region Constructors

        protected AbstractStructureSearchOptions()
        {
            // The list is created once here and never replaced, so callers can hold the reference
            // and fill it in place as tables change.
            _targetColumnsForSelectedTable = new List<string>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the search structure.
        /// </summary>
        /// <value>The query structure.</value>
        [Category("General Search Options")]
        [DisplayName("Query Structure")]
        [Browsable(true)]
        public string QueryStructure
        {
            get;
            set;
        }

        /// <summary>
        /// Plain backing field with no validation; any string, including one not in
        /// TargetColumnsForSelectedTable, is accepted.
        /// </summary>
        private string _TargetColumnForSelectedTable;
        /// <summary>
        /// The XML doc comment below sits after the attributes, so the compiler does not attach it
        /// to the property.
        /// </summary>
        [Category("General Search Options")]
        [DisplayName("Target Column")]
        [TypeConverter(typeof(TargetColumnTypeConverter))]
        [Browsable(true)]
        /// <summary>
        /// Gets or sets target column.
        /// </summary>
        /// <value>Target column.</value>
        public string TargetColumnForSelectedTable
        {
            get
            {
                return _TargetColumnForSelectedTable;
            }
            set
            {
                _TargetColumnForSelectedTable = value;
            }
        }

        /// <summary>
        /// Readonly only fixes the reference; the contents are changed by whoever loads the
        /// selected table's columns.
        /// </summary>
        private readonly List<string> _targetColumnsForSelectedTable;
        /// <summary>
        /// Hidden from the grid because it only feeds the drop-down of TargetColumnForSelectedTable
        /// through TargetColumnTypeConverter.
        /// </summary>
        [Browsable(false)]
        public List<string> TargetColumnsForSelectedTable
        {
            get
            {
                return _targetColumnsForSelectedTable;
            }
        }

        #endregion Properties

    }
}
