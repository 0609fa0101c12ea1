/*
 * Drives the pre and post operation hooks of WcfClientBase directly, without any service call.
 * PreOperation returns a value that carries the proxy, and PostOperation takes that value back, so
 * every post is paired with an earlier pre.
 */
namespace ValvaVel.API.Tests
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using ValvaVel.API.Proxies;
    using ValvaVel.API.Utils;
    using Xunit;

    public class WcfClientBaseTests
    {
        /// <summary>
        /// Closes the generic base over the service client and its contract so it can be created in
        /// tests. WcfClientExtensionsTests reuses it.
        /// </summary>
        internal class Client : WcfClientBase<ValvaVelServiceClient, IValvaVelService>
        {
        }

        /// <summary>
        /// A proxy that is never called over the wire.
        /// </summary>
        internal static ValvaVelServiceClient Proxy() =>
            new ValvaVelServiceClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress("net.tcp://localhost:1/Autodesk/ValvaVelService/v2"));

        [Fact]
        public void ThrowingPreHandler_VetoesTheCall()
        {
            var client = new Client();
            var later = false;
            // Handlers run in subscription order. The first throws, so the second must never run
            // and its flag stays false.
            client.OnPreOperation += (s, a) => throw new InvalidOperationException("veto");
            client.OnPreOperation += (s, a) => later = true;

            var thrown = Assert.Throws<InvalidOperationException>(() => client.PreOperation(Proxy()));

            Assert.Equal("veto", thrown.Message);
            Assert.False(later);
        }

        [Fact]
        public void PostHandlers_AllRun_AndTheFirstExceptionIsThrown()
        {
            var client = new Client();
            var seen = new List<Exception>();
            var operationException = new TimeoutException();
            // Unlike pre handlers, all three post handlers must run even after earlier ones throw.
            // Each receives the same operation exception.
            client.OnPostOperation += (s, a) => { seen.Add(a.OperationException); throw new InvalidOperationException("first"); };
            client.OnPostOperation += (s, a) => { seen.Add(a.OperationException); throw new InvalidOperationException("second"); };
            client.OnPostOperation += (s, a) => seen.Add(a.OperationException);
            var pre = client.PreOperation(Proxy());

            // The TimeoutException is only handed to the handlers. What surfaces is the first
            // handler's own exception.
            var thrown = Assert.Throws<InvalidOperationException>(() => client.PostOperation(pre.Proxy, pre, operationException));

            Assert.Equal("first", thrown.Message);
            Assert.Equal(new[] { operationException, operationException, operationException }, seen);
        }
    }
}
