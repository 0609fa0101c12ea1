namespace ValvaVel.API
{
	using System;

	/// <summary>
	/// Exception that is thrown when the installed version of ValvaVel does not match the version required by this ValvaVel API
	/// </summary>
	/// <seealso cref="ApiException" />
	[Serializable]
	public class ValvaVelApiRequiresUpdateException : ApiException
	{
		/// <summary>
		/// Differs from ValvaVelRequiresUpdateException only in its final sentence, which says this
		/// library, rather than the installed application, needs the update.
		/// </summary>
		private const string message =
			"This version of the ValvaVel API is incompatible with the version of ValvaVel installed on this machine.  ValvaVel Api requires an update.";

		/// <summary>
		/// Initializes a new instance of the <see cref="ValvaVelApiRequiresUpdateException"/> class.
		/// </summary>
		public ValvaVelApiRequiresUpdateException() : base(message)
		{
		}
	}
}
