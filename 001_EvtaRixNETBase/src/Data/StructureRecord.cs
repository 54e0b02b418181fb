using EvtaRix.NET.Base.Chemistry;

namespace EvtaRix.NET.Base.Data
{
    public class StructureRecord
    {
		/// <summary>
		/// initializes a new instance of the <see cref="StructureRecord"/> class.
		/// </summary>
        public StructureRecord()
        {
            Structures = new Structure[0];
            StructureValueIndexes = new int[0];
        }

		/// <summary>
		/// Indexes of the structure in the <see cref="Values"/>.
		/// </summary>
        public int[] StructureValueIndexes { get; set; }

        /// <summary>
        /// Values of the columns.
        /// </summary>
        public object[] Values { get; set; }

        /// <summary>
        /// Structures in the record
        /// </summary>
        public Structure[] Structures { get; set; }

        /// <summary>
        /// Gets the first structure of this record.
        /// </summary>
        public Structure BaseStructure
        {
            get
            {
                Structure structure = null;
                if (Structures != null && Structures.Length > 0)
                {
                    structure = Structures[0];
                }

                return structure;
            }
        }

	    public int SuccessCount { get; set; }

	    public int CurrentIndexWithOffset { get; set; }

	    public int Current { get; set; }

	    public int EstimatedNumber { get; set; }
    }
}
