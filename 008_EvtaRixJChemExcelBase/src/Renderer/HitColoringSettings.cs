/*
 * Groups the settings for colouring query hits in a rendered structure and gives them value
 * equality. Equals compares all four properties. GetHashCode hashes the ToString text, which joins
 * the same four values, so two settings that compare equal also produce equal hash codes.
 */
using System.Drawing;

namespace EvtaRix.JChemExcel.Base.Renderer {
    public class HitColoringSettings {
        private bool _hitColoring;
        private Color _hitColor;
        private Color _nonHitColor;
        private string _queryStructureHash;

        public bool HitColoring {
            get { return _hitColoring; }
            set { _hitColoring = value; }
        }

        public Color HitColor {
            get { return _hitColor; }
            set { _hitColor = value; }
        }

        public Color NonHitColor {
            get { return _nonHitColor; }
            set { _nonHitColor = value; }
        }

        public string QueryStructureHash {
            get { return _queryStructureHash; }
            set { _queryStructureHash = value; }
        }

        public override bool Equals(object obj) {
            HitColoringSettings other = obj as HitColoringSettings;

            // Null, or an object of any other type, is never equal.
            if (other == null) {
                return false;
            }

            return HitColoring == other.HitColoring && HitColor == other.HitColor && NonHitColor == other.NonHitColor && QueryStructureHash == other.QueryStructureHash;
        }

        public override int GetHashCode() {
            // Hashing the formatted text keeps the hash consistent with Equals, because equal
            // fields format to the same string.
            return ToString().GetHashCode();
        }

        public override string ToString() {
            // A null QueryStructureHash formats as empty text, so the string then ends with a
            // trailing space.
            return string.Format("{0} {1} {2} {3}", HitColoring, HitColor, NonHitColor, QueryStructureHash);
        }
    }
}
