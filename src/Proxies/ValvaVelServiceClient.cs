namespace ValvaVel.API.Proxies
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ValvaVelServiceClient : System.ServiceModel.ClientBase<IValvaVelService>, System.IDisposable, IValvaVelService {
        internal const string Namespace = @"http://schemas.autodesk.com/ws/ValvaVelService/v2";

        void System.IDisposable.Dispose() {
            this.Dispose(true);
        }
        
        ~ValvaVelServiceClient() {
            this.Dispose(false);
        }

        /// <summary>
        /// Create ValvaVelServiceClient instance. 
        /// </summary>
        internal static ValvaVelServiceClient CreateInstance() {
            var binding = new System.ServiceModel.NetNamedPipeBinding() {
                ReaderQuotas = { MaxStringContentLength = int.MaxValue },
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                // If did not set this namespace will returned as 'http://tempuri.org/'. 
                Namespace = Namespace,
                SendTimeout = System.TimeSpan.MaxValue,
                ReceiveTimeout = System.TimeSpan.MaxValue,
                OpenTimeout = System.TimeSpan.MaxValue,
                CloseTimeout = System.TimeSpan.MaxValue
            };
            var remoteAddress = new System.ServiceModel.EndpointAddress(@"net.pipe://localhost/Autodesk/ValvaVelService/v2");

            var instance = new ValvaVelServiceClient(binding, remoteAddress);
            var contextChannel = instance.Channel as System.ServiceModel.IContextChannel;
            if (contextChannel != null) {
                contextChannel.OperationTimeout = System.TimeSpan.MaxValue;
            }
            return instance;
        }

        protected virtual void Dispose(bool disposing) {
            if (disposing != true) {
                return;
            }

            bool doneCleanly = (State == System.ServiceModel.CommunicationState.Closed);
            try {
                if ((doneCleanly != true) && (State != System.ServiceModel.CommunicationState.Faulted)) {
                    Close();
                    doneCleanly = true;
                }
            }
            finally {
                if (doneCleanly != true) {
                    Abort();
                }
            }
        }

        public ValvaVelServiceClient() {
        }
        
        public ValvaVelServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ValvaVelServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ValvaVelServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ValvaVelServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Discover() {
            base.Channel.Discover();
        }
        
        public System.Threading.Tasks.Task DiscoverAsync() {
            return base.Channel.DiscoverAsync();
        }
        
        public void Exit() {
            base.Channel.Exit();
        }
        
        public System.Threading.Tasks.Task ExitAsync() {
            return base.Channel.ExitAsync();
        }
        
        public DataSourceInstance[] GetDataSources(ExecutionContext executionContext) {
            return base.Channel.GetDataSources(executionContext);
        }
        
        public System.Threading.Tasks.Task<DataSourceInstance[]> GetDataSourcesAsync(ExecutionContext executionContext) {
            return base.Channel.GetDataSourcesAsync(executionContext);
        }
        
        public Item[] GetChildren(ExecutionContext executionContext, ItemId parentContainerId, ChildOptions childOptions) {
            return base.Channel.GetChildren(executionContext, parentContainerId, childOptions);
        }
        
        public System.Threading.Tasks.Task<Item[]> GetChildrenAsync(ExecutionContext executionContext, ItemId parentContainerId, ChildOptions childOptions) {
            return base.Channel.GetChildrenAsync(executionContext, parentContainerId, childOptions);
        }
        
        public PropertyDefinition[] GetAvailablePropertyDefinitions(ExecutionContext context, System.Guid dataSourceInstanceId) {
            return base.Channel.GetAvailablePropertyDefinitions(context, dataSourceInstanceId);
        }
        
        public System.Threading.Tasks.Task<PropertyDefinition[]> GetAvailablePropertyDefinitionsAsync(ExecutionContext context, System.Guid dataSourceInstanceId) {
            return base.Channel.GetAvailablePropertyDefinitionsAsync(context, dataSourceInstanceId);
        }
        
        public PropertyDefinition[] GetDefaultActivePropertyDefinitions(ExecutionContext executionContext, System.Guid dataSourceInstanceId) {
            return base.Channel.GetDefaultActivePropertyDefinitions(executionContext, dataSourceInstanceId);
        }
        
        public System.Threading.Tasks.Task<PropertyDefinition[]> GetDefaultActivePropertyDefinitionsAsync(ExecutionContext executionContext, System.Guid dataSourceInstanceId) {
            return base.Channel.GetDefaultActivePropertyDefinitionsAsync(executionContext, dataSourceInstanceId);
        }
        
        public PropertyValues GetProperties(ExecutionContext executionContext, ItemId[] itemIds, string[] propertyDefinitionIds, PropertySettings settings) {
            return base.Channel.GetProperties(executionContext, itemIds, propertyDefinitionIds, settings);
        }
        
        public System.Threading.Tasks.Task<PropertyValues> GetPropertiesAsync(ExecutionContext executionContext, ItemId[] itemIds, string[] propertyDefinitionIds, PropertySettings settings) {
            return base.Channel.GetPropertiesAsync(executionContext, itemIds, propertyDefinitionIds, settings);
        }
        
        public Item[] GetItemsByPaths(ExecutionContext executionContext, System.Guid dataSourceInstanceId, string[] paths) {
            return base.Channel.GetItemsByPaths(executionContext, dataSourceInstanceId, paths);
        }
        
        public System.Threading.Tasks.Task<Item[]> GetItemsByPathsAsync(ExecutionContext executionContext, System.Guid dataSourceInstanceId, string[] paths) {
            return base.Channel.GetItemsByPathsAsync(executionContext, dataSourceInstanceId, paths);
        }
        
        public ItemWithPermanentId[] GetItemsByPermanentIds(ExecutionContext executionContext, string[] permanentIds) {
            return base.Channel.GetItemsByPermanentIds(executionContext, permanentIds);
        }
        
        public System.Threading.Tasks.Task<ItemWithPermanentId[]> GetItemsByPermanentIdsAsync(ExecutionContext executionContext, string[] permanentIds) {
            return base.Channel.GetItemsByPermanentIdsAsync(executionContext, permanentIds);
        }
        
        public ItemIdWithPermanentId[] GetPermanentIds(ExecutionContext executionContext, ItemId[] itemIds) {
            return base.Channel.GetPermanentIds(executionContext, itemIds);
        }
        
        public System.Threading.Tasks.Task<ItemIdWithPermanentId[]> GetPermanentIdsAsync(ExecutionContext executionContext, ItemId[] itemIds) {
            return base.Channel.GetPermanentIdsAsync(executionContext, itemIds);
        }
        
        public ItemWithWorkspace[] GetItemsByWorkspacePaths(ExecutionContext executionContext, string[] fullPathToWorkspaceItem) {
            return base.Channel.GetItemsByWorkspacePaths(executionContext, fullPathToWorkspaceItem);
        }
        
        public System.Threading.Tasks.Task<ItemWithWorkspace[]> GetItemsByWorkspacePathsAsync(ExecutionContext executionContext, string[] fullPathToWorkspaceItem) {
            return base.Channel.GetItemsByWorkspacePathsAsync(executionContext, fullPathToWorkspaceItem);
        }
        
        public void SyncOnNextOpen(ExecutionContext executionContext, ItemId[] itemsIdsToSync) {
            base.Channel.SyncOnNextOpen(executionContext, itemsIdsToSync);
        }
        
        public System.Threading.Tasks.Task SyncOnNextOpenAsync(ExecutionContext executionContext, ItemId[] itemsIdsToSync) {
            return base.Channel.SyncOnNextOpenAsync(executionContext, itemsIdsToSync);
        }
        
        public CommandResult SyncFiles(ExecutionContext executionContext, ItemId[] itemIds) {
            return base.Channel.SyncFiles(executionContext, itemIds);
        }
        
        public System.Threading.Tasks.Task<CommandResult> SyncFilesAsync(ExecutionContext executionContext, ItemId[] itemIds) {
            return base.Channel.SyncFilesAsync(executionContext, itemIds);
        }
        
        public Command[] GetCommands(ExecutionContext executionContext, CommandContext commandContext) {
            return base.Channel.GetCommands(executionContext, commandContext);
        }
        
        public System.Threading.Tasks.Task<Command[]> GetCommandsAsync(ExecutionContext executionContext, CommandContext commandContext) {
            return base.Channel.GetCommandsAsync(executionContext, commandContext);
        }
        
        public Command[] GetRootNodeCommands(ExecutionContext executionContext, CommandContext commandContext) {
            return base.Channel.GetRootNodeCommands(executionContext, commandContext);
        }
        
        public System.Threading.Tasks.Task<Command[]> GetRootNodeCommandsAsync(ExecutionContext executionContext, CommandContext commandContext) {
            return base.Channel.GetRootNodeCommandsAsync(executionContext, commandContext);
        }
        
        public CommandResult ExecuteCommand(ExecutionContext executionContext, Command command, CommandContext commandContext) {
            return base.Channel.ExecuteCommand(executionContext, command, commandContext);
        }
        
        public System.Threading.Tasks.Task<CommandResult> ExecuteCommandAsync(ExecutionContext executionContext, Command command, CommandContext commandContext) {
            return base.Channel.ExecuteCommandAsync(executionContext, command, commandContext);
        }
        
        public DropEffect CanDropFilesOnContainer(ExecutionContext executionContext, DropEffect allowedDropEffect, ClipboardDataObject clipboardData, ItemId itemId) {
            return base.Channel.CanDropFilesOnContainer(executionContext, allowedDropEffect, clipboardData, itemId);
        }
        
        public System.Threading.Tasks.Task<DropEffect> CanDropFilesOnContainerAsync(ExecutionContext executionContext, DropEffect allowedDropEffect, ClipboardDataObject clipboardData, ItemId itemId) {
            return base.Channel.CanDropFilesOnContainerAsync(executionContext, allowedDropEffect, clipboardData, itemId);
        }
        
        public CommandResult DropFilesOnContainer(ExecutionContext executionContext, DropEffect allowedDropEffect, ClipboardDataObject clipboardData, ItemId container) {
            return base.Channel.DropFilesOnContainer(executionContext, allowedDropEffect, clipboardData, container);
        }
        
        public System.Threading.Tasks.Task<CommandResult> DropFilesOnContainerAsync(ExecutionContext executionContext, DropEffect allowedDropEffect, ClipboardDataObject clipboardData, ItemId container) {
            return base.Channel.DropFilesOnContainerAsync(executionContext, allowedDropEffect, clipboardData, container);
        }
        
        public void OpenItemFromData(ExecutionContext executionContext, ExternalDataObject dataObject) {
            base.Channel.OpenItemFromData(executionContext, dataObject);
        }
        
        public System.Threading.Tasks.Task OpenItemFromDataAsync(ExecutionContext executionContext, ExternalDataObject dataObject) {
            return base.Channel.OpenItemFromDataAsync(executionContext, dataObject);
        }
        
        public void FileClosedWithinRunningProcess(ExecutionContext executionContext, int processId, string closedFilePath) {
            base.Channel.FileClosedWithinRunningProcess(executionContext, processId, closedFilePath);
        }
        
        public System.Threading.Tasks.Task FileClosedWithinRunningProcessAsync(ExecutionContext executionContext, int processId, string closedFilePath) {
            return base.Channel.FileClosedWithinRunningProcessAsync(executionContext, processId, closedFilePath);
        }
        
        public TranslationResult[] TranslateItem(ExecutionContext ctx, TranslationItem[] items) {
            return base.Channel.TranslateItem(ctx, items);
        }
        
        public System.Threading.Tasks.Task<TranslationResult[]> TranslateItemAsync(ExecutionContext ctx, TranslationItem[] items) {
            return base.Channel.TranslateItemAsync(ctx, items);
        }
    }
}
