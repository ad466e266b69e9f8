namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Taskscheduler.GetLastExecutionDateByTaskName - Request Message
    /// </summary>
    [MessageContract()]
    public partial class GetLastExecutionDateByTaskNameRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// The task is looked up by name only, so two schedules with the same name cannot be told
        /// apart.
        /// </summary>
        private string _taskName;

        /// <summary>
        /// A nullable flag: left null, it is omitted and the service default applies instead of
        /// false.
        /// </summary>
        private bool? _getAuditFields;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required for serialization
        /// </summary>
        protected GetLastExecutionDateByTaskNameRequestMessageGenerated() {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqCaller">Request caller that must implement IRequestCaller to track who is making the request</param>
        public GetLastExecutionDateByTaskNameRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqInfo">Request information to track caller information</param>
        public GetLastExecutionDateByTaskNameRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// A null TaskName is sent as-is; the message does no validation.
        /// </summary>
        [MessageBodyMember()]
        public string TaskName {
            get {
                return _taskName;
            }
            set {
                this._taskName = value;
            }
        }

        [MessageBodyMember()]
        public bool? GetAuditFields {
            get {
                return _getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
