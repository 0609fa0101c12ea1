/*
 * Exercises ValvaVelApi end to end against one StandIn, which xUnit's class fixture shares across
 * all tests in the class, so they see the same folder and the same host log. Every service call
 * goes through api.Execute with a lambda over the service client. Data sources are looked up by
 * name, and items are addressed by a source Id plus a path relative to that source. Tests that
 * need another host state, or that stop the host, create their own StandIn so the shared one stays
 * usable.
 */
namespace ValvaVel.API.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using ValvaVel.API.InformationServiceProxies;
    using ValvaVel.API.Proxies;
    using Xunit;
    using HostState = ValvaVelHost.RunningState;

    public class ValvaVelApiTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// One default ExecutionContext is passed to every service call.
        /// </summary>
        private static readonly ExecutionContext Context = new ExecutionContext();

        private readonly StandIn standIn;
        private readonly ValvaVelApi api;

        public ValvaVelApiTests(StandIn standIn)
        {
            this.standIn = standIn;
            // xUnit builds a new test class instance per test, so each test gets its own
            // ValvaVelApi while standIn stays shared.
            api = standIn.Api();
        }

        /// <summary>
        /// Fetches all data sources on every call and returns the Id of the one with this name.
        /// Single throws if none or several match.
        /// </summary>
        private Guid Source(string name) => api.Execute(s => s.GetDataSources(Context)).Single(d => d.Name == name).Id;

        /// <summary>
        /// Example: Id("Projects", "readme.txt") pairs the Projects source Id with the path
        /// readme.txt. An empty path addresses the source's root.
        /// </summary>
        private ItemId Id(string source, string path) => new ItemId { DataSourceInstanceId = Source(source), Id = path };

        [Fact]
        public void Constructor_ChecksRunningStateAndVersions()
        {
            // Opens and disposes a separate host with the given state and versions. Any exception
            // is expected from Api(), and the shared host is not touched.
            void Connect(HostState state, int current, int minimum)
            {
                using (var other = new StandIn(state, current, minimum))
                    other.Api().Dispose();
            }

            // Matching versions on a running host must connect without an exception.
            Connect(HostState.Running, Constants.ApiVersion, Constants.ApiVersion);
            Assert.Throws<ValvaVelNotRunningException>(() => Connect(HostState.NotRunning, 2, 2));
            Assert.Throws<ValvaVelForcedUpdateException>(() => Connect(HostState.ForcedUpdate, 2, 2));
            // The minimum is one above Constants.ApiVersion, which is expected to raise
            // ValvaVelApiRequiresUpdateException.
            Assert.Throws<ValvaVelApiRequiresUpdateException>(() => Connect(HostState.Running, 3, Constants.ApiVersion + 1));
            // The host's current version is one below Constants.ApiVersion, which is expected to
            // raise ValvaVelRequiresUpdateException.
            Assert.Throws<ValvaVelRequiresUpdateException>(() => Connect(HostState.Running, Constants.ApiVersion - 1, 1));

            // Nothing listens on a port just found free, so connecting over HTTP there is expected
            // to make the constructor throw ValvaVelNotInstalledException.
            var nobody = "http://localhost:" + StandIn.FreePort();
            Assert.Throws<ValvaVelNotInstalledException>(() => new ValvaVelApi(
                new ValvaVelInformationServiceClient(new BasicHttpBinding(), new EndpointAddress(nobody + "/Autodesk/InformationService/v1")),
                new ValvaVelServiceClient(new BasicHttpBinding(), new EndpointAddress(nobody + "/Autodesk/ValvaVelService/v2"))));
        }

        [Fact]
        public void Execute_SendsThisProcessId_AndEndsTheScopeOfACallThatThrows()
        {
            // A successful call comes first, so the throwing call runs on an api that has already
            // worked.
            api.Execute(s => s.Discover());
            // The lambda throws after its service call. The test expects that same exception back,
            // not a wrapped one.
            var thrown = Assert.Throws<InvalidOperationException>(() => api.Execute(s =>
            {
                s.Discover();
                throw new InvalidOperationException("own");
            }));

            Assert.Equal("own", thrown.Message);
            // No operation scope may be left on this thread after the throwing call, and the next
            // Execute must still work.
            Assert.Null(OperationContext.Current);
            api.Execute(s => s.Discover());
            var procId = "ProcId=" + Process.GetCurrentProcess().Id;
            // The log is shared, so Discover lines from other tests may also appear. That is why
            // the check is at least three lines rather than exactly three, and every line must
            // carry this process Id.
            var calls = standIn.Log.ToString().Split('\n').Where(l => l.StartsWith("Discover ")).ToArray();
            Assert.True(calls.Length >= 3);
            Assert.All(calls, l => Assert.Contains(procId, l));
        }

        [Fact]
        public void DataSourcesAndChildren()
        {
            var sources = api.Execute(s => s.GetDataSources(Context));
            // An empty path asks for the root item of the Projects source.
            var root = api.Execute(s => s.GetItemsByPaths(Context, sources.Single(d => d.Name == "Projects").Id, new[] { "" }))[0];
            var children = api.Execute(s => s.GetChildren(Context, root.Id, new ChildOptions()));

            // Both the sources and the root's children are expected in name order.
            Assert.Equal(new[] { "Archive", "Projects" }, sources.Select(d => d.Name));
            Assert.Equal(new[] { "Designs", "readme.txt" }, children.Select(c => c.Name));
            Assert.Equal(new[] { true, false }, children.Select(c => c.IsContainer).ToArray());
            // Child Ids are paths relative to the source, joined with forward slashes, so the only
            // child of Designs is Designs/a.dwg.
            Assert.Equal("Designs/a.dwg", api.Execute(s => s.GetChildren(Context, children[0].Id, new ChildOptions()))[0].Id.Id);
        }

        [Fact]
        public void PropertyDefinitionsAndValues()
        {
            var source = Source("Projects");
            var available = api.Execute(s => s.GetAvailablePropertyDefinitions(Context, source));
            var active = api.Execute(s => s.GetDefaultActivePropertyDefinitions(Context, source)).Select(p => p.Id).ToArray();
            // Passes one existing item and one missing one. Values come back as one row per item,
            // ordered like active.
            var values = api.Execute(s => s.GetProperties(Context, new[] { Id("Projects", "readme.txt"), Id("Projects", "missing") }, active, new PropertySettings())).Values;

            // Three definitions are available, but only the first two are active by default, so
            // each value row has two entries.
            Assert.Equal(new[] { DataType.String, DataType.Long, DataType.DateTime }, available.Select(p => p.DataType).ToArray());
            Assert.Equal(new[] { "Name", "Size" }, active);
            // readme.txt holds "hello", which is five characters, so Size is 5 as a long.
            Assert.Equal(new object[] { "readme.txt", 5L }, values[0]);
            // A missing item yields a row of nulls instead of an error.
            Assert.Equal(new object[] { null, null }, values[1]);
        }

        [Fact]
        public void ItemsByPaths_PermanentIds_AndWorkspacePaths()
        {
            // A path that does not exist gives null in its slot instead of throwing.
            var file = api.Execute(s => s.GetItemsByPaths(Context, Source("Archive"), new[] { "old.bin", "none" }));
            // Round trip from item Id to permanent Id and back. An unknown permanent Id gives a
            // result whose Item is null.
            var permanent = api.Execute(s => s.GetPermanentIds(Context, new[] { file[0].Id }))[0];
            var back = api.Execute(s => s.GetItemsByPermanentIds(Context, new[] { permanent.PermanentId, "unknown" }));
            // Three cases: a file inside the host folder, a missing file there, and a folder
            // outside every source. They are expected as Success, ItemNotFound and DriveNotFound.
            var workspace = api.Execute(s => s.GetItemsByWorkspacePaths(Context, new[]
            {
                Path.Combine(standIn.Folder, "Archive", "old.bin"),
                Path.Combine(standIn.Folder, "Archive", "none"),
                Path.GetTempPath(),
            }));

            Assert.Null(file[1]);
            Assert.Equal("old.bin", back[0].Item.Name);
            Assert.Null(back[1].Item);
            Assert.Equal(new[] { Result.Success, Result.ItemNotFound, Result.DriveNotFound }, workspace.Select(w => w.Result).ToArray());
            Assert.Equal("old.bin", workspace[0].Item.Id.Id);
        }

        [Fact]
        public void SyncOnNextOpenAndSyncFiles()
        {
            var readme = Id("Projects", "readme.txt");

            // SyncOnNextOpen returns nothing to assert, so only the host's log line is checked.
            api.Execute(s => s.SyncOnNextOpen(Context, new[] { readme }));

            Assert.Contains("SyncOnNextOpen ProcId=", standIn.Log.ToString());
            Assert.Equal(Result.Success, api.Execute(s => s.SyncFiles(Context, new[] { readme })).Result);
            // One unknown item makes the whole batch report ItemNotFound, even though readme
            // exists.
            Assert.Equal(Result.ItemNotFound, api.Execute(s => s.SyncFiles(Context, new[] { readme, Id("Projects", "none") })).Result);
        }

        [Fact]
        public void Commands()
        {
            var selection = new CommandContext { ItemIds = new[] { Id("Projects", "readme.txt") } };

            // An empty CommandContext is used for the root node query.
            var root = api.Execute(s => s.GetRootNodeCommands(Context, new CommandContext()));
            var item = api.Execute(s => s.GetCommands(Context, selection));

            Assert.Equal("Refresh", root.Single().Id);
            Assert.Equal("Sync", item.Single().Id);
            // Running the command returned by GetCommands succeeds. An Id the host does not offer
            // returns NotSupported.
            Assert.Equal(Result.Success, api.Execute(s => s.ExecuteCommand(Context, item[0], selection)).Result);
            Assert.Equal(Result.NotSupported, api.Execute(s => s.ExecuteCommand(Context, new Command { Id = "Unknown" }, selection)).Result);
        }

        [Fact]
        public void CanDropAndDrop_CopiesTheFileIntoTheContainer()
        {
            // The file starts outside the host folder, under a unique name, so it cannot clash
            // with another run.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "dropped");
            var data = new ClipboardDataObject { FilePaths = new[] { file } };
            var archive = Id("Archive", "");

            // Move alone is refused. When Copy is among the allowed effects, Copy is the effect
            // returned.
            Assert.Equal(DropEffect.None, api.Execute(s => s.CanDropFilesOnContainer(Context, DropEffect.Move, data, archive)));
            Assert.Equal(DropEffect.Copy, api.Execute(s => s.CanDropFilesOnContainer(Context, DropEffect.Copy | DropEffect.Move, data, archive)));
            Assert.Equal(Result.Success, api.Execute(s => s.DropFilesOnContainer(Context, DropEffect.Copy, data, archive)).Result);
            // The copy lands in Archive under the original file name. It stays there until
            // StandIn.Dispose deletes the tree.
            Assert.Equal("dropped", File.ReadAllText(Path.Combine(standIn.Folder, "Archive", Path.GetFileName(file))));
            File.Delete(file);
        }

        [Fact]
        public void OpenItemFromData()
        {
            // The test only checks that the host logs this permanent Id after this process's Id.
            api.Execute(s => s.OpenItemFromData(Context, new ExternalDataObject { PermanentId = "some-permanent-id" }));

            Assert.Contains("OpenItemFromData ProcId=" + Process.GetCurrentProcess().Id + ": some-permanent-id", standIn.Log.ToString());
        }

        [Fact]
        public void FileClosedWithinRunningProcess()
        {
            // The process Id and file name passed here must appear verbatim in the host's log
            // line.
            api.Execute(s => s.FileClosedWithinRunningProcess(Context, 4242, "closed.dwg"));

            Assert.Contains("FileClosedWithinRunningProcess ProcId=" + Process.GetCurrentProcess().Id + ": 4242 closed.dwg", standIn.Log.ToString());
        }

        [Fact]
        public void TranslateItem()
        {
            // A file, a folder and a missing path, expected as Success, NotSupported and
            // ItemNotFound in the same order.
            var items = new[] { "Designs/a.dwg", "Designs", "none" }.Select(p => new TranslationItem { ItemId = Id("Projects", p) }).ToArray();

            var results = api.Execute(s => s.TranslateItem(Context, items));

            Assert.Equal(new[] { Result.Success, Result.NotSupported, Result.ItemNotFound }, results.Select(r => r.Result).ToArray());
        }

        [Fact]
        public void Exit()
        {
            // Exit gets its own host, so the shared fixture keeps running for the other tests.
            using (var other = new StandIn())
            using (var otherApi = other.Api())
            {
                otherApi.Execute(s => s.Exit());

                // WaitOne(0) checks the signal without waiting, so Exited must already be set when
                // Execute returns.
                Assert.True(other.Host.Exited.WaitOne(0));
            }
        }
    }
}
