namespace ValvaVel.API
{
	using System;

	/// <summary>
	/// Each read of InstallLocation builds a new Uri, so callers may change their copy without
	/// affecting others.
	/// </summary>
	internal static class Constants
	{
        /// <summary>
        /// The location of the installer
        /// </summary>
        public static Uri InstallLocation => new Uri("http://www.downloads.example/drive-installer.htm");

        /// <summary>
        /// The version of the ValvaVel service contract that this API speaks (v2)
        /// </summary>
        public const int ApiVersion = 2;
    }
}
