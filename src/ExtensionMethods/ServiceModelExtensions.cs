/*
 * Opens a WCF operation context on a client's channel and adds the current process id as an
 * outgoing "ProcId" header; the caller must dispose the returned scope.
 */
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace ValvaVel.API.ExtensionMethods
{
    static class ServiceModelExtensions
    {
        public static OperationContextScope GetOperationContextScopeWithProcessIdHeader<T>(this ClientBase<T> service)
            where T : class
        {
            // Creating the scope sets OperationContext.Current, which the header add relies on.
            var scope = new OperationContextScope(service.InnerChannel);
            var header = new MessageHeader<int>(Process.GetCurrentProcess().Id);
            var untyped = header.GetUntypedHeader("ProcId", "http://schemas.autodesk.com/ws/ValvaVelService/v2");
            OperationContext.Current.OutgoingMessageHeaders.Add(untyped);
            
            return scope;
        }
    }
}
