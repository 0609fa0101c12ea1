namespace ValvaVel.API
{
	using System;

	/// <summary>
	/// Base of the exceptions that the ValvaVel API throws
	/// </summary>
	[Serializable]
	public class ApiException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ApiException"/> class.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		public ApiException(string message) : base(message)
		{
		}
	}
}
