using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using EvtaRix.NET.Base.ComponentModel;
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.JChem.Search.Options
{
    /// <summary>
    /// Implements hit coloring options such as whether hit coloring is on or off, the hit and non hit color, 
    /// and what kind of hit alignment we should do.
    /// </summary>
    public class JChemHitColoringOptions
    {
        #region Constructors

        public JChemHitColoringOptions()
        {
            // Defaults: coloring is on, hits red, other atoms gray, no alignment.
            this.HitColor = Color.Red;
            this.HitColoring = true;
            this.NonHitColor = Color.Gray;
            this.HitAlignmentMode = HitColoringAlignmentModes.Off;
        }

        #endregion Constructors


        #region Hit coloring properties

        /// <summary>
        /// Gets or sets a value indicating whether hit coloring is on or off.
        /// </summary>
        /// <value><c>true</c> if hit coloring is on; otherwise, <c>false</c>.</value>
        [Category("Hit Coloring")]
        [Description("Color hits.")]
        [DisplayName("Hit Coloring")]
        [Browsable(true)]
        public bool HitColoring
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the color that is used to highlight hits.
        /// </summary>
        /// <value>The color of the hit.</value>
        [Category("Hit Coloring")]
        [DisplayName("Hit Color")]
        [Description("Hit Color.")]
        [Browsable(true)]
        public Color HitColor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the color that is used to highlight the atoms that are not part of the hit.
        /// </summary>
        /// <value>The color of the non hit.</value>
        [Browsable(true)]
        [Description("Non Hit Color.")]
        [DisplayName("Non Hit Color")]
        [Category("Hit Coloring")]
        public Color NonHitColor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the kind of hit alignment we should do.
        /// This can be Off, Rotate or Partial Clean.
        /// </summary>
        /// <value>The hit alignment mode.</value>
        [TypeConverter(typeof(EnumDictionaryTypeConverter<HitColoringAlignmentModes, HitColoringAlignmentModeNames>))]
        [Description("Hit Alignment Mode.")]
        [DisplayName("Hit Alignment Mode")]
        [Browsable(true)]
        [Category("Hit Coloring")]
        public HitColoringAlignmentModes HitAlignmentMode
        {
            get;
            set;
        }

        #endregion Hit coloring properties

        /// <summary>
        /// Writes four "key:value," pairs in a fixed order, for example
        /// "HitColoring:True,HitColor:&lt;hex&gt;,NonHitColor:&lt;hex&gt;,HitAlignmentMode:Off,".
        /// The trailing comma leaves an empty fifth part when the string is split.
        /// </summary>
        public string ToCommaSeparatedKeyValuePairs()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}:{1},", "HitColoring", HitColoring.ToString());
            sb.AppendFormat("{0}:{1},", "HitColor", ColorHelper.ColorToHex(HitColor));
            sb.AppendFormat("{0}:{1},", "NonHitColor", ColorHelper.ColorToHex(NonHitColor));
            sb.AppendFormat("{0}:{1},", "HitAlignmentMode", HitAlignmentMode.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Reads the pairs by position, not by key, so the order must match
        /// ToCommaSeparatedKeyValuePairs. A null string, fewer than four parts, a bad bool, an
        /// unparsable color or an unknown enum name throws. Fields set before the failure keep
        /// their new values.
        /// </summary>
        public void FromCommaSeparatedKeyValuePairs(string value)
        {
            String[] pairs = value.Split(',');
            this.HitColoring = Boolean.Parse(GetPairValue(pairs[0]));
            // Value on the nullable result throws when the hex string does not parse.
            this.HitColor = ColorHelper.HexToColor(GetPairValue(pairs[1])).Value;
            this.NonHitColor = ColorHelper.HexToColor(GetPairValue(pairs[2])).Value;
            this.HitAlignmentMode = (HitColoringAlignmentModes)Enum.Parse(typeof(HitColoringAlignmentModes), GetPairValue(pairs[3]));
        }

        private static string GetPairValue(string pair)
        {
            int separatorIndex = pair.IndexOf(':');
            // Text with no colon is returned whole, so a bare value without a key is accepted as
            // well.
            return separatorIndex >= 0 ? pair.Substring(separatorIndex + 1) : pair;
        }
    }
}
