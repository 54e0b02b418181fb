/*
 * Builds, reshapes and walks two-dimensional arrays whose lower bounds need not be zero, so every
 * loop reads GetLowerBound and GetUpperBound instead of assuming zero. Create and CreateSameSize
 * are the allocators the other builders rest on. New arrays keep the source's lower bounds, so an
 * array built with bound 1 stays 1-based through ConvertTo, the Insert methods and Transpose.
 * Traversal comes in two orders: the TopBottomLeftRight methods finish each column before moving
 * right, while GetIndexValuePairsLeftRightTopBottom and GetValueIndex finish each row first. The
 * column filters call GetOneBasedColumnIndices and GetColumnValues, and ToOneBased and ToZeroBased
 * both go through ChangeLowerBound.
 */
using System;
using System.Collections.Generic;

namespace EvtaRix.NET.Base.ExtensionMethods
{
    public static class TwoDArrayExtensions
    {
        /// <summary>
        /// Throws ArgumentException unless HasSameDefinition finds equal bounds on both dimensions;
        /// element contents and element types are not compared.
        /// </summary>
        public static void AssertHasSameDefinition(this object[,] a, object[,] b)
        {
            if (!HasSameDefinition(a, b)) { throw new ArgumentException("Arrays have different definitions"); }
        }

        /// <summary>
        /// Wraps one item in a 1 by 1 array whose single cell sits at [lowerBound, lowerBound];
        /// with lowerBound 1 the item is at [1,1] and [0,0] is out of range.
        /// </summary>
        public static T[,] AsTwoDArray<T>(this T item, int lowerBound = 0)
        {
            var to = Create<T>(1, 1, lowerBound);
            to[lowerBound, lowerBound] = item;
            return to;
        }

        /// <summary>
        /// Extension on the row count, so 3.Create&lt;string&gt;(4, 1) gives 3 rows by 4 columns
        /// indexed [1..3, 1..4]. Both dimensions share one lower bound, and Array.CreateInstance
        /// throws for negative lengths.
        /// </summary>
        public static T[,] Create<T>(this int rows, int columns, int lowerBound)
        {
            int[] lengths = new[] { rows, columns };
            int[] bounds = new[] { lowerBound, lowerBound };
            return (T[,])Array.CreateInstance(typeof(T), lengths, bounds);
        }

        /// <summary>
        /// Fills every cell with a fresh T from its parameterless constructor, so no two cells
        /// share an instance; a T without such a constructor makes Activator throw.
        /// </summary>
        public static T[,] CreateWithNewItemInstances<T>(int rows, int columns, int lowerBound) where T : class
        {
            var toArray = Create<T>(rows, columns, lowerBound);
            for (var columnIndex = toArray.GetLowerBound(1); columnIndex <= toArray.GetUpperBound(1); columnIndex++)
            {
                for (var rowIndex = toArray.GetLowerBound(0); rowIndex <= toArray.GetUpperBound(0); rowIndex++)
                {
                    toArray[rowIndex, columnIndex] = Activator.CreateInstance<T>();
                }
            }
            return toArray;
        }

        /// <summary>
        /// Mutates the array in place and returns the same instance, filling only null cells with
        /// new T instances; cells that are already set keep their objects.
        /// </summary>
        public static T[,] CreateItemInstanceWhereNull<T>(this T[,] values) where T: class
        {
            for (var columnIndex = values.GetLowerBound(1); columnIndex <= values.GetUpperBound(1); columnIndex++)
            {
                for (var rowIndex = values.GetLowerBound(0); rowIndex <= values.GetUpperBound(0); rowIndex++)
                {
                    if (values[rowIndex, columnIndex] == null)
                    {
                        values[rowIndex, columnIndex] = Activator.CreateInstance<T>();
                    }
                }
            }
            return values;
        }

