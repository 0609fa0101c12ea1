/*
 * Wraps each operation of a WCF client wrapper in a scope: before the operation, a caller-supplied
 * factory returns an IDisposable, and after it that same object is disposed. The pre and post
 * handlers of one registration share a single context. That context maps each pre-event args
 * object to its disposable, and the post args carry the pre args back so the pair can be matched.
 * The returned delegate detaches both handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace ValvaVel.API.Utils
{
    internal static class WcfClientExtensions
    {
        public static Action RegisterOperationUsing<TProxy, TChannel>(
            this WcfClientBase<TProxy, TChannel> clientBase,
            Func<WcfClientOperationPreEventArgs<TProxy, TChannel>, IDisposable> usingOperation)
            where TProxy : ClientBase<TChannel>, ICommunicationObject
            where TChannel : class
        {
            if (clientBase == null)
                throw new ArgumentNullException(nameof(clientBase));
            if (usingOperation == null)
                throw new ArgumentNullException(nameof(usingOperation));

            // Each registration gets its own context, so registering twice opens and disposes two
            // independent scopes per operation.
            var usingContext = new UsingContext();

            EventHandler<WcfClientOperationPreEventArgs<TProxy, TChannel>> preHandler =
                (s, a) => UsingPre(a, usingOperation, usingContext);

            EventHandler<WcfClientOperationPostEventArgs<TProxy, TChannel>> postHandler =
                (s, a) => UsingPost(a, usingContext);

            clientBase.OnPreOperation += preHandler;
            clientBase.OnPostOperation += postHandler;

            // Unhooking does not dispose scopes that are still open for operations whose post
            // event has not yet been raised.
            return () =>
            {
                clientBase.OnPreOperation -= preHandler;
                clientBase.OnPostOperation -= postHandler;
            };
        }

        private static void UsingPre<TProxy, TChannel>(
            WcfClientOperationPreEventArgs<TProxy, TChannel> preEventArgs,
            Func<WcfClientOperationPreEventArgs<TProxy, TChannel>, IDisposable> usingOperation,
            UsingContext usingContext)
            where TProxy : ClientBase<TChannel>, ICommunicationObject
            where TChannel : class
        {
            var disposable = usingOperation(preEventArgs);
            // A null would leave nothing to dispose in the post step, so this fails before the
            // operation proceeds.
            if (disposable == null)
                throw new InvalidOperationException("usingOperation unexpectedly returned null");
            usingContext.SetDisposable(disposable, preEventArgs);
        }

        private static void UsingPost<TProxy, TChannel>(
            WcfClientOperationPostEventArgs<TProxy, TChannel> postEventArgs,
            UsingContext usingContext)
            where TProxy : ClientBase<TChannel>, ICommunicationObject
            where TChannel : class
        {
            var preEventArgs = postEventArgs.PreEventArgs;
            var disposable = usingContext.GetAndRemoveDisposable(preEventArgs);
            disposable.Dispose();
        }

        private class UsingContext
        {
            private readonly ConditionalWeakTable<WcfClientOperationBaseEventArgs, IDisposable> _mapPreEventToDisposable =
                new ConditionalWeakTable<WcfClientOperationBaseEventArgs, IDisposable>();

            public void SetDisposable(IDisposable disposable, WcfClientOperationBaseEventArgs preEventArgs)
            {
                // Add throws if the same pre-event args is already mapped, so one args object can
                // open only one scope per context.
                _mapPreEventToDisposable.Add(preEventArgs, disposable);
            }

            public IDisposable GetAndRemoveDisposable(WcfClientOperationBaseEventArgs preEventArgs)
            {
                // A post event whose pre args were never mapped throws here rather than silently
                // skipping disposal. Because keys are held weakly, an entry whose post event never
                // arrives is dropped once its args object is collected.
                var disposable = _mapPreEventToDisposable.GetValue(preEventArgs,
                    key => { throw new InvalidOperationException(); });
                _mapPreEventToDisposable.Remove(preEventArgs);
                return disposable;
            }
        }
    }
}
