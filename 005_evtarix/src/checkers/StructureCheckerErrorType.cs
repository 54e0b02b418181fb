/*
 * Presents the constants of a Java enum to C# as a class derived from java.lang.Enum, whose values
 * are objects reached through JNI. Each static property passes its own getter, found with
 * MethodBase.GetCurrentMethod, to java.lang.Enum.GetEnumValue. That call names this class and the
 * nested StructureCheckerErrorTypeValues as its type arguments, and the property returns whatever
 * the call yields. Instances come only from the two non-public constructors. Property names and
 * nested-enum member names are what tie the two halves together, so renaming or adding a property
 * without the matching enum change breaks that pairing.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using java.JNI;

namespace evtarix.checkers
{

	/// <summary>
	/// Values are objects of a reference type, not C# enum values, so they cannot be used as
	/// constant case labels in a switch. The nested StructureCheckerErrorTypeValues is the only C#
	/// enum in the class.
	/// </summary>
	public class StructureCheckerErrorType : java.lang.Enum
	{

		/// <summary>
		/// Protected and empty, so only subclasses can call it, and it reaches the base constructor
		/// without passing any Java reference.
		/// </summary>
		protected StructureCheckerErrorType()
		{
		}

		/// <summary>
		/// Turns an existing Java reference into a value of this class by handing it to the
		/// java.lang.Enum base. Being protected internal, it can also be called from elsewhere in
		/// this assembly, not only from subclasses.
		/// </summary>
		protected internal StructureCheckerErrorType(JNIObjRef javaObject) : 
				base(javaObject)
		{
		}

		/// <summary>
		/// MethodBase.GetCurrentMethod runs inside the getter, so it returns the getter itself,
		/// named get_METALLOCENE_AMBIGUOUS, and that is the handle GetEnumValue receives. Every
		/// property below follows the same pattern, so renaming one changes what is passed. No
		/// field stores the result, so the reflection call and the helper run again on each read.
		/// </summary>
		public static StructureCheckerErrorType METALLOCENE_AMBIGUOUS => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType RARE_ELEMENT => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType RADICAL => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType RACEMATE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType QUERY_BOND => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType QUERY_ATOM => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType PSEUDO_NO_GROUP => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType PSEUDO => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType OVERLAPPING_BONDS => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType OVERLAPPING_ATOMS => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType NON_STEREO_WEDGE_BOND => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType NON_STANDARD_WEDGE_SCHEME => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		/// <summary>
		/// Treated exactly like every other property, since nothing in this class handles NO_ERROR
		/// differently. Its value in the nested enum is 46, not 0.
		/// </summary>
		public static StructureCheckerErrorType NO_ERROR => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType MULTIPLE_STEREO_CENTER => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType MULTI_COMPONENT => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType MULTI_CENTER => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType MOLECULE_CHARGE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType MISSING_RGROUP => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		/// <summary>
		/// Declared among the MISSING_ properties, yet its nested-enum value is 58. Only the order
		/// of that enum yields the number, so moving properties around here changes nothing.
		/// </summary>
		public static StructureCheckerErrorType RATOM => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType MISSING_ATOM_MAP => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType REACTING_CENTER_BOND_MARK => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType RGROUP_ATTACHMENT_ERROR => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		/// <summary>
		/// StructureCheckerErrorTypeValues has no VMN_FILE_SEGMENT member. This is one of four
		/// properties without a member, along with VMN_ATOM_COUNT, VMN_RGROUP_NESTING and
		/// INVALID_STEREO; the 79 enum members against 83 properties come from exactly these four.
		/// The second type argument still names the nested enum.
		/// </summary>
		public static StructureCheckerErrorType VMN_FILE_SEGMENT => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		/// <summary>
		/// Also has no nested-enum member. All three VMN names would sort after VALENCE_PROPERTY
		/// and before WIGGLY, so adding them in alphabetical place would move WIGGLY from 77 to 80
		/// and WIGGLY_BOND_TETRAHEDRAL from 78 to 81.
		/// </summary>
		public static StructureCheckerErrorType VMN_ATOM_COUNT => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType VALENCE_PROPERTY => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType VALENCE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType UNUSED_RGROUP => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType UNBALANCED_REACTION => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType THREE_DIM => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType SUBSTRUCTURE_NOFIX => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType SUBSTRUCTURE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType STRAIGHT_DOUBLE_BOND => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType STEREO_INVERSION_RETENTION_MARK => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType STEREO_CARE_BOX => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType STAR => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType SOLVENT_AMBIGOUS => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType SOLVENT => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType SMALL_RING => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType RGROUP_BRIDGE_RATOM => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType RELATIVE_STEREO => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType WIGGLY_BOND_TETRAHEDRAL => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		/// <summary>
		/// In the nested enum, METALLOCENE is 38 and METALLOCENE_AMBIGUOUS is 39. The shorter name
		/// sorts first because it is a prefix of the longer one.
		/// </summary>
		public static StructureCheckerErrorType METALLOCENE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		/// <summary>
		/// DefaultValue(37) is set on no other property. 37 equals ISOTOPE's implicit value in the
		/// nested enum, counting from ABBREVIATED_GROUP at 0 and adding one per member. The two
		/// numbers are kept equal by hand: inserting a member above ISOTOPE there, such as
		/// INVALID_STEREO in its alphabetical slot, moves ISOTOPE to 38 while this attribute still
		/// says 37.
		/// </summary>
		[DefaultValue(37)]
		public static StructureCheckerErrorType ISOTOPE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ATTACHED_DATA => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ATROPISOMER => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ATOM_VALUE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ATOM_TYPE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ATOM_QUERY_PROPERTY => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ATOM_MAP => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType AROMATICITY => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType BOND_ANGLE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ALIAS_NONE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ALIAS_ATOM => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ALIAS => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ABSOLUTE_STEREO_CONFIGURATION => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ABSENT_CHIRAL_FLAG => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ABBREVIATED_GROUP_WITH_ONLY_EXPANDED => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ABBREVIATED_GROUP_WITH_ONLY_CONTRACTED => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ABBREVIATED_GROUP => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType ALIAS_GROUP => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		/// <summary>
		/// The third VMN property with no member in the nested enum.
		/// </summary>
		public static StructureCheckerErrorType VMN_RGROUP_NESTING => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType BOND_LENGTH => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType BOND_TOPOLOGY => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType CHIRAL_FLAG => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType INVALID_WEDGE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		/// <summary>
		/// The nested enum has no INVALID_STEREO member. In alphabetical place it would fall
		/// between INVALID_RGROUP (35) and INVALID_WEDGE (36), taking 36 and raising INVALID_WEDGE,
		/// ISOTOPE and every later member by one.
		/// </summary>
		public static StructureCheckerErrorType INVALID_STEREO => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType INVALID_RGROUP => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType INVALID_REACTION_MAP => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType INVALID_COORD_SYSTEM => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType INVALID_CHIRAL_FLAG => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType INCORRECT_TETRAHEDRAL_STEREO => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType BRACKETS => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType EZ_DOUBLE_BOND => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType EXPLICIT_LONE_PAIR => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType EXPLICIT_H => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType EMPTY => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType DOUBLE_BOND_STEREO => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType DOODLE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType CROSSED_DOUBLE_BOND => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType COVALENT_COUNTER_ION => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType CIRCULAR_RGROUP_REFERENCE => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		public static StructureCheckerErrorType EXTERNAL => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());

		/// <summary>
		/// The last property declared, though declaration order sets no value. In the nested enum
		/// WIGGLY is 77, one below WIGGLY_BOND_TETRAHEDRAL at 78.
		/// </summary>
		public static StructureCheckerErrorType WIGGLY => java.lang.Enum.GetEnumValue<StructureCheckerErrorType, StructureCheckerErrorTypeValues>(MethodBase.GetCurrentMethod());


		/// <summary>
		/// Names are sorted alphabetically, so the implicit ordinals follow that order:
		/// ABBREVIATED_GROUP is 0 and WIGGLY_BOND_TETRAHEDRAL is the last. Inserting a name shifts
		/// every ordinal after it. A property without a matching member here still gets its constant
		/// from Java; only its cached ordinal is left to be asked of Java.
		/// </summary>
		public enum StructureCheckerErrorTypeValues
		{

			/// <summary>
			/// As the first member without an explicit value it is 0, which also makes it what an
			/// unassigned StructureCheckerErrorTypeValues field holds. Each later member is one
			/// higher than the one before.
			/// </summary>
			ABBREVIATED_GROUP,

			ABBREVIATED_GROUP_WITH_ONLY_CONTRACTED,

			ABBREVIATED_GROUP_WITH_ONLY_EXPANDED,

			ABSENT_CHIRAL_FLAG,

			ABSOLUTE_STEREO_CONFIGURATION,

			ALIAS,

			ALIAS_ATOM,

			ALIAS_GROUP,

			ALIAS_NONE,

			AROMATICITY,

			ATOM_MAP,

			ATOM_QUERY_PROPERTY,

			ATOM_TYPE,

			ATOM_VALUE,

			ATROPISOMER,

			ATTACHED_DATA,

			BOND_ANGLE,

			BOND_LENGTH,

			BOND_TOPOLOGY,

			BRACKETS,

			CHIRAL_FLAG,

			CIRCULAR_RGROUP_REFERENCE,

			COVALENT_COUNTER_ION,

			CROSSED_DOUBLE_BOND,

			DOODLE,

			DOUBLE_BOND_STEREO,

			EMPTY,

			EXPLICIT_H,

			EXPLICIT_LONE_PAIR,

			EXTERNAL,

			EZ_DOUBLE_BOND,

			INCORRECT_TETRAHEDRAL_STEREO,

			INVALID_CHIRAL_FLAG,

			INVALID_COORD_SYSTEM,

			INVALID_REACTION_MAP,

			INVALID_RGROUP,

			INVALID_WEDGE,

			/// <summary>
			/// Value 37, which the ISOTOPE property's DefaultValue attribute repeats by hand.
			/// </summary>
			ISOTOPE,

			METALLOCENE,

			METALLOCENE_AMBIGUOUS,

			MISSING_ATOM_MAP,

			MISSING_RGROUP,

			MOLECULE_CHARGE,

			/// <summary>
			/// MULTI_CENTER, MULTI_COMPONENT and MULTIPLE_STEREO_CENTER are 43, 44 and 45. This
			/// order treats the underscore as sorting before letters. A character-code sort would
			/// put MULTIPLE_STEREO_CENTER first, since P comes before the underscore, so re-sorting
			/// the list mechanically would renumber all three.
			/// </summary>
			MULTI_CENTER,

			MULTI_COMPONENT,

			MULTIPLE_STEREO_CENTER,

			/// <summary>
			/// Value 46, ahead of NON_STANDARD_WEDGE_SCHEME at 47. Here too the underscore sorts
			/// before the letter N, the reverse of a character-code sort. It also means
			/// default(StructureCheckerErrorTypeValues) is ABBREVIATED_GROUP, not NO_ERROR.
			/// </summary>
			NO_ERROR,

			NON_STANDARD_WEDGE_SCHEME,

			NON_STEREO_WEDGE_BOND,

			OVERLAPPING_ATOMS,

			OVERLAPPING_BONDS,

			PSEUDO,

			PSEUDO_NO_GROUP,

			QUERY_ATOM,

			QUERY_BOND,

			RACEMATE,

			RADICAL,

			RARE_ELEMENT,

			RATOM,

			REACTING_CENTER_BOND_MARK,

			RELATIVE_STEREO,

			RGROUP_ATTACHMENT_ERROR,

			RGROUP_BRIDGE_RATOM,

			SMALL_RING,

			SOLVENT,

			SOLVENT_AMBIGOUS,

			STAR,

			STEREO_CARE_BOX,

			STEREO_INVERSION_RETENTION_MARK,

			STRAIGHT_DOUBLE_BOND,

			SUBSTRUCTURE,

			SUBSTRUCTURE_NOFIX,

			THREE_DIM,

			UNBALANCED_REACTION,

			UNUSED_RGROUP,

			VALENCE,

			VALENCE_PROPERTY,

			WIGGLY,

			/// <summary>
			/// The last member, value 78. There are 79 members here against 83 properties above.
			/// </summary>
			WIGGLY_BOND_TETRAHEDRAL,

		}

	} // StructureCheckerErrorType

} // evtarix.checkers
