namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Taskscheduler.CUDTaskSchedule - Request Message
    /// </summary>
    [MessageContract()]
    public partial class CUDTaskScheduleRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Creates, updates and deletes travel together in one request; any of the three lists may
        /// be left null.
        /// </summary>
        private CustomListDataContract<TaskScheduleCreateDataContract> _entitiesToCreate;

        private CustomListDataContract<TaskScheduleUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletes are sent as ids only, with no version number, while updates carry the full
        /// update contract.
        /// </summary>
        private CustomListDataContract<long> _entitiesToDelete;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required for serialization
        /// </summary>
        protected CUDTaskScheduleRequestMessageGenerated() {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqCaller">Request caller that must implement IRequestCaller to track who is making the request</param>
        public CUDTaskScheduleRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqInfo">Request information to track caller information</param>
        public CUDTaskScheduleRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Each list is a separate body member, so a null list and an empty list may reach the
        /// service differently.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<TaskScheduleCreateDataContract> EntitiesToCreate {
            get {
                return _entitiesToCreate;
            }
            set {
                this._entitiesToCreate = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<TaskScheduleUpdateDataContract> EntitiesToUpdate {
            get {
                return _entitiesToUpdate;
            }
            set {
                this._entitiesToUpdate = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> EntitiesToDelete {
            get {
                return _entitiesToDelete;
            }
            set {
                this._entitiesToDelete = value;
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
