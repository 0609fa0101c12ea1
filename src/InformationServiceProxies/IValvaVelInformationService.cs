using ValvaVel.API.Proxies;

namespace ValvaVel.API.InformationServiceProxies {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schemas.autodesk.com/ws/ValvaVelInformationService/v1", ConfigurationName="InformationServiceProxies.IValvaVelInformationService")]
    internal interface IValvaVelInformationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelInformationService/v1/IValvaVelInformatio" +
            "nService/Discover", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelInformationService/v1/IValvaVelInformatio" +
            "nService/DiscoverResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ProviderFault), Action="http://schemas.autodesk.com/ws/ValvaVelInformationService/v1/IValvaVelInformatio" +
            "nService/DiscoverProviderFaultFault", Name="ProviderFault", Namespace="http://schemas.datacontract.org/2004/07/Comet.Server.Core.Service")]
        [System.ServiceModel.FaultContractAttribute(typeof(CometFault), Action="http://schemas.autodesk.com/ws/ValvaVelInformationService/v1/IValvaVelInformatio" +
            "nService/DiscoverCometFaultFault", Name="CometFault", Namespace="http://schemas.datacontract.org/2004/07/Comet.Server.Core.Service")]
        ValvaVelServiceInformation Discover();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.autodesk.com/ws/ValvaVelInformationService/v1/IValvaVelInformatio" +
            "nService/Discover", ReplyAction="http://schemas.autodesk.com/ws/ValvaVelInformationService/v1/IValvaVelInformatio" +
            "nService/DiscoverResponse")]
        System.Threading.Tasks.Task<ValvaVelServiceInformation> DiscoverAsync();
    }
}
