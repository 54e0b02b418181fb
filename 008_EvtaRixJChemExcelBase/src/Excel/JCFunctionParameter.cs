using System;
using System.Collections.Generic;
using System.Linq;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.Excel
{ 
    /// <summary>
    /// Represents a function parameter.
    /// </summary>
    public class JCFunctionParameter
    {
        /// <summary>
        /// Indicates whether the parameter is supplied.
        /// </summary>
        public bool IsSupplied
        {
            get { return !string.IsNullOrEmpty(ParameterValue) || ParameterFunction != null; }
        }

        /// <summary>
        /// Indicates whether the parameter is a function.
        /// </summary>
        public bool IsFunction { get; set; }

        /// <summary>
        /// Gets the parameter function.
        /// </summary>
        public JCFunction ParameterFunction { get; set; }

        /// <summary>
        /// Gets the parameter value.
        /// </summary>
        public string ParameterValue { get; set; }  
    }

    /// <summary>
    /// Associates a workbook with the parameter.
    /// </summary>
    public class JCFunctionParameterWorkbookNamePair
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JCFunctionParameterWorkbookNamePair"/> class.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="workbookName">The workbook name.</param>
        public JCFunctionParameterWorkbookNamePair(JCFunctionParameter parameter, string workbookName)
        {
            Parameter = parameter;
            WorkbookName = workbookName;
        }

        /// <summary>
        /// Gets the parameter.
        /// </summary>
        public JCFunctionParameter Parameter { get; private set; }

        /// <summary>
        /// Gets the workbook's name.
        /// </summary>
        public string WorkbookName { get; private set; }
    }

    /// <summary>
    /// Represents result of a function.
    /// </summary>
    public class JCFunctionResult : JCFunctionParameter
    {
    }

    /// <summary>
    /// Represents multiple range index.
    /// </summary>
    public class MultipleRangeIndex : IEquatable<MultipleRangeIndex>
    {
        private readonly List<RangeIndex> rangeIndexes;

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleRangeIndex"/> class.
        /// </summary>
        public MultipleRangeIndex() : base()
        {
            rangeIndexes = new List<RangeIndex>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleRangeIndex"/> class.
        /// </summary>
        /// <param name="rangeIndexes">The range indexes.</param>
        /// <exception cref="System.ArgumentNullException">rangeIndexes</exception>
        public MultipleRangeIndex(IEnumerable<RangeIndex> rangeIndexes) : this()
        {
            if (rangeIndexes == null)
            {
                throw new ArgumentNullException("rangeIndexes");
            }

            this.rangeIndexes.AddRange(rangeIndexes);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleRangeIndex"/> class with one range index.
        /// </summary>
        /// <param name="rangeIndex">The range index.</param>
        public MultipleRangeIndex(RangeIndex rangeIndex) : this(new[] { rangeIndex })
        {
        }

        /// <summary>
        /// Gets the range indexes.
        /// </summary>
        public IEnumerable<RangeIndex> RangeIndexes
        {
            get { return rangeIndexes; }
        }

        /// <summary>
        /// Gets the count of range indexes. 
        /// </summary>
        public int Count
        {
            get { return rangeIndexes.Count; }
        }

        /// <summary>
        /// Gets the <see cref="RangeIndex"/> at the specified index.
        /// </summary>
        public RangeIndex this[int index]
        {
            get { return rangeIndexes[index]; }
        }

        /// <summary>
        /// Adds the range index.
        /// </summary>
        /// <param name="rangeIndex">The range index.</param>
        public void AddRangeIndex(RangeIndex rangeIndex)
        {
            rangeIndexes.Add(rangeIndex);
        }

        /// <summary>
        /// Gets the address.
        /// </summary>
        public string Address
        {
            get { return rangeIndexes.Select(x => x.Address).ToSeparatedString(";"); }
        }

        /// <summary>
        /// Converts the value of this instance to its equivalent string representation.
        /// </summary>
        public override string ToString()
        {
            return Address;
        }

        private bool HasSameIndexes(MultipleRangeIndex mri)
        {
            if (Count != mri.Count)
            {
                return false;
            }

            for (int index = 0; index < Count; index++)
            {
                if (rangeIndexes[index] != mri[index])
                {
                    return false;
                }
            }

            return true;
        }

        #region Operators

        /// <summary>
        /// Determines whether the two <see cref="MultipleRangeIndex"/> instances are equal.
        /// </summary>
        public static bool operator ==(MultipleRangeIndex rangeIndex1, MultipleRangeIndex rangeIndex2)
        {
            if (ReferenceEquals(rangeIndex1, rangeIndex2))
            {
                return true;
            }

            if ((object)rangeIndex1 == null || (object)rangeIndex2 == null)
            {
                return false;
            }

            return rangeIndex1.Equals(rangeIndex2);
        }

        /// <summary>
        /// Determines whether the two <see cref="MultipleRangeIndex"/> instances are not equal.
        /// </summary>
        public static bool operator !=(MultipleRangeIndex rangeIndex1, MultipleRangeIndex rangeIndex2)
        {	
        	return !(rangeIndex1 == rangeIndex2);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as MultipleRangeIndex);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        public virtual bool Equals(MultipleRangeIndex other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return HasSameIndexes(other);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return Address.GetHashCode();
        }

        #endregion
    }
}
