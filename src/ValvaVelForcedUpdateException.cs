namespace ValvaVel.API
{
	using System;

	/// <summary>
	/// Exception for when ValvaVel throws an error because of an update
	/// </summary>
	/// <seealso cref="ApiException" />
	[Serializable]
	public class ValvaVelForcedUpdateException : ApiException
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ValvaVelForcedUpdateException"/> class.
        /// </summary>
        public ValvaVelForcedUpdateException() : base("ValvaVel requires an update")
        {
            
        }
    }
}
