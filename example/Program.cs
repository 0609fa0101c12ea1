// Lists the data sources of a ValvaVel service on net.tcp, the root's children of each and the
// default active properties of those children.
namespace Example
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using ValvaVel.API.Proxies;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            // With no argument the port is 8731. An argument that is not an integer makes
            // int.Parse throw before any connection is tried.
            var port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            var address = new EndpointAddress($"net.tcp://localhost:{port}/Autodesk/ValvaVelService/v2");
            // Security is off here, so the listening endpoint must also use net.tcp with
            // SecurityMode.None, or the channel cannot talk to it.
            using (var client = new ValvaVelServiceClient(new NetTcpBinding(SecurityMode.None), address))
            using (new OperationContextScope(client.InnerChannel))
            {
                // The service reads the caller's process id from the ProcId header.
                var processId = Process.GetCurrentProcess().Id;
                // The header is added once, inside the scope, and it goes with every call made
                // below, since they all run before the scope is disposed.
                OperationContext.Current.OutgoingMessageHeaders.Add(
                    MessageHeader.CreateHeader("ProcId", "http://schemas.autodesk.com/ws/ValvaVelService/v2", processId));
                Console.WriteLine($"Process {processId}, {address.Uri}");
                var context = new ExecutionContext();
                foreach (var source in client.GetDataSources(context))
                {
                    Console.WriteLine($"{source.Name} ({source.Id})");
                    var root = client.GetItemsByPaths(context, source.Id, new[] { "" })[0];
                    var children = client.GetChildren(context, root.Id, new ChildOptions());
                    var properties = client.GetDefaultActivePropertyDefinitions(context, source.Id).Select(p => p.Id).ToArray();
                    // The loop below reads rows in child id order and cells in property id order,
                    // so values[i][j] belongs to children[i] and properties[j]. For example, 3
                    // children with the ids Name and Size give 3 rows of 2.
                    var values = client.GetProperties(context, children.Select(c => c.Id).ToArray(), properties, new PropertySettings()).Values;
                    for (var i = 0; i < children.Length; i++)
                        Console.WriteLine($"  {(children[i].IsContainer ? "[folder]" : "[file]  ")} "
                            + string.Join(", ", properties.Select((p, j) => $"{p}={values[i][j]}")));
                }
            }
        }
    }
}
