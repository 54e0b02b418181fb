/*
 * Builds a map from each structure hash to its worksheet row and reports blank hash cells through
 * an event instead of storing them.
 */
using EvtaRix.NET.Base.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
    public class HashIndex : Dictionary<string, int>
    {
        public event InvalidHashIndexFoundDelegate InvalidHashIndexFound;

        public delegate void InvalidHashIndexFoundDelegate(HashIndex sender, int rowIndex);


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadFromValues(object[,] values)
        {
			int i;
			int rowIndex;
			string hash;
			for (i = 1; i <= values.RowCount(); i++)
			{
				// The stored row is one above the array row: array row 1 is kept as 2.
				rowIndex = i + 1;
				hash = Convert.ToString(values.GetValue(i, 1));
				if (string.IsNullOrEmpty(hash))
				{
					if (InvalidHashIndexFound != null)
					{
					    InvalidHashIndexFound(this, i);
					}
				}
				else
				{
					// For duplicate hashes the first row wins, and later rows are skipped without
					// being reported.
					if (ContainsKey(hash))
					{
						continue;
					}
					Add(hash, rowIndex);
				}
			}
        }
    }
}
