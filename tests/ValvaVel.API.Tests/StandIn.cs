/*
 * Builds a folder tree under the system temp directory, starts a Host over it on a port found free
 * on loopback, and hands out ValvaVelApi objects wired to that host over net.tcp with security
 * off. The files are written before Host.Open, so they already exist when the host starts. Dispose
 * reverses this: it disposes the host, then deletes the tree. Tests read Log to check what the
 * host wrote for each call.
 */
namespace ValvaVel.API.Tests
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.ServiceModel;
    using ValvaVel.API.InformationServiceProxies;
    using ValvaVel.API.Proxies;
    using ValvaVelHost;

    /// <summary>
    /// The stand-in host opened in-process on a temporary folder:
    /// Projects/readme.txt, Projects/Designs/a.dwg and Archive/old.bin.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Defaults to a running host whose current and minimum versions are both 2. This is the
        /// shared fixture used by ValvaVelApiTests.
        /// </summary>
        public StandIn() : this(ValvaVelHost.RunningState.Running, 2, 2)
        {
        }

        /// <summary>
        /// Lets a test choose the running state and both version numbers passed to Host, so each
        /// connection check in ValvaVelApi can be driven.
        /// </summary>
        internal StandIn(ValvaVelHost.RunningState runningState, int currentVersion, int minimumVersion)
        {
            // A new GUID in "N" form gives every instance its own folder, so two hosts never share
            // files.
            Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "Projects", "Designs"));
            Directory.CreateDirectory(Path.Combine(Folder, "Archive"));
            File.WriteAllText(Path.Combine(Folder, "Projects", "readme.txt"), "hello");
            File.WriteAllText(Path.Combine(Folder, "Projects", "Designs", "a.dwg"), "drawing");
            File.WriteAllText(Path.Combine(Folder, "Archive", "old.bin"), "old");

            // Log is set by its property initializer before this body runs, so it is already
            // non-null here.
            Host = new Host(Folder, FreePort(), runningState, currentVersion, minimumVersion, Log);
            Host.Open();
        }

        public string Folder { get; }

        public StringWriter Log { get; } = new StringWriter();

        public Host Host { get; }

        /// <summary>
        /// Binding to port 0 makes the operating system pick an unused port. The listener is
        /// stopped at once so the host can bind that number.
        /// </summary>
        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Each call builds a new pair of clients aimed at the host's two addresses. The caller
        /// owns and disposes the result.
        /// </summary>
        public ValvaVelApi Api() => new ValvaVelApi(
            new ValvaVelInformationServiceClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress(Host.InformationAddress)),
            new ValvaVelServiceClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress(Host.ServiceAddress)));

        /// <summary>
        /// The host is disposed before the recursive delete. The delete also removes files that
        /// tests copied into the tree.
        /// </summary>
        public void Dispose()
        {
            Host.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
