namespace CrtImplementationDetails
{
	/// <summary>
	/// How far a native module's initialization has come.
	/// </summary>
	public static class Progress
	{
		/// <summary>
		/// The parts name the state before initialization both ways.
		/// </summary>
		public enum State
		{
			NotStarted,
			Uninitialized = NotStarted
		}
	}

	/// <summary>
	/// The parts resolve their native method tokens against the module that holds this type.
	/// </summary>
	public static class ThisModule
	{
	}
}