        /// <summary>
        /// Allocates the result through CreateSameSize so it keeps the source bounds, then stores
        /// the converter's output at the same index; a source indexed [1..2, 1..2] yields a result
        /// indexed [1..2, 1..2].
        /// </summary>
        public static TTo[,] ConvertTo<TFrom, TTo>(this TFrom[,] values, Func<TFrom, TTo> converter)
        {
            var to = CreateSameSize<TFrom, TTo>(values);
            for (var columnIndex = values.GetLowerBound(1); columnIndex <= values.GetUpperBound(1); columnIndex++)
            {
                for (var rowIndex = values.GetLowerBound(0); rowIndex <= values.GetUpperBound(0); rowIndex++)
                {
                    to[rowIndex, columnIndex] = converter.Invoke(values[rowIndex, columnIndex]);
                }
            }
            return to;
        }

        public static TTo[,] CreateSameSize<TFrom, TTo>(this TFrom[,] values)
        {
            // Length per dimension is upper minus lower plus one, so bounds 1..3 give a length of
            // 3.
            int[] lengths = new[] { values.GetUpperBound(0) - values.GetLowerBound(0) + 1, values.GetUpperBound(1) - values.GetLowerBound(1) + 1 };
            int[] bounds = new[] { values.GetLowerBound(0), values.GetLowerBound(1) };
            return (TTo[,])Array.CreateInstance(typeof(TTo), lengths, bounds);
        }

        /// <summary>
        /// Walks a's bounds and reads b at the same indices, so b must cover every index of a or
        /// the access throws IndexOutOfRangeException; for object arrays, HasSameDefinition can
        /// check this first.
        /// </summary>
        public static void ForEachTopBottomLeftRight<T1, T2>(this T1[,] a, T2[,] b, Action<T1, T2> action)
        {
            for (var columnIndex = a.GetLowerBound(1); columnIndex <= a.GetUpperBound(1); columnIndex++)
            {
                for (var rowIndex = a.GetLowerBound(0); rowIndex <= a.GetUpperBound(0); rowIndex++)
                {
                    action.Invoke(a[rowIndex, columnIndex], b[rowIndex, columnIndex]);
				}
			}
        }

        /// <summary>
        /// Counts from the bounds, so an array indexed 1..4 reports 4, the same as GetLength(1).
        /// </summary>
        public static int ColumnCount<T>(this T[,] values)
        {
            return values.GetUpperBound(1) - values.GetLowerBound(1) + 1;
        }

        public static int RowCount<T>(this T[,] values)
        {
            return values.GetUpperBound(0) - values.GetLowerBound(0) + 1;
        }

        /// <summary>
        /// Yields each column index from the lower bound to the upper bound, so the values are
        /// 1-based only when the array is; a zero-based array yields 0, 1 and so on. The sequence
        /// is lazy and reads the bounds when it is enumerated.
        /// </summary>
        public static IEnumerable<int> GetOneBasedColumnIndices<T>(this T[,] values)
        {
            for (var columnIndex = values.GetLowerBound(1); columnIndex <= values.GetUpperBound(1); columnIndex++)
            {
                yield return columnIndex;
            }
        }

        public static IEnumerable<int> GetOneBasedRowIndices<T>(this T[,] values)
        {
            for (var rowIndex = values.GetLowerBound(0); rowIndex <= values.GetUpperBound(0); rowIndex++)
            {
                yield return rowIndex;
			}
        }

        /// <summary>
        /// Yields a column index as soon as one of its cells satisfies the predicate, and the inner
        /// loop stops at the first hit. A column with no rows is never yielded.
        /// </summary>
        public static IEnumerable<int> GetColumnIndexesWhereAny<T>(this T[,] values, Func<T, bool> predicate)
        {
            foreach (var columnIndex in values.GetOneBasedColumnIndices())
            {
                var match = false;
                foreach (var item in values.GetColumnValues(columnIndex))
                {
                    if (predicate.Invoke(item))
                    {
                        match = true;
                        break;
                    }
                }
                if (match)
                {
                    yield return columnIndex;
                }
            }
        }

