using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvtaRix.NET.Base.ComponentModel;

namespace EvtaRix.NET.Base.JChem.Search.Options
{
    /// <summary>
    /// Implements JChem specific search options such as search type, charge matching, double bond stereo matching, exact query atom matching, exact stereo matching, H Count matching, isotope matching, radical matching, stereo search, tautomer search and vague bond level.
    /// </summary>
    [Serializable]
    public abstract class JChemSearchOptions : AbstractStructureSearchOptions, IJChemSearchOptions
    {
        #region Constants

        public const string CHEMISTRY_SEARCH_OPTIONS_CATEGORY = "Chemistry Search Options";

        #endregion Constants

        #region Constructors

        /// <summary>
        /// Sets the defaults shown in the grid before the user changes anything. InvertResults is
        /// not set here, so it starts false.
        /// </summary>
        public JChemSearchOptions()
        {
            this.SearchType = JChemSearchTypes.Substructure;
            this.ChargeMatchingOption = JChemChargeMatchingModes.Default;
            this.DoubleBondStereoMatchingMode = JChemDoubleBondStereoMatchingModes.Marked;
            this.ExactQueryAtomMatching = false;
            this.ExactStereoMatching = false;
            this.HCountMatching = JChemHCountMatchingModes.Auto;
            this.IsotopeMatching = JChemIsotopeMatchingModes.Default;
            this.RadicalMatching = JChemRadicalMatchingModes.Default;
            this.StereoSearch = true;
            this.TautomerSearch = false;
            this.VagueBondLevel = JChemVagueBondLevel.Level1;
        }

        #endregion Constructors

        #region Static Properties


        /// <summary>
        /// Provides dictionary for search types.
        /// </summary>
        public static Dictionary<JChemSearchTypes, string> SearchTypeNames
        {
            // Each read builds a new dictionary, so callers may change the result without
            // affecting other callers.
            get
            {
                return new SearchTypeNames();
            }
        }

        /// <summary>
        /// Provides dictionary of charge matching modes.
        /// </summary>
        public static Dictionary<JChemChargeMatchingModes, string> ChargeMatchingNames
        {
            get
            {
                return new ChargeMatchingNames();
            }
        }

        /// <summary>
        /// Provides dictionary of double bond stereo matchiong modes.
        /// </summary>
        public static Dictionary<JChemDoubleBondStereoMatchingModes, string> DoubleBondStereoMatchingNames
        {
            get
            {
                return new DoubleBondStereoMatchingNames();
            }
        }

        /// <summary>
        /// Provides dictionary of H Count matching modes.
        /// </summary>
        public static Dictionary<JChemHCountMatchingModes, string> HCountMatchingNames
        {
            get
            {
                return new HCountMatchingNames();
            }
        }

        /// <summary>
        /// Provides dictionary of isotope matching modes.
        /// </summary>
        public static Dictionary<JChemIsotopeMatchingModes, string> IsotopeMatchingNames
        {
            get
            {
                return new IsotopeMatchingNames();
            }
        }

        /// <summary>
        /// Provides dictionary of radical matching modes.
        /// </summary>
        public static Dictionary<JChemRadicalMatchingModes, string> RadicalMatchingNames
        {
            get
            {
                return new RadicalMatchingNames();
            }
        }

        /// <summary>
        /// Provides dictionary of vague bond levels.
        /// </summary>
        public static Dictionary<JChemVagueBondLevel, string> VagueBondLevels
        {
            get
            {
                return new VagueBondLevels();
            }
        }

        #endregion Static Properties

        #region Properties


