using evtarix.sss.search.options;
using java.lang;
using java.util;
using System;
using Exception = System.Exception;
using System.Reflection;
using java.JNI;
#pragma warning disable CS0067,CS0108,CS0109,CS0219,CS0649,CS0693,CS0824,
namespace evtarix.sss.search
{
    ///
	/// <summary> *
	/// This class set search options to MolSearch class and HitGenerator class.
	/// <p>
	/// General options:
	/// By setting of verbose true, the search warning messages print to standard output.
	/// Set the attributes by setting set methods and gets the present state by the get methods.
	/// <p> Option string format:
	/// A comma separated string which contains attribute-value pens. Attribute and value connected by '='. Make sure that there is no space between. Duplicate value causes error. Empty attribute value pen means that do not want to overwrite with default(used in MasterSearch and SlaveSearch). Attributes:
	/// HIT_ORDERING:
	/// Make the algorytm to find target specified order, or return at the first hit. Acceptable values: TARGET, FIRST.
	/// VERBOSE:
	/// Print warning messages. Acceptable values: true, false.
	/// SEARCH_TYPE:
	/// Search type. Acceptable values: SUBSTRUCTURE, SUBSTRUCTURE_HOMOLOGY, SUBSTRUCTURE_CONSTITUTIONAL, ISOMORPHISM, ISOMORPHISM_CONSTITUTIONAL, ISOMORPHISM_HOMOLOGY, NOSTEREO_SUBSTRUCTURE,
	/// NOSTEREO_SUBSTRUCTURE_HOMOLOGY, SMARTS_ISOMORPHISM,SMARTS_SUBSTRUCTURE, SMARTS_SUBSTRUCTURE_EXACT_BONDS, UNDEFINED_R_SUBSTRUCTURE, UNDEFINED_R_EXACTMATCH, UNDEFINED_R_ISOMORPHISM, RING_COMPONENT, SMARTSEQUIV_SUBSTRUCTURE, SMARTSEQUIV_EXACTMATCH.
	/// SET_OF_SMALLEST_RINGS:
	/// To calculate the ring, bonds and atoms. Set_Of_Smallest_Rings (SSR) is min(N - M + 1) rings, where N = number of structure connections, M = number of atoms.
	/// Acceptable values: GIVEN, NONE, ALL.
	/// STEREO_MODEL:
	/// Acceptable values: ABSOLUTE, RELATIVE.
	/// STEREO_SEARCH_TYPE:
	/// Acceptable values: ALL, GLOBAL, GLOBAL_INVERTED, LOCAL, LOCAL_INVERTED.
	/// <br>NOTE:</br>No differences between relative and absolute search types when the stereo handling set to ALL.<br></br>
	/// Special:
	/// <br>LOCAL</br> mode means D-amino acid does not match with L-amino acid.
	/// IGNORE_SYNANTI_STEREO:
	/// Acceptable values: true, false.
	/// Syn and Anti in the nomenclature indicates that two nonhydrogen atoms or groups are on the same side or the opposite side of a double bond, respectively.
	/// IGNORE_AXIAL_STEREO:
	/// Acceptable values: true, false.
	/// Ignore the E/Z double bond nomenclature.
	/// IGNORE_TETRAHEDRAL_STEREO:
	/// Acceptable values: true, false.
	/// Set the stereo information ('@' of a tetrahedral chirality) of SMARTS should be ignored. Does not handle the '@' symbol.
	/// DOUBLEBOND_STEREO_MATCHING_MODE:
	/// Set the stereo information (cis, trans, _E_, and _Z_) are not important to the substructere present.
	/// Acceptable values: none, limited, allowed.
	/// HAS_BRIDGING_R_ALLOWED:
	/// Allow bridging R atom match. $R<sup>n</sup> match when the replace R is a simple atom (Empty of the Separate catalog or registration number  atom).
	/// IGNORE_CUMULENE_OR_RING_CIS_TRANS_STEREO:
	/// Acceptable values: true, false. Ignore if the set of cumulene or ring cis- and trans- conformation.
	/// CHECK_SP_HYB still not works
	/// Match the charge. Acceptable values: charge, alllikecharged, unlikecharged, ignore.
	/// ISOTOPE_MATCHING:
	/// Isotope is important. Acceptable values: off, overspec, exact.
	/// VAGUE_BOND_LEVEL should be between 0 and 4. Any bond type matches in level 4 except aromatic. Lowest bond type matches with the lowest level, so zero level has no result. Set zero if not important to the number of connection. Acceptable values: 0, 1, 2, 3, 4.
	/// Example: A
	/// <pre>	CC  level: 1
	/// CC  level: 2
	/// C:C level: 3
	/// C~? level: 4
	/// C~C level: 4</pre>
	/// ATTACHED_DATA_MATCH:
	/// Acceptable values: ignore, all, prefix.
	/// ATTACHED_DATA_PREFIXES:
	/// Prefix list separated by comma.
	/// EXHAUSTIVE_MODE_LIMIT
	/// This option sets a limite for the number of steps after which the mapping process should stop (increase this value to raise the probability to discover a remote atom mapping).
	/// MARKUSH_AROMATICITY_HANDLING:
	/// Makes an option that shows how the algorythm handle the aromaticity of query and target.
	/// </summary>
	///
	/// <seealso cref="MolSearch" />
	/// <seealso cref="MolSearchOptions" />
	/// <seealso cref="HitGenerator" />
	/// <seealso cref="evtarix.sss.search.MolSearchOptions#setOptions(String) setOptions" />
	///
	/// <remarks> *
	/// This class set search options to MolSearch class and HitGenerator class.
	/// <p>
	/// General options:
	/// By setting of verbose true, the search warning messages print to standard output.
	/// Set the attributes by setting set methods and gets the present state by the get methods.
	/// <p> Option string format:
	/// A comma separated string which contains attribute-value pens. Attribute and value connected by '='. Make sure that there is no space between. Duplicate value causes error. Empty attribute value pen means that do not want to overwrite with default(used in MasterSearch and SlaveSearch). Attributes:
	/// HIT_ORDERING:
	/// Make the algorytm to find target specified order, or return at the first hit. Acceptable values: TARGET, FIRST.
	/// VERBOSE:
	/// Print warning messages. Acceptable values: true, false.
	/// SEARCH_TYPE:
	/// Search type. Acceptable values: SUBSTRUCTURE, SUBSTRUCTURE_HOMOLOGY, SUBSTRUCTURE_CONSTITUTIONAL, ISOMORPHISM, ISOMORPHISM_CONSTITUTIONAL, ISOMORPHISM_HOMOLOGY, NOSTEREO_SUBSTRUCTURE,
	/// NOSTEREO_SUBSTRUCTURE_HOMOLOGY, SMARTS_ISOMORPHISM,SMARTS_SUBSTRUCTURE, SMARTS_SUBSTRUCTURE_EXACT_BONDS, UNDEFINED_R_SUBSTRUCTURE, UNDEFINED_R_EXACTMATCH, UNDEFINED_R_ISOMORPHISM, RING_COMPONENT, SMARTSEQUIV_SUBSTRUCTURE, SMARTSEQUIV_EXACTMATCH.
	/// SET_OF_SMALLEST_RINGS:
	/// To calculate the ring, bonds and atoms. Set_Of_Smallest_Rings (SSR) is min(N - M + 1) rings, where N = number of structure connections, M = number of atoms.
	/// Acceptable values: GIVEN, NONE, ALL.
	/// STEREO_MODEL:
	/// Acceptable values: ABSOLUTE, RELATIVE.
	/// STEREO_SEARCH_TYPE:
	/// Acceptable values: ALL, GLOBAL, GLOBAL_INVERTED, LOCAL, LOCAL_INVERTED.
	/// <br>NOTE:</br>No differences between relative and absolute search types when the stereo handling set to ALL.<br></br>
	/// Special:
	/// <br>LOCAL</br> mode means D-amino acid does not match with L-amino acid.
	/// IGNORE_SYNANTI_STEREO:
	/// Acceptable values: true, false.
	/// Syn and Anti in the nomenclature indicates that two nonhydrogen atoms or groups are on the same side or the opposite side of a double bond, respectively.
	/// IGNORE_AXIAL_STEREO:
	/// Acceptable values: true, false.
	/// Ignore the E/Z double bond nomenclature.
	/// IGNORE_TETRAHEDRAL_STEREO:
	/// Acceptable values: true, false.
	/// Set the stereo information ('@' of a tetrahedral chirality) of SMARTS should be ignored. Does not handle the '@' symbol.
	/// DOUBLEBOND_STEREO_MATCHING_MODE:
	/// Set the stereo information (cis, trans, _E_, and _Z_) are not important to the substructere present.
	/// Acceptable values: none, limited, allowed.
	/// HAS_BRIDGING_R_ALLOWED:
	/// Allow bridging R atom match. $R<sup>n</sup> match when the replace R is a simple atom (Empty of the Separate catalog or registration number  atom).
	/// IGNORE_CUMULENE_OR_RING_CIS_TRANS_STEREO:
	/// Acceptable values: true, false. Ignore if the set of cumulene or ring cis- and trans- conformation.
	/// CHECK_SP_HYB still not works
	/// Match the charge. Acceptable values: charge, alllikecharged, unlikecharged, ignore.
	/// ISOTOPE_MATCHING:
	/// Isotope is important. Acceptable values: off, overspec, exact.
	/// VAGUE_BOND_LEVEL should be between 0 and 4. Any bond type matches in level 4 except aromatic. Lowest bond type matches with the lowest level, so zero level has no result. Set zero if not important to the number of connection. Acceptable values: 0, 1, 2, 3, 4.
	/// Example: A
	/// <pre>	CC  level: 1
	/// CC  level: 2
	/// C:C level: 3
	/// C~? level: 4
	/// C~C level: 4</pre>
	/// ATTACHED_DATA_MATCH:
	/// Acceptable values: ignore, all, prefix.
	/// ATTACHED_DATA_PREFIXES:
	/// Prefix list separated by comma.
	/// EXHAUSTIVE_MODE_LIMIT
	/// This option sets a limite for the number of steps after which the mapping process should stop (increase this value to raise the probability to discover a remote atom mapping).
	/// MARKUSH_AROMATICITY_HANDLING:
	/// Makes an option that shows how the algorythm handle the aromaticity of query and target.
	/// </remarks>
	///
	/// <seealso cref="MolSearch">MolSearch</seealso>
	///
	/// <seealso cref="MolSearchOptions">MolSearchOptions</seealso>
	///
	/// <seealso cref="HitGenerator">HitGenerator</seealso>
	///
	///
	[Serializable()]
	public class SearchOptions : java.lang.Object, java.lang.Cloneable, java.io.Serializable
	{
		/// <summary>
		/// Default timeout in milliseconds, so 120000 is two minutes; kept as a C# constant so
		/// callers can read it without a call into the Java side.
		/// </summary>
		public const int DEFAULT_TIMEOUT_LIMIT = 120000;