        public static IEnumerable<int> GetColumnIndexesWhereAll<T>(this T[,] values, Func<T, bool> predicate)
        {
            foreach (var columnIndex in values.GetOneBasedColumnIndices())
            {
                // match starts false and turns true only after a cell is read, so a column with no
                // rows yields nothing. The first failing cell clears match and ends the check of
                // that column.
                var match = false;
                foreach (var item in values.GetColumnValues(columnIndex))
                {
                    match = true;
                    if (!predicate.Invoke(item))
                    {
                        match = false;
                        break;
                    }
                }
                if (match)
                {
                    yield return columnIndex;
                }
            }
        }

        /// <summary>
        /// Each pair is {row, column}, yielded down each column before moving right: a 2x2 array
        /// from bound 1 gives [1,1], [2,1], [1,2], [2,2].
        /// </summary>
        public static IEnumerable<int[]> GetIndexPairsTopBottomLeftRight<T>(this T[,] values)
        {
            for (var columnIndex = values.GetLowerBound(1); columnIndex <= values.GetUpperBound(1); columnIndex++)
            {
                for (var rowIndex = values.GetLowerBound(0); rowIndex <= values.GetUpperBound(0); rowIndex++)
                {
                    yield return new[] { rowIndex, columnIndex };
                }
            }
        }

        /// <summary>
        /// Rows are outer and columns inner, so the same 2x2 array gives (1,1), (1,2), (2,1),
        /// (2,2). Each value is read at yield time, so writes to cells not yet visited show up
        /// during a lazy enumeration.
        /// </summary>
        public static IEnumerable<TwoDIndexValuePair<T>> GetIndexValuePairsLeftRightTopBottom<T>(this T[,] values)
        {
            for (var rowIndex = values.GetLowerBound(0); rowIndex <= values.GetUpperBound(0); rowIndex++)
            {
                for (var columnIndex = values.GetLowerBound(1); columnIndex <= values.GetUpperBound(1); columnIndex++)
                {
                    yield return new TwoDIndexValuePair<T>(rowIndex, columnIndex, values[rowIndex, columnIndex]);
                }
            }
        }

        /// <summary>
        /// Same order as GetIndexPairsTopBottomLeftRight, but each pair also carries the cell
        /// value.
        /// </summary>
        public static IEnumerable<TwoDIndexValuePair<T>> GetIndexValuePairsTopBottomLeftRight<T>(this T[,] values)
        {
            for (var columnIndex = values.GetLowerBound(1); columnIndex <= values.GetUpperBound(1); columnIndex++)
            {
                for (var rowIndex = values.GetLowerBound(0); rowIndex <= values.GetUpperBound(0); rowIndex++)
                {
                    yield return new TwoDIndexValuePair<T>(rowIndex, columnIndex, values[rowIndex, columnIndex]);
                }
            }
        }

        public static IEnumerable<T> GetItemsTopBottomLeftRight<T>(this T[,] array)
        {
            for (var columnIndex = array.GetLowerBound(1); columnIndex <= array.GetUpperBound(1); columnIndex++)
            {
                for (var rowIndex = array.GetLowerBound(0); rowIndex <= array.GetUpperBound(0); rowIndex++)
                {
                    yield return array[rowIndex, columnIndex];
                }
            }
		}


		/// <summary>
		/// Returns a column of a 1-based array as a 0-based array.
		/// </summary>
		/// <param name="values"></param>
		/// <param name="column"></param>
		/// <returns></returns>
		public static T[] GetColumnValues<T>(this T[,] values, int column)
        {
            var list = new List<T>();
            // Rows are read from the lower bound up to the upper bound; the result always starts
            // at index 0.
            for (var r = values.GetLowerBound(0); r <= values.GetUpperBound(0); r++)
            {
                var item = values[r, column];
                list.Add(item);
            }
            return list.ToArray();
        }

		/// <summary>
		/// Returns a row of a 1-based array as a 0-based array.
		/// </summary>
		/// <param name="values"></param>
		/// <param name="row"></param>
		/// <returns></returns>
		public static T[] GetRowValues<T>(this T[,] values, int row)
        {
            var list = new List<T>();
            // Columns are read from the lower bound up to the upper bound, as in GetColumnValues.
            for (var c = values.GetLowerBound(1); c <= values.GetUpperBound(1); c++)
            {
                var item = values[row, c];
                list.Add(item);
            }
            return list.ToArray();
        }

