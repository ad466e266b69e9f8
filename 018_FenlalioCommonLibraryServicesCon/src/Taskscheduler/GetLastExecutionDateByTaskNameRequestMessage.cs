namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Taskscheduler.GetLastExecutionDateByTaskName - Request Message
    /// </summary>
    [MessageContract()]
    public partial class GetLastExecutionDateByTaskNameRequestMessage : Contracts.Taskscheduler.Generated.GetLastExecutionDateByTaskNameRequestMessageGenerated {

        /// <summary>
        /// Required for serialization
        /// </summary>
        protected GetLastExecutionDateByTaskNameRequestMessage() {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqCaller">Request caller that must implement IRequestCaller to track who is making the request</param>
        public GetLastExecutionDateByTaskNameRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqInfo">Request information to track caller information</param>
        public GetLastExecutionDateByTaskNameRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
