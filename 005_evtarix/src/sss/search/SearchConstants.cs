/*
 * Holds named integer, float and string constants grouped by name prefix. Several groups reuse
 * small values such as 0, 1 and 2, so an int from one group is accepted anywhere an int from
 * another group is expected.
 */
using java.lang;

namespace evtarix.sss.search
{
	public class SearchConstants
	{
		/// <summary>
		/// Creates an object with no instance state; all members are const and are read through the
		/// type name.
		/// </summary>
		public SearchConstants()
		{
		}

		/// <summary>
		/// The search-type constants use the values 2 through 7; DEFAULT_SEARCHTYPE below is 2, the
		/// same value as SUBSTRUCTURE.
		/// </summary>
		public const int SIMILARITY = 3;

		public const int SUPERSTRUCTURE = 6;

		public const int SUBSTRUCTURE = 2;

		public const int DUPLICATE = 5;

		public const int FULL = 4;

		public const int FULL_FRAGMENT = 7;

		public const int UNDEF_R_MATCHING_ALL = 0;

		public const int UNDEF_R_MATCHING_UNDEF_R = 1;

		public const int UNDEF_R_MATCHING_GROUP = 2;

		public const int UNDEF_R_MATCHING_GROUP_H = 3;

		public const int UNDEF_R_MATCHING_GROUP_H_EMPTY = 4;

		public const int HCOUNT_MATCHING_AUTO = 0;

		public const int HCOUNT_MATCHING_EQUAL = 1;

		public const int HCOUNT_MATCHING_GREATER_OR_EQUAL = 2;

		public const int CHARGE_MATCHING_DEFAULT = 0;

		public const int CHARGE_MATCHING_EXACT = 1;

		public const int CHARGE_MATCHING_IGNORE = 2;

		public const int RADICAL_MATCHING_DEFAULT = 0;

		public const int RADICAL_MATCHING_EXACT = 1;

		public const int RADICAL_MATCHING_IGNORE = 2;

		public const int ISOTOPE_MATCHING_DEFAULT = 0;

		public const int ISOTOPE_MATCHING_EXACT = 1;

		public const int ISOTOPE_MATCHING_IGNORE = 2;

		public const int IMPLICIT_H_MATCHING_DEFAULT = 0;

		public const int IMPLICIT_H_MATCHING_ENABLED = 1;

		public const int IMPLICIT_H_MATCHING_DISABLED = 2;

		public const int IMPLICIT_H_MATCHING_IGNORE = 3;

		public const int HIT_ORDERING_NONE = 0;

		public const int HIT_ORDERING_UNDEF_R_MATCHING_GROUP_FIRST = 1;

		public const int ABS_STEREO_TABLE_OPTION = 0;

		public const int ABS_STEREO_CHIRAL_FLAG = 1;

		public const int ABS_STEREO_ALWAYS_ON = 2;

		public const int STEREO_MODEL_LOCAL = 0;

		public const int STEREO_MODEL_COMPREHENSIVE = 1;

		public const int STEREO_MODEL_GLOBAL = 2;

		public const int STEREO_MODEL_DEFAULT = 3;

		public const int ATTACHMENT_NONE = 0;

		public const int ATTACHMENT_POINT = 1;

		public const int ATTACHMENT_MAP = 2;

		public const int ATTACHMENT_LABEL = 3;

		public const int ATTACHMENT_ATOM = 4;

		public const int ATTACHMENT_RLABEL = 5;

		public const int DEFAULT_SEARCHTYPE = 2;

		public const int NO_ABAS = 1;

		public const int MARKUSH_HIT_ORIGINAL = 0;

		public const int MARKUSH_HIT_INNER = 1;

		public const int TAUTOMER_SEARCH_OFF = 0;

		public const int TAUTOMER_SEARCH_ON = 1;

		public const int TAUTOMER_SEARCH_DEFAULT = 2;

		public const int TAUTOMER_SEARCH_ON_IGNORE_TAUTOMERSTEREO = 3;

		/// <summary>
		/// 0.3f is stored as the nearest float, so comparing it with the double 0.3 gives unequal.
		/// </summary>
		public const float DEFAULT_DISSIMILARITY_THRESHOLD = 0.3f;

		public const string DISSIMILARITY_PROPERTY_NAME = "dissimilarity";

		public const int ATTACHED_DATA_MATCH_IGNORE = 0;

		public const int ATTACHED_DATA_MATCH_GENERAL = 1;

		public const int ATTACHED_DATA_MATCH_EXACT = 2;

		public const int MATCH_COUNT_BETWEEN = 0;

		public const int MATCH_COUNT_RELATION = 1;

		public const int NO_SCREEN = 0;

		/// <summary>
		/// The HIT_ codes sit just above int.MinValue: HIT_R is MinValue+1, HIT_MULTICENTER +2,
		/// HIT_UNMAPABLE +3, HIT_LP +4, HIT_R_EMPTY_MATCH +5, HIT_NON_R +6 and HIT_EXCLUDEDQ +7.
		/// None of them is zero or positive, so they cannot collide with any non-negative int
		/// stored beside them.
		/// </summary>
		public const int HIT_R_EMPTY_MATCH = -2147483643;

		public const int HIT_NON_R = -2147483642;

		/// <summary>
		/// This is int.MinValue itself, one below HIT_R, so it differs from every HIT_ code.
		/// </summary>
		public const int POSITION_ON_0TH_HEAVY_ATOM = int.MinValue;

		public const int HIT_EXCLUDEDQ = -2147483641;

		public const int HIT_UNMAPABLE = -2147483645;

		public const int HIT_R = -2147483647;

		public const int HIT_MULTICENTER = -2147483646;

		public const int HIT_LP = -2147483644;

		public const int VAGUE_BOND_OFF = 0;

		public const int VAGUE_BOND_LEVEL1 = 1;

		public const int VAGUE_BOND_LEVEL2 = 2;

		public const int VAGUE_BOND_LEVEL3 = 3;

		public const int VAGUE_BOND_LEVEL4 = 4;

		public const int VAGUE_BOND_LEVEL_HALF = 5;

		/// <summary>
		/// VAGUE_BOND_DEFAULT equals VAGUE_BOND_LEVEL_HALF (5), so the value alone cannot show
		/// whether the default or the half level was chosen.
		/// </summary>
		public const int VAGUE_BOND_DEFAULT = 5;

		public const int STEREO_SPECIFIC = 0;

		public const int STEREO_IGNORE = 1;

		public const int STEREO_EXACT = 2;

		public const int STEREO_DIASTEREOMER = 3;

		public const int STEREO_ENANTIOMER = 4;
	}
}
