/*
 * Reads from a two-dimensional array stored as [row, column], taking column-first arguments with
 * either zero-based or one-based indexes.
 */
using System;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Types
{
    public class Table2DArray<T>
    {
        private T[,] _array;

        public Table2DArray(T[,] array)
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }
            _array = array;
        }

        public static Table2DArray<T> Create(int columnCount, int rowCount)
        {
            return new Table2DArray<T>(rowCount.Create<T>(columnCount, 0));
        }

        public T GetValueOneBased(int columnIndex, int rowIndex)
        {
            return this.GetValue(columnIndex, rowIndex, 1);
        }

        public T GetValueZeroBased(int columnIndex, int rowIndex)
        {
            return this.GetValue(columnIndex, rowIndex, 0);
        }

        /// <summary>
        /// Subtracts nBased from both indexes and swaps them into row-then-column order:
        /// GetValueOneBased(2, 3) reads _array[2, 1]. An index outside the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public T GetValue(int columnIndex, int rowIndex, int nBased)
        {
            return _array[rowIndex-nBased, columnIndex-nBased];
        }
    }
}
