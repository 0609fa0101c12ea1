/*
 * Data contracts exchanged with the ValvaVel service, each bound by contract name to
 * ValvaVelServiceClient.Namespace. The serializer matches them with the service's types by name
 * and namespace, not by CLR type. Only properties marked DataMember travel, and a member absent
 * from a message keeps its default value. Every class implements IExtensibleDataObject, so
 * elements it does not declare are kept in ExtensionData and written back when the same instance
 * is sent again. Items are addressed by ItemId, and several result types pair an item or item id
 * with a Result or a permanent id.
 */
namespace ValvaVel.API.Proxies {
    using System.Runtime.Serialization;

    /// <summary>
    /// Declares no data members, so a new instance, as the example program passes to every call,
    /// serializes as an empty element. Anything more travels only through ExtensionData.
    /// </summary>
    [DataContract(Name = "ExecutionContext", Namespace = ValvaVelServiceClient.Namespace)]
    public class ExecutionContext : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "ChildOptions", Namespace = ValvaVelServiceClient.Namespace)]
    public class ChildOptions : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "ItemId", Namespace = ValvaVelServiceClient.Namespace)]
    public class ItemId : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// For this Guid the default is Guid.Empty, never null.
        /// </summary>
        [DataMember]
        public System.Guid DataSourceInstanceId { get; set; }

        [DataMember]
        public string Id { get; set; }
    }

    /// <summary>
    /// Id carries the whole ItemId, so an Item returned by one call can be passed straight on. The
    /// example does this with root.Id to GetChildren and with the child ids to GetProperties.
    /// </summary>
    [DataContract(Name = "Item", Namespace = ValvaVelServiceClient.Namespace)]
    public class Item : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public ItemId Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The example program prints true as [folder] and false as [file].
        /// </summary>
        [DataMember]
        public bool IsContainer { get; set; }
    }

    [DataContract(Name = "DataSourceInstance", Namespace = ValvaVelServiceClient.Namespace)]
    public class DataSourceInstance : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// This is the Guid that calls such as GetItemsByPaths and
        /// GetDefaultActivePropertyDefinitions take as their data source argument.
        /// </summary>
        [DataMember]
        public System.Guid Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    [DataContract(Name = "PropertyDefinition", Namespace = ValvaVelServiceClient.Namespace)]
    public class PropertyDefinition : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// GetProperties takes these ids rather than the definitions. Their order there sets the
        /// cell order of each row in PropertyValues.Values.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public DataType DataType { get; set; }
    }

    [DataContract(Name = "PropertySettings", Namespace = ValvaVelServiceClient.Namespace)]
    public class PropertySettings : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public ImageFormat ImageFormat { get; set; }
    }

    /// <summary>
    /// A row per requested item, a value per requested property id, in request order.
    /// </summary>
    [DataContract(Name = "PropertyValues", Namespace = ValvaVelServiceClient.Namespace)]
    public class PropertyValues : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Cells are typed object, so each one may be null and carries its own runtime type in the
        /// message. A reader must check the type per cell rather than assume one per column.
        /// </summary>
        [DataMember]
        public object[][] Values { get; set; }
    }

    /// <summary>
    /// Item is null when the permanent id is unknown.
    /// </summary>
    [DataContract(Name = "ItemWithPermanentId", Namespace = ValvaVelServiceClient.Namespace)]
    public class ItemWithPermanentId : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public string PermanentId { get; set; }

        [DataMember]
        public Item Item { get; set; }
    }

    [DataContract(Name = "ItemIdWithPermanentId", Namespace = ValvaVelServiceClient.Namespace)]
    public class ItemIdWithPermanentId : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public ItemId ItemId { get; set; }

        [DataMember]
        public string PermanentId { get; set; }
    }

    [DataContract(Name = "ItemWithWorkspace", Namespace = ValvaVelServiceClient.Namespace)]
    public class ItemWithWorkspace : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public Item Item { get; set; }

        [DataMember]
        public Result Result { get; set; }
    }

    [DataContract(Name = "Command", Namespace = ValvaVelServiceClient.Namespace)]
    public class Command : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public string Id { get; set; }
    }

    [DataContract(Name = "CommandContext", Namespace = ValvaVelServiceClient.Namespace)]
    public class CommandContext : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public ItemId[] ItemIds { get; set; }
    }

    [DataContract(Name = "CommandResult", Namespace = ValvaVelServiceClient.Namespace)]
    public class CommandResult : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public Result Result { get; set; }
    }

    [DataContract(Name = "ClipboardDataObject", Namespace = ValvaVelServiceClient.Namespace)]
    public class ClipboardDataObject : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public string[] FilePaths { get; set; }
    }

    [DataContract(Name = "ExternalDataObject", Namespace = ValvaVelServiceClient.Namespace)]
    public class ExternalDataObject : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public string PermanentId { get; set; }
    }

    [DataContract(Name = "TranslationItem", Namespace = ValvaVelServiceClient.Namespace)]
    public class TranslationItem : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public ItemId ItemId { get; set; }
    }

    [DataContract(Name = "TranslationResult", Namespace = ValvaVelServiceClient.Namespace)]
    public class TranslationResult : IExtensibleDataObject {
        public ExtensionDataObject ExtensionData { get; set; }

        [DataMember]
        public ItemId ItemId { get; set; }

        [DataMember]
        public Result Result { get; set; }
    }
}
