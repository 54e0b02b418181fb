/*
 * Holds four integer padding amounts for a cell's sides, all zero by default, with no units or
 * limits enforced.
 */
namespace EvtaRix.JChemExcel.Base.StructureMapper
{
    public class CellPadding
    {
        public CellPadding()
        {
            Left = 0;
            Right = 0;
            Top = 0;
            Bottom = 0;
        }

        /// <summary>
        /// Argument order is left, right, top, bottom.
        /// </summary>
        public CellPadding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
