namespace ValvaVel.API.Proxies {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.autodesk.com/ws/ValvaVelService/v2", ConfigurationName="Proxies.IValvaVelService")]
    public interface IValvaVelService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Discover", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DiscoverRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DiscoverProvid" +
            "erFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DiscoverCometF" +
            "aultFault", Name="CometFault")]
        void Discover();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Discover", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DiscoverRes" +
            "ponse")]
        System.Threading.Tasks.Task DiscoverAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Exit", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExitRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExitProviderFaul" +
            "tFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExitCometFaultFa" +
            "ult", Name="CometFault")]
        void Exit();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Exit", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExitRespons" +
            "e")]
        System.Threading.Tasks.Task ExitAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDataSourc" +
            "es", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDataSourc" +
            "esResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDataSourc" +
            "esProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDataSourc" +
            "esCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.DataSourceInstance[] GetDataSources(ValvaVel.API.Proxies.ExecutionContext executionContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDataSourc" +
            "es", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDataSourc" +
            "esResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.DataSourceInstance[]> GetDataSourcesAsync(ValvaVel.API.Proxies.ExecutionContext executionContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetChildre" +
            "n", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetChildre" +
            "nResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetChildre" +
            "nProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetChildre" +
            "nCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.Item[] GetChildren(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId parentContainerId, ValvaVel.API.Proxies.ChildOptions childOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetChildre" +
            "n", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetChildre" +
            "nResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.Item[]> GetChildrenAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId parentContainerId, ValvaVel.API.Proxies.ChildOptions childOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetAvailab" +
            "lePropertyDefinitions", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetAvailab" +
            "lePropertyDefinitionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetAvailab" +
            "lePropertyDefinitionsProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetAvailab" +
            "lePropertyDefinitionsCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.PropertyDefinition[] GetAvailablePropertyDefinitions(ValvaVel.API.Proxies.ExecutionContext context, System.Guid dataSourceInstanceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetAvailab" +
            "lePropertyDefinitions", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetAvailab" +
            "lePropertyDefinitionsResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.PropertyDefinition[]> GetAvailablePropertyDefinitionsAsync(ValvaVel.API.Proxies.ExecutionContext context, System.Guid dataSourceInstanceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDefault" +
            "ActivePropertyDefinitions", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDefault" +
            "ActivePropertyDefinitionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDefault" +
            "ActivePropertyDefinitionsProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDefault" +
            "ActivePropertyDefinitionsCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.PropertyDefinition[] GetDefaultActivePropertyDefinitions(ValvaVel.API.Proxies.ExecutionContext executionContext, System.Guid dataSourceInstanceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDefault" +
            "ActivePropertyDefinitions", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetDefault" +
            "ActivePropertyDefinitionsResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.PropertyDefinition[]> GetDefaultActivePropertyDefinitionsAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, System.Guid dataSourceInstanceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPropert" +
            "ies", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPropert" +
            "iesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPropert" +
            "iesProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPropert" +
            "iesCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.PropertyValues GetProperties(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId[] itemIds, string[] propertyDefinitionIds, ValvaVel.API.Proxies.PropertySettings settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPropert" +
            "ies", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPropert" +
            "iesResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.PropertyValues> GetPropertiesAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId[] itemIds, string[] propertyDefinitionIds, ValvaVel.API.Proxies.PropertySettings settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPaths", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPathsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPathsProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPathsCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.Item[] GetItemsByPaths(ValvaVel.API.Proxies.ExecutionContext executionContext, System.Guid dataSourceInstanceId, string[] paths);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPaths", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPathsResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.Item[]> GetItemsByPathsAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, System.Guid dataSourceInstanceId, string[] paths);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPermanentIds", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPermanentIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPermanentIdsProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPermanentIdsCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.ItemWithPermanentId[] GetItemsByPermanentIds(ValvaVel.API.Proxies.ExecutionContext executionContext, string[] permanentIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPermanentIds", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yPermanentIdsResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.ItemWithPermanentId[]> GetItemsByPermanentIdsAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, string[] permanentIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPermane" +
            "ntIds", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPermane" +
            "ntIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPermane" +
            "ntIdsProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPermane" +
            "ntIdsCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.ItemIdWithPermanentId[] GetPermanentIds(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId[] itemIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPermane" +
            "ntIds", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetPermane" +
            "ntIdsResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.ItemIdWithPermanentId[]> GetPermanentIdsAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId[] itemIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yWorkspacePaths", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yWorkspacePathsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yWorkspacePathsProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yWorkspacePathsCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.ItemWithWorkspace[] GetItemsByWorkspacePaths(ValvaVel.API.Proxies.ExecutionContext executionContext, string[] fullPathToWorkspaceItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yWorkspacePaths", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetItemsB" +
            "yWorkspacePathsResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.ItemWithWorkspace[]> GetItemsByWorkspacePathsAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, string[] fullPathToWorkspaceItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncOnNex" +
            "tOpen", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncOnNex" +
            "tOpenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncOnNex" +
            "tOpenProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncOnNex" +
            "tOpenCometFaultFault", Name="CometFault")]
        void SyncOnNextOpen(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId[] itemsIdsToSync);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncOnNex" +
            "tOpen", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncOnNex" +
            "tOpenResponse")]
        System.Threading.Tasks.Task SyncOnNextOpenAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId[] itemsIdsToSync);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncFiles" +
            "", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncFilesR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncFilesP" +
            "roviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncFilesC" +
            "ometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.CommandResult SyncFiles(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId[] itemIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncFiles" +
            "", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/SyncFilesR" +
            "esponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.CommandResult> SyncFilesAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ItemId[] itemIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetComman" +
            "ds", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetComman" +
            "dsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetComman" +
            "dsProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetComman" +
            "dsCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.Command[] GetCommands(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.CommandContext commandContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetComman" +
            "ds", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetComman" +
            "dsResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.Command[]> GetCommandsAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.CommandContext commandContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetRootNo" +
            "deCommands", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetRootNo" +
            "deCommandsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetRootNo" +
            "deCommandsProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetRootNo" +
            "deCommandsCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.Command[] GetRootNodeCommands(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.CommandContext commandContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetRootNo" +
            "deCommands", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/GetRootNo" +
            "deCommandsResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.Command[]> GetRootNodeCommandsAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.CommandContext commandContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExecuteCo" +
            "mmand", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExecuteCo" +
            "mmandResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExecuteCo" +
            "mmandProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExecuteCo" +
            "mmandCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.CommandResult ExecuteCommand(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.Command command, ValvaVel.API.Proxies.CommandContext commandContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExecuteCo" +
            "mmand", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/ExecuteCo" +
            "mmandResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.CommandResult> ExecuteCommandAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.Command command, ValvaVel.API.Proxies.CommandContext commandContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/CanDropFil" +
            "esOnContainer", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/CanDropFil" +
            "esOnContainerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/CanDropFil" +
            "esOnContainerProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/CanDropFil" +
            "esOnContainerCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.DropEffect CanDropFilesOnContainer(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.DropEffect allowedDropEffect, ValvaVel.API.Proxies.ClipboardDataObject clipboardData, ValvaVel.API.Proxies.ItemId itemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/CanDropFil" +
            "esOnContainer", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/CanDropFil" +
            "esOnContainerResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.DropEffect> CanDropFilesOnContainerAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.DropEffect allowedDropEffect, ValvaVel.API.Proxies.ClipboardDataObject clipboardData, ValvaVel.API.Proxies.ItemId itemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DropFile" +
            "sOnContainer", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DropFile" +
            "sOnContainerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DropFile" +
            "sOnContainerProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DropFile" +
            "sOnContainerCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.CommandResult DropFilesOnContainer(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.DropEffect allowedDropEffect, ValvaVel.API.Proxies.ClipboardDataObject clipboardData, ValvaVel.API.Proxies.ItemId container);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DropFile" +
            "sOnContainer", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/DropFile" +
            "sOnContainerResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.CommandResult> DropFilesOnContainerAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.DropEffect allowedDropEffect, ValvaVel.API.Proxies.ClipboardDataObject clipboardData, ValvaVel.API.Proxies.ItemId container);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/OpenItemFr" +
            "omData", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/OpenItemFr" +
            "omDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/OpenItemFr" +
            "omDataProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/OpenItemFr" +
            "omDataCometFaultFault", Name="CometFault")]
        void OpenItemFromData(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ExternalDataObject dataObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/OpenItemFr" +
            "omData", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/OpenItemFr" +
            "omDataResponse")]
        System.Threading.Tasks.Task OpenItemFromDataAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, ValvaVel.API.Proxies.ExternalDataObject dataObject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/FileClosed" +
            "WithinRunningProcess", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/FileClosed" +
            "WithinRunningProcessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/FileClosed" +
            "WithinRunningProcessProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/FileClosed" +
            "WithinRunningProcessCometFaultFault", Name="CometFault")]
        void FileClosedWithinRunningProcess(ValvaVel.API.Proxies.ExecutionContext executionContext, int processId, string closedFilePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/FileClosed" +
            "WithinRunningProcess", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/FileClosed" +
            "WithinRunningProcessResponse")]
        System.Threading.Tasks.Task FileClosedWithinRunningProcessAsync(ValvaVel.API.Proxies.ExecutionContext executionContext, int processId, string closedFilePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Translate" +
            "Item", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Translate" +
            "ItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Translate" +
            "ItemProviderFaultFault", Name="ProviderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValvaVel.API.Proxies.CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Translate" +
            "ItemCometFaultFault", Name="CometFault")]
        ValvaVel.API.Proxies.TranslationResult[] TranslateItem(ValvaVel.API.Proxies.ExecutionContext ctx, ValvaVel.API.Proxies.TranslationItem[] items);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Translate" +
            "Item", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelService/v2/IValvaVelService/Translate" +
            "ItemResponse")]
        System.Threading.Tasks.Task<ValvaVel.API.Proxies.TranslationResult[]> TranslateItemAsync(ValvaVel.API.Proxies.ExecutionContext ctx, ValvaVel.API.Proxies.TranslationItem[] items);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageFormat", Namespace="http://schemas.autodesk.com/ws/ValvaVelService/v2")]
    public enum ImageFormat {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Metafile = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Png = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jpg = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://schemas.autodesk.com/ws/ValvaVelService/v2")]
    public enum Result {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotLoggedIn = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnmountedDrive = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriveOffline = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriveNotFound = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ItemNotFound = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotSupported = 8,
    }
}
