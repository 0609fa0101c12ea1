namespace ValvaVel.API
{
	using System;

	/// <summary>
	/// Thrown when ValvaVel is not running on the machine
	/// </summary>
	/// <seealso cref="ApiException" />
	[Serializable]
	public class ValvaVelNotRunningException : ApiException
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ValvaVelNotRunningException"/> class.
        /// </summary>
        public ValvaVelNotRunningException() : base("ValvaVel is not running")
        {

        }
    }
}