        /// <summary>
        /// The option of search type. It can be substructure, similarity, full, etc.
        /// </summary>
        [Category("General Search Options")]
        [Browsable(true)]
        [DisplayName("Search Type")]
        [TypeConverter(typeof(EnumDictionaryTypeConverter<JChemSearchTypes, SearchTypeNames>))]
        public JChemSearchTypes SearchType
        {
            // The grid shows the names from SearchTypeNames through the type converter; a value
            // with no entry there has no display name.
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the Boolean value
        /// that indicates whether the search should result in found or in not found structures.
        /// </summary>
        /// <value>The invert results.</value>
        [DisplayName("Invert results.")]
        [Browsable(true)]
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        [Description("Invert results.")]
        public bool InvertResults
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the charge matching mode.
        /// This can be default, exact and ignore.
        /// </summary>
        /// <value>The charge matching option.</value>
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        [TypeConverter(typeof(EnumDictionaryTypeConverter<JChemChargeMatchingModes, ChargeMatchingNames>))]
        [Browsable(true)]
        [Description("Charge searching behaviour.")]
        [DisplayName("Charge Matching")]
        public JChemChargeMatchingModes ChargeMatchingOption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value of double bond stereo matching mode. This can be: none, marked and all.
        /// </summary>
        /// <value>The double bond stereo matching mode.</value>
        [DisplayName("Double Bond Stereo Matching Mode")]
        [Description("Charge searching behaviour.")]
        [TypeConverter(typeof(EnumDictionaryTypeConverter<JChemDoubleBondStereoMatchingModes, DoubleBondStereoMatchingNames>))]
        [Browsable(true)]
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        public JChemDoubleBondStereoMatchingModes DoubleBondStereoMatchingMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value that specifies 
        /// whether exact matching is performed on the query atoms
        /// </summary>
        /// <value>
        ///   <c>true</c> if exact match is performed on the query atoms,
        ///   <c>false</c> if the exact match is not performed on the query atoms
        /// </value>
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        [DisplayName("Exact Query Atom Matching")]
        [Browsable(true)]
        [Description("Exact query atom matching.")]
        public bool ExactQueryAtomMatching
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Boolean value
        /// that indicates whether exact
        /// stereo matching is performed or not.
        /// </summary>
        /// <value>
        /// true - exact stereo matching is performed on structures<br />
        /// false - exact stereo matching is not performed on structures
        /// </value>
        [Description("Exact stereo matching.")]
        [Browsable(true)]
        [DisplayName("Exact Stereo Matching")]
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        public bool ExactStereoMatching
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Hydrogen Count Matching
        /// </summary>
        /// <value>
        /// The H Count matching.
        /// </value>
        [DisplayName("Hydrogen Count Matching")]
        [TypeConverter(typeof(EnumDictionaryTypeConverter<JChemHCountMatchingModes, HCountMatchingNames>))]
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        [Browsable(true)]
        [Description("Hydrogen Count Matching.")]
        public JChemHCountMatchingModes HCountMatching
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets isotope matching mode.
        /// This can be default, exact or ignore.
        /// </summary>
        /// <value>The isotope matching.</value>
        [TypeConverter(typeof(EnumDictionaryTypeConverter<JChemIsotopeMatchingModes, IsotopeMatchingNames>))]
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        [Description("Isotope matching mode.")]
        [DisplayName("Isotope Matching")]
        [Browsable(true)]
        public JChemIsotopeMatchingModes IsotopeMatching
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets radical matching mode.
        /// This can be default, exact or ignore.
        /// </summary>
        /// <value>The radical matching.</value>
        [TypeConverter(typeof(EnumDictionaryTypeConverter<JChemRadicalMatchingModes, RadicalMatchingNames>))]
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        [Description("Radical matching mode.")]
        [Browsable(true)]
        [DisplayName("Radical Matching")]
        public JChemRadicalMatchingModes RadicalMatching
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Boolean value that indicates if stereo search is turned on.
        /// </summary>
        /// <value>The Boolean value that indicates if stereo search is turned on.</value>
        [Description("Specifies, whether stereo search is performed.")]
        [Browsable(true)]
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        [DisplayName("Stereo Search")]
        public bool StereoSearch
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Boolean value that indicates is tautomer search should be performed or not.
        /// </summary>
        /// <value>true - search should be done considering tautomers, false - search should be done without considering tautomers</value>
        [DisplayName("Tautomer Search")]
        [Browsable(true)]
        [Description("Specifies turning on or off tautomer search.")]
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        public bool TautomerSearch
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the vague bond level.
        /// This can be level 1, 2, 3 or 4.
        /// </summary>
        /// <value>The vague bond level.</value>
        [DisplayName("Vague Bond Level")]
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        [TypeConverter(typeof(EnumDictionaryTypeConverter<JChemVagueBondLevel, VagueBondLevels>))]
        [Description("Vague bond level.")]
        [Browsable(true)]
        public JChemVagueBondLevel VagueBondLevel
        {
            // Level1 is the default set in the constructor; the grid offers only the four levels
            // listed in VagueBondLevels.
            get;
            set;
        }

        #endregion Properties

    }
}
