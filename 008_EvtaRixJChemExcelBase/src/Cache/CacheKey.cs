/*
 * Identifies a cached item by a string key plus a pixel size, so one key can have separate entries
 * for different sizes. Equality and hashing both use the key and the width and height together.
 */
using System;
using System.Drawing;

namespace EvtaRix.JChemExcel.Base.Cache
{
    public class CacheKey : IKeyPair
    {
        public CacheKey(string key, Size size)
        {
            Key = key;
            Size = size;
        }

        public string Key { get; private set; }
        public Size Size { get; private set; }

        /// <summary>
        /// Compares width, then height, then the key text with ordinal string equality; two keys
        /// that are both null count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            CacheKey other = obj as CacheKey;
            if (other == null)
            {
                return false;
            }
            if (Size.Width != other.Size.Width)
            {
                return false;
            }
            if (Size.Height != other.Size.Height)
            {
                return false;
            }
            return string.Equals(Key, other.Key);
        }

        public override string ToString()
        {
            return string.Format("(key: {0} Size: {1}x{2})", Key, Size.Width, Size.Height);
        }

        /// <summary>
        /// Hashes the ToString text, which contains every compared field, so equal keys always hash
        /// alike; for example key "a" at 10x20 hashes "(key: a Size: 10x20)".
        /// </summary>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
