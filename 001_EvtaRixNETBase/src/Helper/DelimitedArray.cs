/*
 * Exposes count elements of an existing array, starting at offset, without copying them; the
 * indexer and the enumerator both add offset to translate window positions into array positions.
 */
namespace EvtaRix.NET.Base.Helper
{
    using System;
    using System.Collections.Generic;

    public class DelimitedArray<T>   
    {
        private readonly int offset;
        private readonly T[] array;
        private readonly int count;

        public DelimitedArray(T[] array, int offset, int count)            
        {
            this.array = array;
            this.offset = offset;
            this.count = count;            
        }

        public int Count
        {
            get { return this.count; }
        }

        /// <summary>
        /// With offset 2 and count 3, indexes 0 to 2 read array[2..4]; index 3 maps to 5, which is
        /// past 4, and throws with the array position in the message.
        /// </summary>
        public T this[int index]
        {
            get
            {
                int i = this.offset + index;
                if (i > this.offset + this.count - 1 || i < 0)
                {
                    throw new IndexOutOfRangeException("Index '" + i + "' was outside the bounds of the array.");
                }

                return this.array[i];
            }
        }

        /// <summary>
        /// Lets foreach run over the window. The constructor checks no bounds, so a window reaching
        /// past the array fails only when it is read.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            for (int i = this.offset; i < this.offset + this.count; i++)
            {
                yield return this.array[i];
            }
        }
    }
}
