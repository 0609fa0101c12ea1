/*
 * Int-backed data-contract enum of three running states in the information service's v1 namespace.
 * The serializer sends members by name, so renaming one breaks the exchange.
 */
namespace ValvaVel.API.InformationServiceProxies
{
    /// <summary>
    /// RunningState
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "RunningState", Namespace = "http://schemas.autodesk.com/ws/ValvaVelInformationService/v1")]
    internal enum RunningState : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotRunning = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Running = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForcedUpdate = 2,
    }
}