        /// <summary>
        /// A column counts as empty when every cell converts to a null or empty string;
        /// Convert.ToString of a null object gives an empty string, so null cells count as empty,
        /// while whitespace does not. The inner loop reads every row even after it finds a
        /// non-empty cell.
        /// </summary>
        public static IEnumerable<int> GetEmptyColumnIndexes<T>(this T[,] values)
        {
            for (var c = values.GetLowerBound(1); c <= values.GetUpperBound(1); c++)
            {
                var empty = true;
                for (var r = values.GetLowerBound(0); r <= values.GetUpperBound(0); r++)
                {
                    var valueObject = values[r, c];
                    var valueString = Convert.ToString(valueObject);
                    if (!string.IsNullOrEmpty(valueString))
                    {
                        empty = false;
                    }
                }
                if (empty)
                {
                    yield return c;
                }
            }
        }

        public static T GetValue<T>(this T[,] values, int row, int column)
        {
            return values[row, column];
        }

        /// <summary>
        /// Compares only the four bounds, so arrays of the same shape but with different contents
        /// still match, while bounds 1..3 and 0..2 fail even though their lengths agree.
        /// </summary>
        public static bool HasSameDefinition(this object[,] a, object[,] b)
        {
            //1. dimensions
            if (a.GetLowerBound(0) != b.GetLowerBound(0)) { return false; }
            if (a.GetLowerBound(1) != b.GetLowerBound(1)) { return false; }
            if (a.GetUpperBound(0) != b.GetUpperBound(0)) { return false; }
            if (a.GetUpperBound(1) != b.GetUpperBound(1)) { return false; }
            return true;
        }

        /// <summary>
        /// The result has one more column at the same lower bounds. Source columns before
        /// columnIndexToInsert keep their index and the rest shift right by one, leaving that
        /// column as default(T). For columns 1..3 with index 2, old column 1 stays at 1, old 2
        /// moves to 3 and old 3 moves to 4.
        /// </summary>
        public static T[,] InsertColumnLeft<T>(this T[,] values, int columnIndexToInsert)
        {
            // The index must name an existing column, so an index past the last column is
            // rejected.
            if (columnIndexToInsert < values.GetLowerBound(1)) { throw new ArgumentException("Invalid column index"); }
            if (columnIndexToInsert > values.GetUpperBound(1)) { throw new ArgumentException("Invalid column index"); }
            var rows = values.GetUpperBound(0) - values.GetLowerBound(0) + 1;
            var columns = values.GetUpperBound(1) - values.GetLowerBound(1) + 1;
            int[] lengths = new[] { rows, columns + 1 };
            int[] bounds = new[] { values.GetLowerBound(0), values.GetLowerBound(1) };
            var destination = (T[,])Array.CreateInstance(typeof(T), lengths, bounds);

            for (var sourceColumnIndex = values.GetLowerBound(1); sourceColumnIndex <= values.GetUpperBound(1); sourceColumnIndex++)
            {
                for (var destinRowIndex = values.GetLowerBound(0); destinRowIndex <= values.GetUpperBound(0); destinRowIndex++)
                {
                    if (sourceColumnIndex < columnIndexToInsert)
                    {
                        destination[destinRowIndex, sourceColumnIndex] = values[destinRowIndex, sourceColumnIndex];
                    }
                    else
                    {
                        destination[destinRowIndex, sourceColumnIndex + 1] = values[destinRowIndex, sourceColumnIndex];
                    }
                }
            }
            return destination;
        }

