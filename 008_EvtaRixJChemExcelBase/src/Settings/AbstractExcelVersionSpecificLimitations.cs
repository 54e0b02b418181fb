using EvtaRix.JChemExcel.Base.Settings;

namespace EvtaRix.JChemExcel.Base.Settings
{

    public abstract class AbstractExcelVersionSpecificLimitations : IExcelVersionSpecificLimitations
    {
        /// <summary>
        /// Returns the maximum number of string charachters a cell can have in excel.
        /// Note: A string in a cell can be longer.
        /// </summary>
        public int MaximumCellLength
        {
            get
            {
                return StructureSheet.StructureSheetRecord.CELL_SIZE_LIMIT;
            }
        }

        public abstract int MaximumColumns { get; }

        public abstract int MaximumRows { get; }

        public float DefaultColumnWidthCharacters
        {
            get { return 8.43f; }
        }

        public float DefaultRowHeightPoints
        {
            get { return 12.75f; }
        }

        public float MaximumColumnWidthCharacters
        {
            get
            {
                return 255f;
            }
        }

        public float MaximumRowHeightPoints
        {
            get
            {
                return 409f;
            }
        }
    }

}
