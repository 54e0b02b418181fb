namespace com.evtarix.marvin.service.cleantocore
{
	/// <summary>
	///  The alignment algorithm to run. Execution options are rotating bonds or partial cleaning.
	/// </summary>
	public enum AlignmentMethodValues
	{
		/// <summary>
		/// Member names pair with the same-named AlignmentMethod properties.
		/// </summary>
		ROTATING_BONDS,
		PARTIAL_CLEAN
	}
}