        /// <summary>
        /// Works like InsertColumnLeft, but the test is &lt;=, so the target column stays put and
        /// the new default column lands just after it: for columns 1..3 with index 2, columns 1 and
        /// 2 stay, old 3 moves to 4, and column 3 is left at default(T).
        /// </summary>
        public static T[,] InsertColumnRight<T>(this T[,] values, int columnIndexToInsert)
        {
            if (columnIndexToInsert < values.GetLowerBound(1)) { throw new ArgumentException("Invalid column index"); }
            if (columnIndexToInsert > values.GetUpperBound(1)) { throw new ArgumentException("Invalid column index"); }
            var rows = values.GetUpperBound(0) - values.GetLowerBound(0) + 1;
            var columns = values.GetUpperBound(1) - values.GetLowerBound(1) + 1;
            int[] lengths = new[] { rows, columns + 1 };
            int[] bounds = new[] { values.GetLowerBound(0), values.GetLowerBound(1) };
            var destination = (T[,])Array.CreateInstance(typeof(T), lengths, bounds);

            for (var sourceColumnIndex = values.GetLowerBound(1); sourceColumnIndex <= values.GetUpperBound(1); sourceColumnIndex++)
            {
                for (var destinRowIndex = values.GetLowerBound(0); destinRowIndex <= values.GetUpperBound(0); destinRowIndex++)
                {
                    if (sourceColumnIndex <= columnIndexToInsert)
                    {
                        destination[destinRowIndex, sourceColumnIndex] = values[destinRowIndex, sourceColumnIndex];
                    }
                    else
                    {
                        destination[destinRowIndex, sourceColumnIndex + 1] = values[destinRowIndex, sourceColumnIndex];
                    }
                }
            }
            return destination;
        }

        /// <summary>
        /// Shifts rows at or below rowIndexToInsert down by one and leaves that row at default(T):
        /// for rows 1..3 with index 2, old row 2 moves to 3 and old row 3 moves to 4.
        /// </summary>
        public static T[,] InsertRowAbove<T>(this T[,] values, int rowIndexToInsert)
        {
            if (rowIndexToInsert < values.GetLowerBound(0)) { throw new ArgumentException("Invalid row index"); }
            if (rowIndexToInsert > values.GetUpperBound(0)) { throw new ArgumentException("Invalid row index"); }
            var rows = values.GetUpperBound(0) - values.GetLowerBound(0) + 1;
            var columns = values.GetUpperBound(1) - values.GetLowerBound(1) + 1;
            int[] lengths = new[] { rows + 1, columns };
            int[] bounds = new[] { values.GetLowerBound(0), values.GetLowerBound(1) };
            var destination = (T[,])Array.CreateInstance(typeof(T), lengths, bounds);

            for (var sourceColumnIndex = values.GetLowerBound(1); sourceColumnIndex <= values.GetUpperBound(1); sourceColumnIndex++)
            {
                for (var destinRowIndex = values.GetLowerBound(0); destinRowIndex <= values.GetUpperBound(0); destinRowIndex++)
                {
                    if (destinRowIndex < rowIndexToInsert)
                    {
                        destination[destinRowIndex, sourceColumnIndex] = values[destinRowIndex, sourceColumnIndex];
                    }
                    else
                    {
                        destination[destinRowIndex + 1, sourceColumnIndex] = values[destinRowIndex, sourceColumnIndex];
                    }
                }
            }
            return destination;
        }

        /// <summary>
        /// Argument order is value, then row, then column.
        /// </summary>
        public static void SetValue<T>(this T[,] values, T value, int row, int column)
        {
            values[row, column] = value;
        }

        /// <summary>
        /// Swaps both the lengths and the lower bounds along with the indices, so a 2x3 array with
        /// bounds (1,0) becomes a 3x2 array with bounds (0,1), and source [r,c] lands at [c,r].
        /// </summary>
        public static T[,] Transpose<T>(this T[,] values)
        {
            var rows = values.GetUpperBound(0) - values.GetLowerBound(0) + 1;
            var columns = values.GetUpperBound(1) - values.GetLowerBound(1) + 1;
            var newRows = columns;
            var newColumns = rows;
            var lowerBound1 = values.GetLowerBound(0);
            var lowerBound2 = values.GetLowerBound(1);

            var newLowerBound1 = lowerBound2;
            var newLowerBound2 = lowerBound1;
            int[] lengths = new[] { newRows, newColumns };
            int[] newBounds = new[] { newLowerBound1, newLowerBound2 };
            var destination = (T[,])Array.CreateInstance(typeof(T), lengths, newBounds);

            for (var c = values.GetLowerBound(1); c <= values.GetUpperBound(1); c++)
            {
                for (var r = values.GetLowerBound(0); r <= values.GetUpperBound(0); r++)
                {
                    destination[c, r] = values[r, c];
                }
            }
            return destination;
        }

