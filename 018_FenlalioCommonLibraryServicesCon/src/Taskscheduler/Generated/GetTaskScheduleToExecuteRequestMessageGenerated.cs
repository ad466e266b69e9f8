namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Taskscheduler.GetTaskScheduleToExecute - Request Message
    /// </summary>
    [MessageContract()]
    public partial class GetTaskScheduleToExecuteRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// A non-nullable DateTime, so an unset value is sent as DateTime.MinValue; set it
        /// explicitly before calling.
        /// </summary>
        private System.DateTime _currentDate;

        /// <summary>
        /// Left null, this flag is omitted and the service default applies.
        /// </summary>
        private bool? _getAuditFields;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required for serialization
        /// </summary>
        protected GetTaskScheduleToExecuteRequestMessageGenerated() {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqCaller">Request caller that must implement IRequestCaller to track who is making the request</param>
        public GetTaskScheduleToExecuteRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqInfo">Request information to track caller information</param>
        public GetTaskScheduleToExecuteRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// The service compares schedules against the date the caller supplies, not its own clock,
        /// so callers in other time zones must agree on the DateTime kind they send.
        /// </summary>
        [MessageBodyMember()]
        public System.DateTime CurrentDate {
            get {
                return _currentDate;
            }
            set {
                this._currentDate = value;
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

        /// <summary>
        /// This keeps unknown members from a newer contract version across round-trips.
        /// </summary>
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
