/*
 * Each class here is a dictionary that, on construction, maps the listed values of one JChem
 * search-option enum to their display text. JChemSearchOptions returns a new instance from each of
 * its static names properties, so every caller gets its own copy. It also passes these classes as
 * the second type argument of EnumDictionaryTypeConverter on its option properties. Dictionary.Add
 * throws on a repeated key, so each enum value can appear only once per class.
 */
using System.Collections.Generic;
using System.Linq;

namespace EvtaRix.NET.Base.JChem.Search.Options
{
    /// <summary>
    /// Six entries; a JChemSearchTypes value not added here has no text, and looking it up with the
    /// indexer throws KeyNotFoundException.
    /// </summary>
    public class SearchTypeNames : Dictionary<JChemSearchTypes, string>
    {
        #region Constructors

        public SearchTypeNames()
            : base()
        {
            this.Add(JChemSearchTypes.Substructure, "Substructure");
            this.Add(JChemSearchTypes.Similarity, "Similarity");
            this.Add(JChemSearchTypes.Full, "Full");
            this.Add(JChemSearchTypes.Duplicate, "Duplicate");
            this.Add(JChemSearchTypes.Superstructure, "Superstructure");
            this.Add(JChemSearchTypes.FullFragment, "Full Fragment");
        }

        #endregion Constructors

    }

    public class ChargeMatchingNames : Dictionary<JChemChargeMatchingModes, string>
    {
        #region Constructors

        public ChargeMatchingNames()
            : base()
        {
            this.Add(JChemChargeMatchingModes.Default, "Default");
            this.Add(JChemChargeMatchingModes.Exact, "Exact");
            this.Add(JChemChargeMatchingModes.Ignore, "Ignore");
        }

        #endregion Constructors
    }

    public class DoubleBondStereoMatchingNames : Dictionary<JChemDoubleBondStereoMatchingModes, string>
    {
        #region Constructors

        public DoubleBondStereoMatchingNames()
            : base()
        {
            this.Add(JChemDoubleBondStereoMatchingModes.None, "None");
            this.Add(JChemDoubleBondStereoMatchingModes.Marked, "Marked");
            this.Add(JChemDoubleBondStereoMatchingModes.All, "All");
        }

        #endregion Constructors
    }

    /// <summary>
    /// Unlike the charge, isotope and radical maps, this one has no Default entry; Auto, the
    /// JChemSearchOptions constructor default, stands in that place.
    /// </summary>
    public class HCountMatchingNames : Dictionary<JChemHCountMatchingModes, string>
    {
        public HCountMatchingNames()
            : base()
        {
            this.Add(JChemHCountMatchingModes.Auto, "Auto");
            this.Add(JChemHCountMatchingModes.Equal, "Equal");
            this.Add(JChemHCountMatchingModes.GreaterOrEqual, "Greater Or Equal");
        }
    }

    public class IsotopeMatchingNames : Dictionary<JChemIsotopeMatchingModes, string>
    {
        #region Constructors

        public IsotopeMatchingNames()
            : base()
        {
            this.Add(JChemIsotopeMatchingModes.Default, "Default");
            this.Add(JChemIsotopeMatchingModes.Exact, "Exact");
            this.Add(JChemIsotopeMatchingModes.Ignore, "Ignore");
        }

        #endregion Constructors
    }

    public class RadicalMatchingNames : Dictionary<JChemRadicalMatchingModes, string>
    {
        #region Constructors

        public RadicalMatchingNames()
            : base()
        {
            this.Add(JChemRadicalMatchingModes.Default, "Default");
            this.Add(JChemRadicalMatchingModes.Exact, "Exact");
            this.Add(JChemRadicalMatchingModes.Ignore, "Ignore");
        }

        #endregion Constructors
    }

    /// <summary>
    /// Four levels; JChemSearchOptions starts at Level1, which is shown as "Level 1".
    /// </summary>
    public class VagueBondLevels : Dictionary<JChemVagueBondLevel, string>
    {
        #region Constructors

        public VagueBondLevels()
            : base()
        {
            this.Add(JChemVagueBondLevel.Level1, "Level 1");
            this.Add(JChemVagueBondLevel.Level2, "Level 2");
            this.Add(JChemVagueBondLevel.Level3, "Level 3");
            this.Add(JChemVagueBondLevel.Level4, "Level 4");
        }

        #endregion Constructors
    }
}
