/*
 * Models an inclusive span of integers that starts as one value and can grow by one step at a
 * time, with equality on both ends and lazy enumeration of its members.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace EvtaRix.JChemExcel.Base.StructureSheet
{
   public class IntRange : IEquatable<IntRange>
   {
      public int Start { get; set; }
      public int End { get; set; }
      public int Length
      {
         // Both ends count, so the range 3..5 gives 5 - 3 + 1 = 3.
         get { return End - Start + 1; }
      }

      public IntRange(int singleInt)
      {
         Start = singleInt;
         End = singleInt;
      }

      public IntRange(int start, int end)
      {
         Start = start;
         End = end;
      }

      public bool IsSingle()
      {
         return Start == End;
      }

      public int GetSingleInt()
      {
         if (!IsSingle())
         {
            throw new InvalidOperationException("Can't get single int for a range.");
         }
         return Start;
      }

      public void Extend()
      {
         // Only End moves, so a single 4 becomes 4..5.
         End++;
      }

      /// <summary>
      /// Ranges match only when both Start and End agree; null never matches.
      /// </summary>
      public bool Equals(IntRange other)
      {
         if (ReferenceEquals(other, null))
         {
            return false;
         }
         if (this.Start != other.Start)
         {
            return false;
         }
         if (this.End != other.End)
         {
            return false;
         }
         return true;
      }

      public IEnumerable<int> GetValues()
      {
         // If End is below Start, nothing is yielded.
         for (int i = this.Start; i <= this.End; i++)
         {
            yield return i;
         }
      }
   }
}
