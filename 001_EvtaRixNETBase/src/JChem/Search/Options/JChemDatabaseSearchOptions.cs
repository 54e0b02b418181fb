using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvtaRix.NET.Base.ComponentModel;

namespace EvtaRix.NET.Base.JChem.Search.Options
{
    /// <summary>
    /// Implements structure search options for the Chem Database.
    /// </summary>
    public class JChemDatabaseSearchOptions : JChemSearchOptions, IChemDatabaseSearchOptions
    {
        #region Constructors

        public JChemDatabaseSearchOptions()
        {
            // Only AbsoluteStereo gets a default here; all the other chemistry defaults come from
            // the JChemSearchOptions constructor, which runs first.
            this.AbsoluteStereo = JChemAbsoluteStereoMatchingModes.TableOption;
        }

        #endregion Constructors

        #region IChemDatabaseSearchOptions properties


        /// <summary>
        /// Gets or sets the version of the chemistry engine.
        /// Setting the version attribute of the searchClause element enables the user
        /// to switch between versions. The attribute must have one of its values set to consistent with versions.
        /// default means use the current search engine.
        /// The version variable is automatically set by IDS (invisible to the user) and it is always set to the same version.
        /// This version is the version of the index. The user does not have to set it
        /// (should not even touch it). The user is responsible for updating the indexes after an upgrade. Note the default behaviour: if the user does not have an index at all, IDS will use the latest version automatically.
        /// The following values can be used: 3.1, 3.2, 3.5, 4.1 and 5.0
        /// </summary>
        /// <value>The JChemDatabaseSearchOptions.Version.</value>
        [Browsable(false)]
        public string Version
        {
            // Hidden from the grid, so it can only be set from code.
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the Nullable Integer value, maximum hit count.
        /// Limits the number of structures returned by this operator to the first
        /// <max-hit-count>structures found.
        /// </summary>
        /// <value>
        /// Returns the Nullable Integer value of the maximum hit count.
        /// If the value is null, no limit is applied. It equals to -1.
        /// </value>
        [Category("General Search Options")]
        [TypeConverter(typeof(System.ComponentModel.NullableConverter))]
        [Browsable(true)]
        [DisplayName("Maximum Hits")]
        [Description("Limits the number of structures returned by this operator to the first <max-hit-count> structures found.")]
        public int? MaxHitCount
        {
            // Null is the "no limit" state, and NullableConverter lets the grid clear the field
            // back to null. No range check is made, so zero or negative values are passed through
            // as typed.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets time limit of the search.
        /// To be specified in milliseconds. 
        /// If the time specified is not sufficient to search and return all 
        /// structure meeting the other search criteria only as much of them will be returned. 
        /// </summary>
        /// <value>Time limit of the search.
        /// If the value is null, no limit is applied. It equals to -1.
        /// </value>
        [Browsable(true)]
        [DisplayName("Maximum Time")]
        [TypeConverter(typeof(System.ComponentModel.NullableConverter))]
        [Category("General Search Options")]
        [Description("Limits the time of the search. To be specified in milliseconds. If the time specified is not sufficient to search and return all structure meeting the other search criteria only as much of them will be returned.")]
        public int? MaxTime
        {
            // Unit is milliseconds, so 30000 means thirty seconds. Null means no limit, and there
            // is no range check.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the absolute stereo matching mode.
        /// This can be table option, chiral flag always on.
        /// </summary>
        /// <value>The absolute stereo matching option.</value>
        [Category(CHEMISTRY_SEARCH_OPTIONS_CATEGORY)]
        [TypeConverter(typeof(EnumDictionaryTypeConverter<JChemAbsoluteStereoMatchingModes, AbsoluteStereoNames>))]
        [Browsable(true)]
        [Description("Absolute stereo matching mode.")]
        [DisplayName("Absolute Stereo")]
        public JChemAbsoluteStereoMatchingModes AbsoluteStereo
        {
            get;
            set;
        }


        /// <summary>
        /// Free text with no Description and no validation; whatever is typed is kept as it stands.
        /// </summary>
        [Browsable(true)]
        [DisplayName("Chemical Terms Filter")]
        [Category("General Search Options")]
        public string ChemicalTermsFilter
        {
            get;
            set;
        }

        #endregion Options


        #region Nested classes

        /// <summary>
        /// Display names used by the AbsoluteStereo type converter. Each enum value needs an entry,
        /// or it has no display name.
        /// </summary>
        public class AbsoluteStereoNames : Dictionary<JChemAbsoluteStereoMatchingModes, string>
        {
            #region Constructors

            public AbsoluteStereoNames()
                : base()
            {
                this.Add(JChemAbsoluteStereoMatchingModes.TableOption, "Table Option");
                this.Add(JChemAbsoluteStereoMatchingModes.ChiralFlag, "Chiral Flag");
                this.Add(JChemAbsoluteStereoMatchingModes.AlwaysOn, "Always On");
            }

            #endregion Constructors
        }

        #endregion Nested classes

    }
}
