namespace System{
	/// <summary>
	/// Used to specify the interval type.
	/// </summary>
	public enum IntervalType {
		/// <summary>
		/// Exclusive interval.
		/// </summary>
		Exclusive,
		/// <summary>
		/// Inclusive interval.
		/// </summary>
		Inclusive,
		/// <summary>
		/// Left-inclusive interval.
		/// </summary>
		LeftInclusive,
		/// <summary>
		/// Right-inclusive interval.
		/// </summary>
		RightInclusive
	}
}