        /// <summary>
        /// Needs both dimensions to share one lower bound. When that bound already equals
        /// newLowerBound, it returns the same instance rather than a copy.
        /// </summary>
        public static T[,] ChangeLowerBound<T>(this T[,] array, int newLowerBound)
        {
            if (array.GetLowerBound(0) != array.GetLowerBound(1))
            {
                throw new ArgumentException("Array has different lower bounds.");
            }
            var oldBound = array.GetLowerBound(0);
            if (oldBound == newLowerBound)
            {
                return array;
            }

            // offset moves each index by the bound difference: going from old bound 1 to new bound
            // 0 gives offset 1, so [1,1] goes to [0,0] and [3,2] goes to [2,1].
            var offset = oldBound - newLowerBound;
            int[] lengths = new[] { array.GetLength(0), array.GetLength(1) };
            int[] bounds = new[] { newLowerBound, newLowerBound };
            var toArray = (T[,])Array.CreateInstance(typeof(T), lengths, bounds);
            for (var columnIndex = array.GetLowerBound(1); columnIndex <= array.GetUpperBound(1); columnIndex++)
            {
                for (var rowIndex = array.GetLowerBound(0); rowIndex <= array.GetUpperBound(0); rowIndex++)
                {
                    toArray[rowIndex - offset, columnIndex - offset] = array[rowIndex, columnIndex];
                }
            }
            return toArray;
        }

        public static T[,] ToOneBased<T>(this T[,] array)
        {
            return array.ChangeLowerBound(1);
        }

        public static T[,] ToZeroBased<T>(this T[,] array)
        {
            return array.ChangeLowerBound(0);
        }

        /// <summary>
        /// Is multidimensional only.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <returns></returns>
        public static int RowDimension<T>(this T[,] array)
        {
            // Constant dimension numbers for GetLowerBound, GetUpperBound and GetLength; the array
            // itself is not read.
            return 0;
        }

        /// <summary>
        /// Is multidimensional only.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <returns></returns>
        public static int ColumnDimension<T>(this T[,] array)
        {
            return 1;
        }

        /// <summary>
        /// Search the matching value
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Array2DIndex GetValueIndex<T>(this T[,] array, T value)
        {
            // A null array throws a plain Exception here, before any bound is read.
            if (array == null) { throw new Exception(nameof(array) + " cannot be null"); }
            // Rows are outer and columns inner, so the first match in reading order wins and later
            // duplicates are ignored. X holds the row and Y the column, and null means that no
            // cell matched.
            for (var row = array.GetLowerBound(0); row <= array.GetUpperBound(0); row++)
            {
                for (var column = array.GetLowerBound(1); column <= array.GetUpperBound(1); column++)
                {
                    // The default comparer handles null cells.
                    if (EqualityComparer<T>.Default.Equals(array[row, column], value))
                    {
                        return new Array2DIndex { X = row, Y = column };
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// X is the row index and Y the column index, as set by GetValueIndex.
    /// </summary>
    public class Array2DIndex
    {
        public int X { get; set; }
        public int Y { get; set; }
    }

    /// <summary>
    /// Holds a cell's row, column and value as yielded by the GetIndexValuePairs methods; the
    /// indices use the source array's own bounds.
    /// </summary>
    public class TwoDIndexValuePair<T>
    {
        public TwoDIndexValuePair(int rowIndex, int columnIndex, T value)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
            Value = value;
        }

        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public T Value { get; set; }
    }
}
