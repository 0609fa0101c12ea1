// Stand-in for the ValvaVel desktop application, which cannot be had here: opens the ValvaVel
// service on <port> and the information service on <port+1>.
namespace ValvaVelHost
{
    using System;
    using System.IO;
    using System.ServiceModel;
    using System.Threading;
    using ValvaVel.API.Proxies;

    public class Host : IDisposable
    {
        public const int DefaultPort = 8731;

        private readonly ServiceHost service;
        private readonly ServiceHost information;
        private readonly ManualResetEvent exited = new ManualResetEvent(false);

        public Host(string folder, int port, RunningState runningState, int currentVersion, int minimumVersion, TextWriter log)
        {
            ServiceAddress = new Uri($"net.tcp://localhost:{port}/Autodesk/ValvaVelService/v2");
            InformationAddress = new Uri($"net.tcp://localhost:{port + 1}/Autodesk/InformationService/v1");

            service = new ServiceHost(new ValvaVelService(Path.GetFullPath(folder), log, this));
            service.AddServiceEndpoint(typeof(IValvaVelService), new NetTcpBinding(SecurityMode.None), ServiceAddress);

            var answer = new ValvaVelServiceInformation { RunningState = runningState, CurrentVersion = currentVersion, MinimumVersion = minimumVersion };
            information = new ServiceHost(new InformationService(answer, log));
            information.AddServiceEndpoint(typeof(IValvaVelInformationService), new NetTcpBinding(SecurityMode.None), InformationAddress);
        }

        public Uri ServiceAddress { get; }

        public Uri InformationAddress { get; }

        /// <summary>
        /// Set by the service's Exit().
        /// </summary>
        public WaitHandle Exited => exited;

        public void Open()
        {
            service.Open();
            information.Open();
        }

        public void Exit() => exited.Set();

        public void Dispose()
        {
            information.Close();
            service.Close();
        }
    }
}
