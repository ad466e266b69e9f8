/*
 * Returns the single schedule record answering GetLastExecutionDateByTaskName, wrapped as a WCF
 * message contract with ExtensionData for IExtensibleDataObject.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Taskscheduler.GetLastExecutionDateByTaskName - Response Message
    /// </summary>
    [MessageContract()]
    public partial class GetLastExecutionDateByTaskNameResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// A whole TaskScheduleDataContract rather than a bare date; it starts null and stays null
        /// unless set, so check it before reading any field.
        /// </summary>
        private TaskScheduleDataContract _queryResult;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public TaskScheduleDataContract QueryResult {
            get {
                return _queryResult;
            }
            set {
                this._queryResult = value;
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
