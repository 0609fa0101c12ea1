/*
 * Tests RegisterOperationUsing, which subscribes a factory whose IDisposable is made at
 * PreOperation and disposed at the matching PostOperation. Disposable counts its Dispose calls, so
 * each test can see exactly when disposal happened and how often.
 */
namespace ValvaVel.API.Tests
{
    using System;
    using System.Collections.Generic;
    using ValvaVel.API.Utils;
    using Xunit;

    public class WcfClientExtensionsTests
    {
        private class Disposable : IDisposable
        {
            public int Disposed { get; private set; }

            public void Dispose() => Disposed++;
        }

        [Fact]
        public void RegisterOperationUsing_DisposesEachCallsOwnDisposableOnItsPost()
        {
            var client = new WcfClientBaseTests.Client();
            var made = new List<Disposable>();
            // Two overlapping calls share one proxy and each pre makes its own Disposable. So the
            // pre result, not the proxy, must tell PostOperation which one to dispose.
            client.RegisterOperationUsing(a => { var d = new Disposable(); made.Add(d); return d; });
            var proxy = WcfClientBaseTests.Proxy();

            var first = client.PreOperation(proxy);
            var second = client.PreOperation(proxy);
            // Posting the second call first disposes only made[1]. made[0] waits for its own post.
            client.PostOperation(proxy, second);

            Assert.Equal(0, made[0].Disposed);
            Assert.Equal(1, made[1].Disposed);

            client.PostOperation(proxy, first);

            Assert.Equal(1, made[0].Disposed);
            Assert.Equal(1, made[1].Disposed);
        }

        [Fact]
        public void RegisterOperationUsing_ReturnedActionUnsubscribes()
        {
            var client = new WcfClientBaseTests.Client();
            var calls = 0;
            var unsubscribe = client.RegisterOperationUsing(a => { calls++; return new Disposable(); });

            // After unsubscribing, the factory is never called, even through a full pre and post.
            unsubscribe();
            var pre = client.PreOperation(WcfClientBaseTests.Proxy());
            client.PostOperation(pre.Proxy, pre);

            Assert.Equal(0, calls);
        }

        [Fact]
        public void RegisterOperationUsing_RefusesNullFromTheFactory_AndDisposesEarlierRegistrations()
        {
            var client = new WcfClientBaseTests.Client();
            var earlier = new Disposable();
            client.RegisterOperationUsing(a => earlier);
            // A null from this second factory makes PreOperation throw. The first factory's
            // Disposable, already made for this call, is then disposed once.
            client.RegisterOperationUsing(a => null);

            var thrown = Assert.Throws<InvalidOperationException>(() => client.PreOperation(WcfClientBaseTests.Proxy()));

            Assert.Equal("usingOperation unexpectedly returned null", thrown.Message);
            Assert.Equal(1, earlier.Disposed);
        }
    }
}
