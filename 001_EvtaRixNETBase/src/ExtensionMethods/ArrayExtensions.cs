/*
 * Helpers for reshaping arrays. They copy with selected slots cleared, list the valid indices of
 * the first dimension, and turn one-dimensional data or lists of rows into two-dimensional arrays.
 * The single-row and single-column conversions both route through one method that shifts every
 * index by a lower bound.
 */
namespace EvtaRix.NET.Base.ExtensionMethods
{
    using System;
    using System.Collections.Generic;

    public static class ArrayExtensions
    {
        /// <summary>
        /// Creates and returns a shallow copy of the array, however all the value at 'indexesToNull'-th positions will be null.
        /// </summary>
        public static T[] CopyToAndNullAtIndexes<T>(this T[] array, int[] indexesToNull)
        {
            // Clone is shallow, so reference elements are shared with the source. For example,
            // ["a","b","c"] with {1} gives ["a",null,"c"], while the original is untouched.
            T[] newArray = (T[])array.Clone();
            foreach (int index in indexesToNull)
            {
                // An index outside the array throws IndexOutOfRangeException. A repeated index
                // just clears the same slot again.
                newArray[index] = default(T);
            }

            return newArray;
        }

        public static IEnumerable<int> Indices(this Array array)
        {
            // Walks the bounds of the first dimension, so non-zero-based arrays work. An empty
            // zero-based array has upper bound -1 and yields nothing.
            for (int i = array.GetLowerBound(0); i <= array.GetUpperBound(0); i++)
            {
                yield return i;
            }
        }

        public static T[,] ToTwoDimensionalArray<T>(this T[] array, int dimension, int lowerBound)
        {
            // Dimension 0 gives a single column of Length rows; dimension 1 gives a single row.
            if (dimension > 1)
            {
                throw new ArgumentException("dimension should be either 0 or 1");
            }

            T[,] a;
            if (dimension == 0)
            {
                a = TwoDArrayExtensions.Create<T>(array.Length, 1, lowerBound);
            }
            else
            {
                a = TwoDArrayExtensions.Create<T>(1, array.Length, lowerBound);
            }

            for (int i = 0; i < array.Length; i++)
            {
                if (dimension == 0)
                {
                    // Offsetting by lowerBound matches the created array's bounds. For example,
                    // {7,8} with dimension 0 and lowerBound 1 fills a[1,1]=7 and a[2,1]=8.
                    a[i + lowerBound, lowerBound] = array[i];
                }

                if (dimension == 1)
                {
                    a[lowerBound, i + lowerBound] = array[i];
                }
            }

            return a;
        }

        public static T[,] ToTwoDimensionalArray<T>(this IList<T> list, int dimension, int lowerBound)
        {
            // Copies the list to an array so the array overload does the work.
            return ToTwoDimensionalArray(System.Linq.Enumerable.ToArray(list), dimension, lowerBound);
        }

        /// <summary>
        /// One row per item, as many columns as the longest row, lower bound 0; short rows leave
        /// default values.
        /// </summary>
        public static T[,] ToTwoDimensionalArray<T>(this IEnumerable<T[]> rows)
        {
            // Buffering the rows enumerates the source only once, because it is needed twice: once
            // for the width and once for the copy.
            var list = new List<T[]>(rows);
            int columns = 0;
            list.ForEach(x => columns = Math.Max(columns, x.Length));
            // For example, rows {1,2} and {3} give a 2x2 array with a[1,1] = 0. No rows give a 0x0
            // array.
            var a = new T[list.Count, columns];
            for (int row = 0; row < list.Count; row++)
            {
                for (int column = 0; column < list[row].Length; column++)
                {
                    a[row, column] = list[row][column];
                }
            }

            return a;
        }

        public static T[,] ToTwoDimensionalArrayAsRowValues<T>(this T[] array)
        {
            // Gives a 1 x Length array with lower bound 0.
            return ToTwoDimensionalArray(array, 1, 0);
        }
    }
}
