using System;

using System.ServiceModel;

namespace ValvaVel.API.Utils
{
    /// <summary>
    /// Base for clients that notify observers before and after each service call on a TProxy.
    /// Callers pair PreOperation with PostOperation around every call.
    /// </summary>
    public abstract class WcfClientBase<TProxy, TChannel>
        where TProxy : ClientBase<TChannel>, ICommunicationObject
        where TChannel : class
    {
        #region events...
        internal event EventHandler<WcfClientOperationPreEventArgs<TProxy, TChannel>> OnPreOperation;
        internal event EventHandler<WcfClientOperationPostEventArgs<TProxy, TChannel>> OnPostOperation;

        protected internal WcfClientBase()
        {
        }

        /// <summary>
        /// If a pre-operation handler throws, later handlers do not run and the exception reaches
        /// the PreOperation caller. This is how an observer vetoes the call. The post handlers then
        /// run with that exception, so observers whose pre handler already ran can release what it
        /// set up; their own exceptions are dropped.
        /// </summary>
        private void FirePreEvent(WcfClientOperationPreEventArgs<TProxy, TChannel> args)
        {
            // Don't worry about multicasting the event since no one thread (listening for the event)
            // can affect another thread. That is, no thread should be adding or removing registered 
            // observer methods except the object that the thread is on.
            try
            {
                if (OnPreOperation != null) OnPreOperation(this, args);
            }
            catch (Exception preException)
            {
                try { FirePostEvent(new WcfClientOperationPostEventArgs<TProxy, TChannel>(args, preException)); }
                catch (Exception) { }
                throw;
            }
        }

        private void FirePostEvent(WcfClientOperationPostEventArgs<TProxy, TChannel> args)
        {
            // Don't worry about multicasting the event since no one thread (listening for the event)
            // can affect another thread. That is, no thread should be adding or removing registered 
            // observer methods except the object that the thread is on.
            if (OnPostOperation == null)
                return;

            Exception eventException = null;
            // Every post handler runs even if an earlier one throws, so one failing observer
            // cannot stop the others from seeing the outcome.
            foreach (var eh in OnPostOperation.GetInvocationList())
            {
                try
                {
                    ((EventHandler<WcfClientOperationPostEventArgs<TProxy, TChannel>>)eh)(this, args);
                }
                catch (Exception eventCallbackException)
                {
                    // Only the first handler exception is kept and rethrown; later ones are
                    // dropped.
                    eventException = eventException ?? eventCallbackException;
                }
            }

            // If we caught any exception, we throw it anyway. In doing so, we are propagating the exception to the
            // indirect calling method.
            if (eventException != null)
                throw eventException;
        }
        #endregion

        // Call this internal method before calling a class next operational method. If you find any reason to avoid the operational method
        // call, then throw an exception.
        internal WcfClientOperationPreEventArgs<TProxy, TChannel> PreOperation(TProxy proxy)
        {
            // The pre handlers see this same args object, and it is returned so the caller can
            // pass it to PostOperation and observers can match the two events.
            var preEventArgs = new WcfClientOperationPreEventArgs<TProxy, TChannel>(proxy);
            FirePreEvent(preEventArgs);
            return preEventArgs;
        }
        // Call this internal method after calling a class operational method. If there is an exception, passe the Exception object as a result. 
        // This allow registered observer methods to perform a post-operational.
        internal WcfClientOperationPostEventArgs<TProxy, TChannel> PostOperation(TProxy proxy, WcfClientOperationPreEventArgs<TProxy, TChannel> preEventArgs)
        {
            // A null exception tells post observers that the operation succeeded.
            return PostOperation(proxy, preEventArgs, null);
        }
        // Call this internal method after calling a class operational method. If there is an exception, passe the Exception object as a result. 
        // This allow registered observer methods to perform a post-operational.
        internal WcfClientOperationPostEventArgs<TProxy, TChannel> PostOperation(TProxy proxy, WcfClientOperationPreEventArgs<TProxy, TChannel> preEventArgs, Exception operationException)
        {
            var postEventArgs = new WcfClientOperationPostEventArgs<TProxy, TChannel>(preEventArgs, operationException);
            FirePostEvent(postEventArgs); // Throw either an operation or post exception.
            return postEventArgs;
        }
    }

    // There will always be a class TProxy generated for each specific service contract.  This is code that can be common to all TProxy:

    // This base class helps remind implementers what they have to do or else clients cannot use their WCF service (proxy)
    internal class WcfClientOperationBaseEventArgs : EventArgs { }
    internal abstract class WcfClientOperationBaseEventArgs<TProxy, TChannel> : WcfClientOperationBaseEventArgs
        where TProxy : ClientBase<TChannel>, ICommunicationObject
        where TChannel : class
    {
        public WcfClientOperationBaseEventArgs(TProxy proxy) { Proxy = proxy; }
        public TProxy Proxy { get; }
    }

    // Pre-operation event arguments object:
    internal sealed class WcfClientOperationPreEventArgs<TProxy, TChannel> : WcfClientOperationBaseEventArgs<TProxy, TChannel>
        where TProxy : ClientBase<TChannel>, ICommunicationObject
        where TChannel : class
    {
        public WcfClientOperationPreEventArgs(TProxy proxy)
            : base(proxy) {}
    }

    // Post-operation event arguments object:
    internal sealed class WcfClientOperationPostEventArgs<TProxy, TChannel> : WcfClientOperationBaseEventArgs<TProxy, TChannel>
        where TProxy : ClientBase<TChannel>, ICommunicationObject
        where TChannel : class
    {
        /// <summary>
        /// preEventArgs must not be null. Its proxy becomes this object's Proxy, so both event args
        /// always refer to the same proxy.
        /// </summary>
        public WcfClientOperationPostEventArgs(WcfClientOperationPreEventArgs<TProxy, TChannel> preEventArgs, Exception operationException)
            : base(preEventArgs.Proxy)
        {
            PreEventArgs = preEventArgs;
            OperationException = operationException;
        }

        public WcfClientOperationPreEventArgs<TProxy, TChannel> PreEventArgs { get; }
        public Exception OperationException { get; }
    }
}
