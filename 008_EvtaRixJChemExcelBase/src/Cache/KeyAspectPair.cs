/*
 * Identifies a cached item by a string key plus an aspect ratio, so one key can have an entry per
 * ratio. Equality and hashing both use the key and the ratio.
 */
using System;

namespace EvtaRix.JChemExcel.Base.Cache {
    public class KeyAspectPair : IKeyPair {
        public KeyAspectPair(string key, double aspect) {
            Key = key;
            Aspect = aspect;
        }

        public string Key { get; private set; }

        public double Aspect { get; private set; }

        public override bool Equals(object obj) {
            KeyAspectPair other = obj as KeyAspectPair;
            if (other == null) {
                return false;
            }
            // Exact double comparison, so ratios that differ by rounding make different keys, and
            // a NaN aspect never equals anything, itself included.
            if (Aspect != other.Aspect) {
                return false;
            }
            return string.Equals(Key, other.Key);
        }

        public override string ToString() {
            return string.Format("(key: {0} Aspect: {1})", Key, Aspect.ToString());
        }

        /// <summary>
        /// Hashes the ToString text, which holds the key and the aspect formatted with the current
        /// culture.
        /// </summary>
        public override int GetHashCode() {
            return ToString().GetHashCode();
        }
    }
}
