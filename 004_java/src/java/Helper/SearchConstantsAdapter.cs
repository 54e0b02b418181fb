/*
 * Groups integer, float and string constants for search options, and each family shares a name
 * prefix such as STEREO_, CHARGE_MATCHING_ or HIT_. The class has no behaviour, so callers pass
 * these values on unchanged.
 */
using java.JNI;
using java.Helper;

namespace java.Helper
{
    public class SearchConstantsAdapter
    {
        /// <summary>
        /// Has the same value as SUBSTRUCTURE, so a search type left at the default compares equal
        /// to SUBSTRUCTURE.
        /// </summary>
        public const int DEFAULT_SEARCHTYPE =              2;
        public const int UNDEF_R_MATCHING_GROUP_H_EMPTY =  4;
        public const int UNDEF_R_MATCHING_GROUP_H =        3;
        public const int UNDEF_R_MATCHING_GROUP =          2;
        public const int UNDEF_R_MATCHING_UNDEF_R =        1;
        public const int UNDEF_R_MATCHING_ALL =            0;
        public const int IMPLICIT_H_MATCHING_IGNORE  =     3;
        public const int IMPLICIT_H_MATCHING_DISABLED  =   2;
        /// <summary>
        /// Sits among the implicit-H constants but belongs to the HIT_ORDERING_ family. Declaration
        /// order here follows no grouping, so read the prefixes, not the position.
        /// </summary>
        public const int HIT_ORDERING_NONE =               0;
        public const int IMPLICIT_H_MATCHING_ENABLED =     1;
        public const int STEREO_MODEL_GLOBAL =             2;
        public const int STEREO_MODEL_COMPREHENSIVE =      1;
        public const int STEREO_MODEL_LOCAL =              0;
        /// <summary>
        /// Numbered above the LOCAL, COMPREHENSIVE and GLOBAL codes instead of reusing 0, unlike
        /// IMPLICIT_H_MATCHING_DEFAULT, so the default value differs from one family to the next.
        /// </summary>
        public const int STEREO_MODEL_DEFAULT =            3;
        public const int VAGUE_BOND_LEVEL4 =               4;
        public const int VAGUE_BOND_LEVEL3 =               3;
        public const int VAGUE_BOND_LEVEL2 =               2;
        public const int IMPLICIT_H_MATCHING_DEFAULT =     0;
        public const int HIT_ORDERING_UNDEF_R_MATCHING_GROUP_FIRST = 1;
        /// <summary>
        /// These hex literals are uint constants outside int range, so the cast needs unchecked.
        /// 0x80000000 becomes -2147483648 (int.MinValue), and 0x80000001 for HIT_R becomes
        /// -2147483647.
        /// </summary>
        public const int POSITION_ON_0TH_HEAVY_ATOM =      unchecked ((int)(0x80000000));
        public const int HIT_R =                           unchecked((int)0x80000001);
        public const int ATTACHED_DATA_MATCH_EXACT =       2;
        public const int ATTACHED_DATA_MATCH_GENERAL =     1;
        public const int ATTACHED_DATA_MATCH_IGNORE =      0;
        public const int MATCH_COUNT_RELATION =            1;
        public const int MATCH_COUNT_BETWEEN =             0;
        public const int ATTACHMENT_ATOM =                 4;
        public const int ATTACHMENT_RLABEL =               5;
        public const int ATTACHMENT_LABEL =                3;
        public const int ATTACHMENT_MAP =                  2;
        public const int ATTACHMENT_POINT =                1;
        public const int ATTACHMENT_NONE =                 0;
        /// <summary>
        /// The HIT_ codes run from 0x80000001 to 0x80000007 and are all negative as ints, which
        /// keeps them apart from every non-negative code in this class.
        /// </summary>
        public const int HIT_EXCLUDEDQ =                   unchecked((int)0x80000007);
        public const int HIT_NON_R =                       unchecked((int)0x80000006);
        public const int HIT_R_EMPTY_MATCH =               unchecked((int)0x80000005);
        public const int HIT_LP =                          unchecked((int)0x80000004);
        public const int HIT_UNMAPABLE =                   unchecked((int)0x80000003);
        public const int HIT_MULTICENTER =                 unchecked((int)0x80000002);
        /// <summary>
        /// VAGUE_BOND_DEFAULT and VAGUE_BOND_LEVEL_HALF are both 5, so a value of 5 cannot tell
        /// them apart.
        /// </summary>
        public const int VAGUE_BOND_DEFAULT =              5;
        public const int VAGUE_BOND_LEVEL1  =              1;
        public const int VAGUE_BOND_LEVEL_HALF =           5;
        public const int HCOUNT_MATCHING_EQUAL =           1;   
        public const int VAGUE_BOND_OFF =                  0;
        public const int HCOUNT_MATCHING_AUTO =            0;
        /// <summary>
        /// A property name string, not a numeric code; the float threshold below, 0.3f, is its
        /// default.
        /// </summary>
        public const string DISSIMILARITY_PROPERTY_NAME =  "dissimilarity"; 
        public const float DEFAULT_DISSIMILARITY_THRESHOLD = 0.3f;
        public const int STEREO_ENANTIOMER =               4;
        public const int STEREO_DIASTEREOMER =             3;
        public const int STEREO_EXACT =                    2;
        public const int STEREO_IGNORE =                   1;
        public const int STEREO_SPECIFIC =                 0;
        /// <summary>
        /// Values 7 down to 0 form one unbroken run, with ABS_STEREO_TABLE_OPTION (0) and NO_ABAS
        /// (1) at its end. ABS_STEREO_ALWAYS_ON (2) and ABS_STEREO_CHIRAL_FLAG (1) repeat values
        /// from this run, so a bare int does not identify its family.
        /// </summary>
        public const int FULL_FRAGMENT =                   7;    
        public const int SUPERSTRUCTURE =                  6;
        public const int DUPLICATE =                       5;
        public const int FULL =                            4;
        public const int SIMILARITY =                      3;
        public const int SUBSTRUCTURE =                    2;
        public const int NO_ABAS =                         1;
        public const int ABS_STEREO_TABLE_OPTION =         0;
        public const int HCOUNT_MATCHING_GREATER_OR_EQUAL = 2;
        public const int ABS_STEREO_ALWAYS_ON =            2;
        public const int RADICAL_MATCHING_IGNORE =         2;
        public const int RADICAL_MATCHING_EXACT =          1;
        public const int RADICAL_MATCHING_DEFAULT =        0;
        public const int CHARGE_MATCHING_IGNORE =          2;
        public const int CHARGE_MATCHING_EXACT =           1;
        public const int CHARGE_MATCHING_DEFAULT =         0;
        public const int ISOTOPE_MATCHING_IGNORE =         2;
        public const int ISOTOPE_MATCHING_EXACT =          1;
        public const int ISOTOPE_MATCHING_DEFAULT =        0;
        /// <summary>
        /// TAUTOMER_SEARCH_DEFAULT is 2 rather than 0, while the radical, charge and isotope
        /// defaults are 0.
        /// </summary>
        public const int TAUTOMER_SEARCH_ON_IGNORE_TAUTOMERSTEREO = 3;
        public const int TAUTOMER_SEARCH_DEFAULT =         2;
        public const int TAUTOMER_SEARCH_ON =              1;
        public const int TAUTOMER_SEARCH_OFF =             0;
        public const int MARKUSH_HIT_INNER =               1;
        public const int MARKUSH_HIT_ORIGINAL =            0;
        public const int ABS_STEREO_CHIRAL_FLAG =          1;
        public const int NO_SCREEN =                       0;
    }
}
