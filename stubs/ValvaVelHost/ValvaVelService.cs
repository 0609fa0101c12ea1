// Stand-in for the ValvaVel desktop application's ValvaVel service: every answer is computed
// from a folder, each subfolder of which is a data source. Each call prints its operation and
// the caller's ProcId header.
namespace ValvaVelHost
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Text;
    using System.Threading.Tasks;
    using ValvaVel.API.Proxies;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ValvaVelService : IValvaVelService
    {
        private static readonly PropertyDefinition[] Properties =
        {
            new PropertyDefinition { Id = "Name", DataType = DataType.String },
            new PropertyDefinition { Id = "Size", DataType = DataType.Long },
            new PropertyDefinition { Id = "Modified", DataType = DataType.DateTime },
        };

        private readonly string root;
        private readonly TextWriter log;
        private readonly Host host;

        public ValvaVelService(string root, TextWriter log, Host host)
        {
            this.root = root;
            this.log = log;
            this.host = host;
        }

        private void Called(string given = null, [CallerMemberName] string operation = null)
        {
            var headers = OperationContext.Current.IncomingMessageHeaders;
            var index = headers.FindHeader("ProcId", "http://schemas.autodesk.com/ws/ValvaVelService/v2");
            var procId = index < 0 ? "none" : headers.GetHeader<int>(index).ToString();
            log.WriteLine($"{operation} ProcId={procId}{(given == null ? "" : ": " + given)}");
        }

        /// <summary>
        /// A data source's id is a stable Guid made from its folder's name.
        /// </summary>
        private static Guid SourceId(string name)
        {
            using (var md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name)));
        }

        private string FullPath(Guid sourceId, string path)
        {
            var source = Directory.GetDirectories(root).FirstOrDefault(d => SourceId(Path.GetFileName(d)) == sourceId);
            return source == null || path == null ? null : Path.Combine(source, path.Replace('/', Path.DirectorySeparatorChar));
        }

        private string FullPath(ItemId id) => FullPath(id.DataSourceInstanceId, id.Id);

        /// <summary>
        /// The item at a '/'-separated path relative to its data source ("" is the root), or null.
        /// </summary>
        private Item Find(Guid sourceId, string path)
        {
            var full = FullPath(sourceId, path);
            var isContainer = Directory.Exists(full);
            if (!isContainer && !File.Exists(full))
                return null;
            return new Item { Id = new ItemId { DataSourceInstanceId = sourceId, Id = path }, Name = Path.GetFileName(full), IsContainer = isContainer };
        }

        private Item Find(ItemId id) => id == null ? null : Find(id.DataSourceInstanceId, id.Id);

        private static string PermanentId(ItemId id) => id.DataSourceInstanceId.ToString("N") + "/" + id.Id;

        private Item FindPermanent(string permanentId)
        {
            var slash = permanentId.IndexOf('/');
            Guid sourceId;
            return slash > 0 && Guid.TryParseExact(permanentId.Substring(0, slash), "N", out sourceId)
                ? Find(sourceId, permanentId.Substring(slash + 1))
                : null;
        }

        private ItemWithWorkspace WorkspaceItem(string path)
        {
            var full = Path.GetFullPath(path);
            var prefix = root.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!full.StartsWith(prefix, StringComparison.Ordinal))
                return new ItemWithWorkspace { Result = Result.DriveNotFound };
            var parts = full.Substring(prefix.Length).Split(new[] { Path.DirectorySeparatorChar }, 2);
            var item = Find(SourceId(parts[0]), parts.Length > 1 ? parts[1].Replace(Path.DirectorySeparatorChar, '/') : "");
            return new ItemWithWorkspace { Item = item, Result = item == null ? Result.ItemNotFound : Result.Success };
        }

        private object[] Values(ItemId id, string[] properties)
        {
            var item = Find(id);
            var full = item == null ? null : FullPath(id);
            return properties.Select(property =>
            {
                if (item == null)
                    return null;
                switch (property)
                {
                    case "Name": return item.Name;
                    case "Size": return item.IsContainer ? (object)null : new FileInfo(full).Length;
                    case "Modified": return File.GetLastWriteTimeUtc(full);
                    default: return null;
                }
            }).ToArray();
        }

        private CommandResult Sync(ItemId[] itemIds) =>
            new CommandResult { Result = itemIds.All(id => Find(id) != null) ? Result.Success : Result.ItemNotFound };

        private Result CheckDrop(DropEffect allowedDropEffect, ClipboardDataObject clipboardData, ItemId container)
        {
            if ((allowedDropEffect & DropEffect.Copy) == 0)
                return Result.NotSupported;
            var target = Find(container);
            return target?.IsContainer == true && clipboardData?.FilePaths != null && clipboardData.FilePaths.All(File.Exists)
                ? Result.Success
                : Result.ItemNotFound;
        }

        public void Discover() => Called();

        public void Exit()
        {
            Called();
            host.Exit();
        }

        public DataSourceInstance[] GetDataSources(ExecutionContext executionContext)
        {
            Called();
            return Directory.GetDirectories(root).OrderBy(d => d, StringComparer.Ordinal)
                .Select(d => new DataSourceInstance { Id = SourceId(Path.GetFileName(d)), Name = Path.GetFileName(d) })
                .ToArray();
        }

        public Item[] GetChildren(ExecutionContext executionContext, ItemId parentContainerId, ChildOptions childOptions)
        {
            Called();
            if (Find(parentContainerId)?.IsContainer != true)
                return new Item[0];
            var prefix = parentContainerId.Id == "" ? "" : parentContainerId.Id + "/";
            return Directory.GetFileSystemEntries(FullPath(parentContainerId)).OrderBy(e => e, StringComparer.Ordinal)
                .Select(e => Find(parentContainerId.DataSourceInstanceId, prefix + Path.GetFileName(e)))
                .ToArray();
        }

        public PropertyDefinition[] GetAvailablePropertyDefinitions(ExecutionContext context, Guid dataSourceInstanceId)
        {
            Called();
            return Properties;
        }

        public PropertyDefinition[] GetDefaultActivePropertyDefinitions(ExecutionContext executionContext, Guid dataSourceInstanceId)
        {
            Called();
            return Properties.Take(2).ToArray();
        }

        public PropertyValues GetProperties(ExecutionContext executionContext, ItemId[] itemIds, string[] propertyDefinitionIds, PropertySettings settings)
        {
            Called();
            return new PropertyValues { Values = itemIds.Select(id => Values(id, propertyDefinitionIds)).ToArray() };
        }

        public Item[] GetItemsByPaths(ExecutionContext executionContext, Guid dataSourceInstanceId, string[] paths)
        {
            Called();
            return paths.Select(p => Find(dataSourceInstanceId, p)).ToArray();
        }

        public ItemWithPermanentId[] GetItemsByPermanentIds(ExecutionContext executionContext, string[] permanentIds)
        {
            Called();
            return permanentIds.Select(p => new ItemWithPermanentId { PermanentId = p, Item = FindPermanent(p) }).ToArray();
        }

        public ItemIdWithPermanentId[] GetPermanentIds(ExecutionContext executionContext, ItemId[] itemIds)
        {
            Called();
            return itemIds.Select(id => new ItemIdWithPermanentId { ItemId = id, PermanentId = PermanentId(id) }).ToArray();
        }

        public ItemWithWorkspace[] GetItemsByWorkspacePaths(ExecutionContext executionContext, string[] fullPathToWorkspaceItem)
        {
            Called();
            return fullPathToWorkspaceItem.Select(WorkspaceItem).ToArray();
        }

        public void SyncOnNextOpen(ExecutionContext executionContext, ItemId[] itemsIdsToSync) =>
            Called(string.Join(", ", itemsIdsToSync.Select(PermanentId)));

        public CommandResult SyncFiles(ExecutionContext executionContext, ItemId[] itemIds)
        {
            Called();
            return Sync(itemIds);
        }

        public Command[] GetCommands(ExecutionContext executionContext, CommandContext commandContext)
        {
            Called();
            return commandContext?.ItemIds?.Length > 0 ? new[] { new Command { Id = "Sync" } } : new Command[0];
        }

        public Command[] GetRootNodeCommands(ExecutionContext executionContext, CommandContext commandContext)
        {
            Called();
            return new[] { new Command { Id = "Refresh" } };
        }

        public CommandResult ExecuteCommand(ExecutionContext executionContext, Command command, CommandContext commandContext)
        {
            Called(command?.Id);
            switch (command?.Id)
            {
                case "Sync": return Sync(commandContext?.ItemIds ?? new ItemId[0]);
                case "Refresh": return new CommandResult { Result = Result.Success };
                default: return new CommandResult { Result = Result.NotSupported };
            }
        }

        public DropEffect CanDropFilesOnContainer(ExecutionContext executionContext, DropEffect allowedDropEffect, ClipboardDataObject clipboardData, ItemId itemId)
        {
            Called();
            return CheckDrop(allowedDropEffect, clipboardData, itemId) == Result.Success ? DropEffect.Copy : DropEffect.None;
        }

        public CommandResult DropFilesOnContainer(ExecutionContext executionContext, DropEffect allowedDropEffect, ClipboardDataObject clipboardData, ItemId container)
        {
            Called();
            var result = CheckDrop(allowedDropEffect, clipboardData, container);
            if (result == Result.Success)
                foreach (var file in clipboardData.FilePaths)
                    File.Copy(file, Path.Combine(FullPath(container), Path.GetFileName(file)), true);
            return new CommandResult { Result = result };
        }

        public void OpenItemFromData(ExecutionContext executionContext, ExternalDataObject dataObject) =>
            Called(dataObject?.PermanentId);

        public void FileClosedWithinRunningProcess(ExecutionContext executionContext, int processId, string closedFilePath) =>
            Called($"{processId} {closedFilePath}");

        public TranslationResult[] TranslateItem(ExecutionContext ctx, TranslationItem[] items)
        {
            Called();
            return items.Select(i => new TranslationResult { ItemId = i.ItemId, Result = Translate(Find(i.ItemId)) }).ToArray();
        }

        private static Result Translate(Item item) =>
            item == null ? Result.ItemNotFound : item.IsContainer ? Result.NotSupported : Result.Success;

        // Each *Async operation answers as its synchronous twin.
        public Task DiscoverAsync() { Discover(); return Task.CompletedTask; }
        public Task ExitAsync() { Exit(); return Task.CompletedTask; }
        public Task<DataSourceInstance[]> GetDataSourcesAsync(ExecutionContext executionContext) => Task.FromResult(GetDataSources(executionContext));
        public Task<Item[]> GetChildrenAsync(ExecutionContext executionContext, ItemId parentContainerId, ChildOptions childOptions) => Task.FromResult(GetChildren(executionContext, parentContainerId, childOptions));
        public Task<PropertyDefinition[]> GetAvailablePropertyDefinitionsAsync(ExecutionContext context, Guid dataSourceInstanceId) => Task.FromResult(GetAvailablePropertyDefinitions(context, dataSourceInstanceId));
        public Task<PropertyDefinition[]> GetDefaultActivePropertyDefinitionsAsync(ExecutionContext executionContext, Guid dataSourceInstanceId) => Task.FromResult(GetDefaultActivePropertyDefinitions(executionContext, dataSourceInstanceId));
        public Task<PropertyValues> GetPropertiesAsync(ExecutionContext executionContext, ItemId[] itemIds, string[] propertyDefinitionIds, PropertySettings settings) => Task.FromResult(GetProperties(executionContext, itemIds, propertyDefinitionIds, settings));
        public Task<Item[]> GetItemsByPathsAsync(ExecutionContext executionContext, Guid dataSourceInstanceId, string[] paths) => Task.FromResult(GetItemsByPaths(executionContext, dataSourceInstanceId, paths));
        public Task<ItemWithPermanentId[]> GetItemsByPermanentIdsAsync(ExecutionContext executionContext, string[] permanentIds) => Task.FromResult(GetItemsByPermanentIds(executionContext, permanentIds));
        public Task<ItemIdWithPermanentId[]> GetPermanentIdsAsync(ExecutionContext executionContext, ItemId[] itemIds) => Task.FromResult(GetPermanentIds(executionContext, itemIds));
        public Task<ItemWithWorkspace[]> GetItemsByWorkspacePathsAsync(ExecutionContext executionContext, string[] fullPathToWorkspaceItem) => Task.FromResult(GetItemsByWorkspacePaths(executionContext, fullPathToWorkspaceItem));
        public Task SyncOnNextOpenAsync(ExecutionContext executionContext, ItemId[] itemsIdsToSync) { SyncOnNextOpen(executionContext, itemsIdsToSync); return Task.CompletedTask; }
        public Task<CommandResult> SyncFilesAsync(ExecutionContext executionContext, ItemId[] itemIds) => Task.FromResult(SyncFiles(executionContext, itemIds));
        public Task<Command[]> GetCommandsAsync(ExecutionContext executionContext, CommandContext commandContext) => Task.FromResult(GetCommands(executionContext, commandContext));
        public Task<Command[]> GetRootNodeCommandsAsync(ExecutionContext executionContext, CommandContext commandContext) => Task.FromResult(GetRootNodeCommands(executionContext, commandContext));
        public Task<CommandResult> ExecuteCommandAsync(ExecutionContext executionContext, Command command, CommandContext commandContext) => Task.FromResult(ExecuteCommand(executionContext, command, commandContext));
        public Task<DropEffect> CanDropFilesOnContainerAsync(ExecutionContext executionContext, DropEffect allowedDropEffect, ClipboardDataObject clipboardData, ItemId itemId) => Task.FromResult(CanDropFilesOnContainer(executionContext, allowedDropEffect, clipboardData, itemId));
        public Task<CommandResult> DropFilesOnContainerAsync(ExecutionContext executionContext, DropEffect allowedDropEffect, ClipboardDataObject clipboardData, ItemId container) => Task.FromResult(DropFilesOnContainer(executionContext, allowedDropEffect, clipboardData, container));
        public Task OpenItemFromDataAsync(ExecutionContext executionContext, ExternalDataObject dataObject) { OpenItemFromData(executionContext, dataObject); return Task.CompletedTask; }
        public Task FileClosedWithinRunningProcessAsync(ExecutionContext executionContext, int processId, string closedFilePath) { FileClosedWithinRunningProcess(executionContext, processId, closedFilePath); return Task.CompletedTask; }
        public Task<TranslationResult[]> TranslateItemAsync(ExecutionContext ctx, TranslationItem[] items) => Task.FromResult(TranslateItem(ctx, items));
    }
}
