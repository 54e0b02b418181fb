namespace EvtaRix.JChemExcel.Base.Properties
{
	/// <summary>
	/// Names and message texts of the structure functions.
	/// </summary>
	public static class Res
	{
		/// <summary>
		/// Every function name of the add-in starts with this.
		/// </summary>
		public const string DLL_NAME = "JC";

		public const string FUNCTION_NAME_BASE = "JCSYSStructure";

		public const string MSG_NULL_REF_ARG_S = "The argument {0} is null.";

		public const string MSG_JC_STRUCTURE_FUNCTION_HAS_NO_HASH = "The function is no structure function, so it has no hash.";

		public const string MSG_FOLLOWING_FORMULA_IS_NOT_VALID_S_REASON_S_S_MISSING = "The following formula is not valid: {0}. Reason: {1} or {2} is missing.";
	}
}
