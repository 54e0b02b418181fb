namespace EvtaRix.JChemExcel.Base.Excel
{
    using System;
    using System.Collections.Generic;
    using EvtaRix.NET.Base.ExtensionMethods;

    /// <summary>
    /// This class describes an Excel region. This extends MultipleRangeIndex with pane information.
    /// </summary>
    public class PaneMultipleRangeIndex : MultipleRangeIndex, IEquatable<PaneMultipleRangeIndex>
    {
        private double paneHorizontal;

        private double paneVertical;

        /// <summary>
        /// Initializes a new instance of the MultipleRangeIndex class.
        /// </summary>
        public PaneMultipleRangeIndex()
        {
        }

        /// <summary>
        /// Initializes a new instance of the MultipleRangeIndex class. 
        /// </summary>
        /// <param name="rangeIndex">The first item in the RangeIndexes list. Must not be null.</param>
        /// <exception cref="ArgumentNullException">When rangeIndex is null.</exception>
        public PaneMultipleRangeIndex(RangeIndex rangeIndex)
            : base(rangeIndex)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MultipleRangeIndex class using all of the
        /// given ranges.
        /// </summary>
        /// <param name="rangeIndexes">The RangeIndexes to be covered by this instance.</param>
        /// <exception cref="ArgumentNullException">When rangeIndexes is null.</exception>
        /// <exception cref="ArgumentException">When count of rangeIndexes is 0.</exception>
        public PaneMultipleRangeIndex(IEnumerable<RangeIndex> rangeIndexes)
            : base(rangeIndexes)
        {
        }

        /// <summary>
        /// Gets or sets the horizontal Pane.
        /// </summary>
        public double PaneHorizontal
        {
            get
            {
                return this.paneHorizontal;
            }

            set
            {
                this.paneHorizontal = value;
            }
        }

        /// <summary>
        /// Gets or sets the vertical Pane.
        /// </summary>
        public double PaneVertical
        {
            get
            {
                return this.paneVertical;
            }

            set
            {
                this.paneVertical = value;
            }
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as PaneMultipleRangeIndex);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="other">The object to compare with the current object.</param>
        public bool Equals(PaneMultipleRangeIndex other)
        {
            return base.Equals(other) && this.PaneHorizontal == other.PaneHorizontal && this.PaneVertical == other.PaneVertical;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            return string.Format("{0}, PaneHorizontal:{1}, PaneVertical:{2}", this.Address, this.PaneHorizontal, this.PaneVertical).GetHashCode();
        }
    }
}
