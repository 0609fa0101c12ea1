namespace ValvaVel.API
{
	using System;

	/// <summary>
	/// Exception that is thrown when the installed version of ValvaVel does not match the version required by this ValvaVel API
	/// </summary>
	/// <seealso cref="ApiException" />
	[Serializable]
	public class ValvaVelRequiresUpdateException : ApiException
	{
		/// <summary>
		/// Same wording as ValvaVelApiRequiresUpdateException except the last sentence, which says
		/// the installed application, not this library, must be updated.
		/// </summary>
		private const string message =
			"This version of the ValvaVel API is incompatible with the version of ValvaVel installed on this machine.  ValvaVel requires an update.";

		/// <summary>
		/// Initializes a new instance of the <see cref="ValvaVelRequiresUpdateException"/> class.
		/// </summary>
		public ValvaVelRequiresUpdateException() : base(message)
		{
		}
	}
}
