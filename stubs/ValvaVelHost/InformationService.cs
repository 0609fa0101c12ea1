// Stand-in for the ValvaVel desktop application's information service: its own copy of the
// contract (the library's is internal), answering what the host was started with.
namespace ValvaVelHost
{
    using System.IO;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [DataContract(Name = "RunningState", Namespace = InformationService.Namespace)]
    public enum RunningState
    {
        [EnumMember]
        NotRunning = 0,

        [EnumMember]
        Running = 1,

        [EnumMember]
        ForcedUpdate = 2,
    }

    [DataContract(Name = "ValvaVelServiceInformation", Namespace = InformationService.Namespace)]
    public class ValvaVelServiceInformation
    {
        [DataMember]
        public int CurrentVersion { get; set; }

        [DataMember]
        public int MinimumVersion { get; set; }

        [DataMember]
        public RunningState RunningState { get; set; }
    }

    [ServiceContract(Namespace = InformationService.Namespace)]
    public interface IValvaVelInformationService
    {
        [OperationContract]
        ValvaVelServiceInformation Discover();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class InformationService : IValvaVelInformationService
    {
        internal const string Namespace = "http://schemas.autodesk.com/ws/ValvaVelInformationService/v1";

        private readonly ValvaVelServiceInformation answer;
        private readonly TextWriter log;

        public InformationService(ValvaVelServiceInformation answer, TextWriter log)
        {
            this.answer = answer;
            this.log = log;
        }

        public ValvaVelServiceInformation Discover()
        {
            log.WriteLine($"Information.Discover: {answer.RunningState} current {answer.CurrentVersion} minimum {answer.MinimumVersion}");
            return answer;
        }
    }
}
