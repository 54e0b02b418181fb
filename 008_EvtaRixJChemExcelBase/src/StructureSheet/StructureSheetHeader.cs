/*
 * Tracks the header row of a structure sheet: each distinct column name in first-seen order, the
 * one-based column index range that name covers, and a running count of columns including repeats.
 * A header is built by appending names one at a time, by reading the first row of a value array,
 * by copying another header's ranges, or from the four default names. Comparison methods then
 * check this header's ranges against another header and list the indexes that would have to be
 * inserted to line them up. The add methods update the name list, the range map and the count
 * together, and Clear resets all three.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    public class StructureSheetHeader
    {
        public const string HASH_COLUMN_NAME = "Hash";
        public const string STRUCTURE_STRING_LENGTH_COLUMN_NAME = "StructureStringLength";
        public const string STRUCTURE_STRING_FORMAT_COLUMN_NAME = "StructureStringFormat";
        public const string STRUCTURE_STRING_COLUMN_NAME = "StructureString";

        /// <summary>
        /// The format column is left out, so a header without it still passes HasMandatoryColumns.
        /// </summary>
        public static string[] MandatoryColumnNames = {HASH_COLUMN_NAME, STRUCTURE_STRING_LENGTH_COLUMN_NAME, STRUCTURE_STRING_COLUMN_NAME};

        /// <summary>
        /// Distinct names in the order they were first added; kept in step with the keys of
        /// _oneBasedIndexRanges.
        /// </summary>
        private List<string> _header;
        private Dictionary<string, IntRange> _oneBasedIndexRanges;
        /// <summary>
        /// Counts every column, repeats included, so it can exceed the number of distinct names.
        /// </summary>
        private int _nonDistinctHeaderCount;
        
        public StructureSheetHeader()
        {
            _header = new List<string>();
            _oneBasedIndexRanges = new Dictionary<string, IntRange>();
        }

        public bool HasMandatoryColumns()
        {
            // Intersect yields distinct names, so repeated columns cannot inflate the count; a
            // result of three means all three mandatory names are present.
            return Header.Intersect(MandatoryColumnNames).Count() == MandatoryColumnNames.Count();
        }

        public static StructureSheetHeader Clone(StructureSheetHeader structureSheetHeader)
        {
            if (null == structureSheetHeader)
            {
                throw new ArgumentNullException("structureSheetHeader");
            }

            var clone = new StructureSheetHeader();
            // Each name's start and end are copied through AddColumn, so the count is rebuilt from
            // the range lengths rather than copied.
            foreach (var key in structureSheetHeader.OneBasedIndexRanges.Keys)
            {
                IntRange intRange = structureSheetHeader.OneBasedIndexRanges[key];
                clone.AddColumn(key, intRange.Start, intRange.End);
            }
            return clone;
        }

        public static StructureSheetHeader CreateDefault()
        {
            var header = new StructureSheetHeader();
            header.AddDefaultHeaders();
            return header;
        }

        public List<string> Header
        {
            get { return _header; }
        }

        public Dictionary<string, IntRange> OneBasedIndexRanges
        {
            get { return _oneBasedIndexRanges; }
        }
        private void AddDefaultHeaders()
        {
            AddOrInsertColumn(HASH_COLUMN_NAME);
            AddOrInsertColumn(STRUCTURE_STRING_LENGTH_COLUMN_NAME);
            AddOrInsertColumn(STRUCTURE_STRING_FORMAT_COLUMN_NAME);
            AddOrInsertColumn(STRUCTURE_STRING_COLUMN_NAME);
        }

        public static StructureSheetHeader CreateFromValues(object[,] values)
        {
            var header = new StructureSheetHeader {Header = {}};
            header.FromValues(values);
            return header;
        }


        public void FromValues(object[,] values)
        {
            // Clearing first makes a second call replace the header instead of appending to it.
            Clear();
            // Null cells are dropped before adding, so they never become columns.
            var nonNullStrings = values.GetRowValues<object>(1).ExceptNull().ToArray();
            foreach (var arrayValue in nonNullStrings)
            {
                AddOrInsertColumn(Convert.ToString(arrayValue));

            }
        }


        public RangeIndex GetHeaderRangeIndex()
        {
            // Uses the number of distinct names, not NonDistinctHeaderCount.
            return new RangeIndex(1, 1, OneBasedIndexRanges.Count, 1);
        }

        public int NonDistinctHeaderCount
        {
            get { return _nonDistinctHeaderCount; }
        }

        public IEnumerable<string> GetNonDistinctColumnNames()
        {
            foreach (string headerName in _oneBasedIndexRanges.Keys)
            {
                IntRange intRange = _oneBasedIndexRanges[headerName];
                // Inclusive loop, so a range from 4 to 6 yields the name three times.
                for (int i = intRange.Start; i <= intRange.End; i++)
                {
                    yield return headerName;
                }
            }
        }

        public IntRange GetExcelColumnIndexRange(string columnName)
        {
            // The dictionary indexer throws KeyNotFoundException for a name that is not in the
            // header.
            return _oneBasedIndexRanges[columnName];
        }

        public int GetHashExcelColumnIndex()
        {
            return GetExcelColumnIndexRange(HASH_COLUMN_NAME).GetSingleInt();
        }

        public int GetStructureStringFormatExcelColumnIndex()
        {
            return GetExcelColumnIndexRange(STRUCTURE_STRING_FORMAT_COLUMN_NAME).GetSingleInt();
        }

        public int GetStructureStringStartExcelColumnIndex()
        {
            return GetExcelColumnIndexRange(STRUCTURE_STRING_COLUMN_NAME).Start;
        }

        public void AddColumnRange(string[] columnNames)
        {
            columnNames.ForEach(x => AddOrInsertColumn(x));
        }


        private void AddColumn(string columnName, int start, int end)
        {
            IntRange intRange = new IntRange(start, end);
            Header.Add(columnName);
            // Dictionary.Add throws on a name already present.
            _oneBasedIndexRanges.Add(columnName, intRange);
            _nonDistinctHeaderCount += intRange.Length;
        }

        public void AddOrInsertColumn(string columnName)
        {
            // A repeated name extends its existing range instead of adding a second entry or a new
            // name to Header.
            if (_oneBasedIndexRanges.ContainsKey(columnName))
            {
                _oneBasedIndexRanges[columnName].Extend();
            }
            else
            {
                Header.Add(columnName);
                // The name was just appended, so the index is one more than its position among the
                // distinct names, e.g. the third distinct name gets 3.
                var nextIndex = Header.IndexOf(columnName) + 1;
                _oneBasedIndexRanges.Add(columnName, new IntRange(nextIndex));
            }
            // Incremented on both branches, so every added column, repeated or new, is counted.
            _nonDistinctHeaderCount++;
        }

        /// <summary>
        /// Returns true only when this header has at least as many columns as the other and every
        /// one of its names appears in the other with an equal range.
        /// </summary>
        public bool HasLessColumnsOrInDifferentOrder(StructureSheetHeader otherHeader)
        {
            if (NonDistinctHeaderCount < otherHeader.NonDistinctHeaderCount)
            {
                return false;
            }

            foreach (string columnName in _oneBasedIndexRanges.Keys)
            {
                IntRange thisRange = _oneBasedIndexRanges[columnName];

                bool contains = false;

                if (otherHeader._oneBasedIndexRanges.ContainsKey(columnName))
                {
                    IntRange otherRange = otherHeader._oneBasedIndexRanges[columnName];

                    if (!thisRange.Equals(otherRange))
                    {
                        return false;
                    }
                    // A single name missing from the other header is enough to return false.
                    contains = true;                    
                }

                if (!contains)
                {
                    return false;
                }
            }

            return true;
        }

        public int[] GetColumnIndexesToInsert(StructureSheetHeader otherHeader)
        {
            List<int> values = new List<int>();
            foreach (string columnName in _oneBasedIndexRanges.Keys)
            {
                IntRange thisRange = _oneBasedIndexRanges[columnName];
                // A name missing from the other header throws KeyNotFoundException here, before
                // the start check.
                IntRange otherRange = otherHeader._oneBasedIndexRanges[columnName];
                if (thisRange.Start != otherRange.Start)
                {
                    throw new InvalidOperationException("Can not insert columns if otherHeader does not contains one of the column!");
                }

                if (thisRange.End != otherRange.End)
                {
                    // For example, if this range ends at 4 and the other ends at 6, the indexes of
                    // the range from 5 to 6 are added.
                    values.AddRange(new IntRange(thisRange.End + 1, otherRange.End).GetValues());
                }
            }
            return values.ToArray();
        }

        public void Clear()
        {
            _header.Clear();
            _oneBasedIndexRanges.Clear();
            _nonDistinctHeaderCount = 0;
        }
    }
}
