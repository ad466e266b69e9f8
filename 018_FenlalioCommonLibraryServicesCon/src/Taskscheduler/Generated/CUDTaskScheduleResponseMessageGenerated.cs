/*
 * Returns the outcome of a create/update/delete batch call as a WCF message contract with two
 * lists of full TaskScheduleDataContract records. There is no list for deletions, so the request's
 * EntitiesToDelete ids get no per-item echo here.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Taskscheduler.CUDTaskSchedule - Response Message
    /// </summary>
    [MessageContract()]
    public partial class CUDTaskScheduleResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Both lists start null and stay so unless set, so callers must check before iterating; no
        /// constructor is declared, giving a public parameterless one.
        /// </summary>
        private CustomListDataContract<TaskScheduleDataContract> _createdEntities;

        private CustomListDataContract<TaskScheduleDataContract> _updatedEntities;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public CustomListDataContract<TaskScheduleDataContract> CreatedEntities {
            get {
                return _createdEntities;
            }
            set {
                this._createdEntities = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<TaskScheduleDataContract> UpdatedEntities {
            get {
                return _updatedEntities;
            }
            set {
                this._updatedEntities = value;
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
