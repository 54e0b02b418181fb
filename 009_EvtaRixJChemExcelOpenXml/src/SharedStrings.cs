/*
 * Keeps an in-memory map from shared-string position to text alongside a workbook's shared string
 * table, so cells can read strings by index and new strings are added once. The map is built once
 * in the constructor from the table's items in document order. AddString keeps it in step by
 * appending to the table and recording the same entry. Strings and Cache expose that map, not the
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters;

using EvtaRix.NET.Base.ExtensionMethods;
using DocumentFormat.OpenXml.Spreadsheet;

namespace EvtaRix.JChemExcel.OpenXml
{
    [Serializable]
    internal class SharedStrings
    {
        readonly SharedStringTable sharedStringTable;
        /// <summary>
        /// Keys are zero-based positions of items in the table; duplicate texts in the table each
        /// keep their own key.
        /// </summary>
        readonly Dictionary<Int32, String> sharedStringTableCache;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal SharedStrings(SharedStringTable sharedStringTable)
        {
            if(sharedStringTable == null)
                throw new ArgumentNullException("sharedStringTable");

            this.sharedStringTable = sharedStringTable;
            this.sharedStringTableCache = BuildUpSharedStringTableCache(sharedStringTable);
        }

        internal SharedStringTable SharedStringTable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.sharedStringTable; }
        }

        internal IEnumerable<String> Strings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.sharedStringTableCache.Values; }
        }

        internal IEnumerable<KeyValuePair<Int32, String>> Cache
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.sharedStringTableCache; }
        }

        /// <summary>
        /// Reads the dictionary directly, so an index the map lacks throws KeyNotFoundException.
        /// </summary>
        internal String this[Int32 index]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.sharedStringTableCache[index]; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int AddString(String value)
        {
            if(String.IsNullOrEmpty(value))
                throw new ArgumentNullException("value");
            
            if(!sharedStringTableCache.Values.Contains(value))
            {
                SharedStringItem item = new SharedStringItem();
                item.Append(new Text(value));
                sharedStringTable.Append(item);
                // The new index is the table's child count minus one; for a table holding "A" and
                // "B", adding "C" gives 3 - 1 = 2 and stores 2 -> "C".
                int newIndex = sharedStringTable.Count() - 1;
                sharedStringTableCache.Add(newIndex, value);
                return newIndex;
            }
             
            // Text already present is not appended again; its index comes from the IndexOf
            // extension over the cached values.
            return sharedStringTableCache.Values.IndexOf(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Dictionary<Int32, String> BuildUpSharedStringTableCache(SharedStringTable sharedStringTable)
        {
            Dictionary<Int32, String> cache = new Dictionary<Int32, String>();

            Int32 i = 0;
            foreach (SharedStringItem sharedStringItem in sharedStringTable.Descendants<SharedStringItem>())
            {
                // InnerText is the joined text of everything under the item.
                cache.Add(i++, sharedStringItem.InnerText);
            }

            return cache;
        }
    }
}