		/// <summary>
		/// Parameterless constructor that makes no Java call and binds no Java object; subclasses
		/// that create their own Java instance go through the MethodBase constructor instead.
		/// </summary>
		protected SearchOptions() { }

		/// <summary>
		/// Creates the Java-side options object through the matching Java constructor, resolved
		/// from this method's own reflection data, so the parameter list here must keep matching
		/// the Java signature.
		/// </summary>
		public SearchOptions(int searchType) : base(MethodBase.GetCurrentMethod(), searchType) { }


		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from another call, without
		/// creating a new one.
		/// </summary>
		protected internal SearchOptions(JNIObjRef javaObject) : base(javaObject) { }
		/// <summary>
		/// Lets subclasses forward their own constructor's MethodBase so the Java constructor of
		/// the subclass, not this class, is the one invoked.
		/// </summary>
		protected SearchOptions(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
		/// <summary>
		/// Every member below forwards to the Java method whose name and parameter types match the
		/// calling C# method, found through MethodBase.GetCurrentMethod(); renaming a method or
		/// changing its parameter types breaks that lookup.
		/// </summary>
		public virtual void addUserComparator(MolComparator mc)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), mc);
		}

		public virtual bool areMonomersTransformed()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual void clearChangesInUserComparators()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Returns object rather than SearchOptions, so callers must cast the result.
		/// </summary>
		public virtual  object clone()
		{
			return CallMethod<object>(MethodBase.GetCurrentMethod());
		}


		/// <summary>
		/// Both copy methods take the source as the argument and write into this instance.
		/// </summary>
		public virtual void clonecopy(SearchOptions other)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), other);
		}

		public virtual void clonecopyOptions(SearchOptions other)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), other);
		}

		public virtual void deleteAllUserComparators()
		{
			CallVoidMethod(MethodBase.GetCurrentMethod());
		}

		public virtual void deleteUserComparator(MolComparator mc)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), mc);
		}

		/// <summary>
		/// The overload that takes sep lets the caller choose the separator between option entries.
		/// </summary>
		public virtual string getAllOptionsAsString()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}
		public virtual string getAllOptionsAsString(string sep)
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod(), sep);
		}

		public virtual int getAttachedDataMatch()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}


		public virtual string getAttachedDataPrefixes()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Static helpers go through JavaNativeInterface.CallStaticMethod because there is no
		/// instance object to call on.
		/// </summary>
		protected static bool getBoolean(string value)
		{
			return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod(), value);
		}

		public virtual int getChargeMatching()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual bool getCheckSpHyb()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual string getChemTermsFilter()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public virtual string getChemTermsFilterConfig()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public virtual bool getCompleteHG()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual int getDoubleBondStereoMatchingMode()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}


		public virtual string getExactSpecialAtomMatching()
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod());
		}

		public virtual int getExhaustiveModeLimit()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual int getHCountMatching()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual int getHitOrdering()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual HomologyTranslationOption getHomologyBroadTranslation()
		{
			return CallMethod<HomologyTranslationOption>(MethodBase.GetCurrentMethod());
		}

		public virtual HomologyTranslationOption getHomologyNarrowTranslation()
		{
			return CallMethod<HomologyTranslationOption>(MethodBase.GetCurrentMethod());
		}

		public virtual int getImplicitHMatching()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual int getIsotopeMatching()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual MarkushAromaticityHandlingOption getMarkushAromHandling()
		{
			return CallMethod<MarkushAromaticityHandlingOption>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Reads a single option by its name, in the same form used by setOption and setOptions.
		/// </summary>
		public virtual string getOption(string name)
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod(), name);
		}

		public virtual Collection<string> getOptionNames()
		{
			return CallMethod<Collection<string>>(MethodBase.GetCurrentMethod());
		}

		public virtual int getRadicalMatching()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}


		public virtual bool getRLigandEqualityCheck()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual int getSearchType()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The static overload maps a search type name to its int code, so one of the documented
		/// SEARCH_TYPE strings can be turned into a value for the constructor or for
		/// setSearchType-style use.
		/// </summary>
		public static int getSearchType(string searchTypeValue)
		{
			return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), searchTypeValue);
		}

		public virtual SetOfSmallestRingsOption getSSRType()
		{
			return CallMethod<SetOfSmallestRingsOption>(MethodBase.GetCurrentMethod());
		}

		public virtual int getStereoModel()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual int getStereoSearchType()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual TargetHomologyMatchingMode getTargetHomologyMatchingMode()
		{
			return CallMethod<TargetHomologyMatchingMode>(MethodBase.GetCurrentMethod());
		}

		public virtual int getTautomerSearch()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// The value is in milliseconds, the same unit as DEFAULT_TIMEOUT_LIMIT.
		/// </summary>
		public virtual int getTimeoutLimitMilliseconds()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual int getUndefinedRAtom()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}

		public virtual MolComparator[] getUserComparators()
		{
			return CallMethod<MolComparator[]>(MethodBase.GetCurrentMethod());
		}

		public virtual int getVagueBondLevel()
		{
			return CallMethod<int>(MethodBase.GetCurrentMethod());
		}


		public virtual bool hasChangesInUserComparators()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool hasUserComparators()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isBridgingRAllowed()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isCopolymerMatching()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isDirty()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isEndgroupMatching()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isExactBondMatching()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isExactQueryAtomMatching()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isIgnoreAxialStereo()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isIgnoreCumuleneOrRingCisTransStereo()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isIgnoreDoubleBondStereo()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isIgnoreSynAntiStereo()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isIgnoreTetrahedralStereo()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isKeepQueryOrder()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isMixSgroupMatching()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isOrderSensitiveSearch()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isPhaseShiftedMatching()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isPolymerMatching()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isReactionUnpairedMapMatching()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isThrowExceptionOnTimeout()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isUndefinedRAtomMatchingGroup()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isValenceMatching()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		public virtual bool isVerbose()
		{
			return CallMethod<bool>(MethodBase.GetCurrentMethod());
		}

		/// <summary>
		/// Called on the Java side with the given value; judging by its name, it turns zero or
		/// negative limits into an unlimited value.
		/// </summary>
		protected static int nonPositiveToInfinite(int value)
		{
			return JavaNativeInterface.CallStaticMethod<int>(MethodBase.GetCurrentMethod(), value);
		}

		protected virtual string returnOptionString(bool value)
		{
			return CallMethod<string>(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setAttachedDataMatch(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setAttachedDataPrefixes(string value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setBridgingRAllowed(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setChargeMatching(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setCheckSpHyb(bool checkSp)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), checkSp);
		}

		public virtual void setChemTermsFilter(string value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setChemTermsFilterConfig(java.io.File file)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), file);
		}

		public virtual void setChemTermsFilterConfig(string value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setCompleteHG(bool completeStr)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), completeStr);
		}

		public virtual void setCopolymerMatching(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setDirty(bool v)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), v);
		}

		public virtual void setDoubleBondStereoMatchingMode(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setEndgroupMatching(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setExactBondMatching(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setExactQueryAtomMatching(bool isExact)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), isExact);
		}

		public virtual void setExactSpecialAtomMatching(string value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setExhaustiveModeLimit(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setHCountMatching(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setHitOrdering(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setHomologyBroadTranslation(HomologyTranslationOption value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setHomologyNarrowTranslation(HomologyTranslationOption value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setIgnoreAxialStereo(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setIgnoreCumuleneOrRingCisTransStereo(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setIgnoreDoubleBondStereo(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setIgnoreSynAntiStereo(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setIgnoreTetrahedralStereo(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setImplicitHMatching(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setIsotopeMatching(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setKeepQueryOrder(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setMarkushAromHandling(MarkushAromaticityHandlingOption value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setMixSgroupMatching(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setMonomerTransform(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		/// <summary>
		/// Sets one option by name; setOptions below takes the whole comma separated string
		/// described in the class remarks.
		/// </summary>
		public virtual void setOption(string name, string value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), name, value);
		}

		/// <summary>
		/// The string has the form ATTR=value,ATTR=value with no spaces; the class remarks say a
		/// duplicate attribute causes an error.
		/// </summary>
		public virtual void setOptions(string optionString)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), optionString);
		}

		public virtual void setOrderSensitiveSearch(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setPhaseShiftedMatching(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setPolymerMatching(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setRadicalMatching(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setReactionUnpairedMapMatching(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setRLigandEqualityCheck(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setSSRType(SetOfSmallestRingsOption value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setStereoModel(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setStereoSearchType(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setTargetHomologyMatchingMode(TargetHomologyMatchingMode mode)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), mode);
		}

		public virtual void setTautomerSearch(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setThrowExceptionOnTimeout(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		/// <summary>
		/// The value is in milliseconds; see DEFAULT_TIMEOUT_LIMIT.
		/// </summary>
		public virtual void setTimeoutLimitMilliseconds(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setUndefinedRAtom(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}


		public virtual void setUndefinedRAtomUserDefined(bool undefinedRAtomUserDefined)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), undefinedRAtomUserDefined);
		}

		public virtual void setVagueBondLevel(int value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setValenceMatching(bool value)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), value);
		}

		public virtual void setVerbose(bool verboseP)
		{
			CallVoidMethod(MethodBase.GetCurrentMethod(), verboseP);
		}

		/// <summary>
		/// Calls Java toString through an explicit JNI signature rather than a MethodBase lookup,
		/// because this overrides the base toString.
		/// </summary>
		[CLSCompliant(false)]
		public override  string toString()
		{
			return base.JNI.CallMethod<string>(this.JavaClass, this.JavaObject, "toString", "()Ljava/lang/String;");
		}

		/// <summary>
		/// The explicit descriptor picks the Java overload that takes a String, so it is not
		/// confused with the no-argument toString.
		/// </summary>
		[CLSCompliant(false)]
		public virtual  string toString(string sep)
		{
			return base.JNI.CallMethod<string>(this.JavaClass, this.JavaObject, "toString", "(Ljava/lang/String;)Ljava/lang/String;", sep);
		}
	}
}
