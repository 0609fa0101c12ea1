namespace ValvaVel.API
{
	using System;
	using System.Collections.Specialized;
	using System.Web;

	/// <summary>
	/// Thrown when ValvaVel is not installed on the machine
	/// </summary>
	/// <seealso cref="ValvaVel.API.ApiException" />
	[Serializable]
	public class ValvaVelNotInstalledException : ApiException
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ValvaVelNotInstalledException"/> class.
        /// </summary>
        public ValvaVelNotInstalledException() : base("ValvaVel is not installed on this machine")
        {

        }

	    /// <summary>
	    /// Gets the install location of the ValvaVel Plugin
	    /// </summary>
	    public Uri InstallLocation
	    {
	        get
	        {
	            // UriBuilder works on a copy, so the shared base address is never modified.
	            UriBuilder builder = new UriBuilder(Constants.InstallLocation);

	            // Parsing the existing query keeps any parameters already in the base address.
	            NameValueCollection parameters = HttpUtility.ParseQueryString(builder.Query);
	            // A fresh random value on every read makes each request address unique, so caches
	            // cannot serve an old installer page.
	            parameters["v"] = Guid.NewGuid().ToString();

	            builder.Query = parameters.ToString();

	            // Two reads of this property return different addresses.
	            return builder.Uri;
	        }
	    }
	}
}
