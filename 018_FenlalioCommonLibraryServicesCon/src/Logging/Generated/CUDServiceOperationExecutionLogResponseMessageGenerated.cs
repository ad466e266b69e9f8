namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{

    /// <summary>
    /// Response message for the CUDServiceOperationExecutionLog Service Operation
    /// with inserted and updated entities and the complete returned message status.
    /// There are no comments for CUDServiceOperationExecutionLogResponseMessageGenerated
    /// in the schema.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDServiceOperationExecutionLogResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Created entities come back as the full execution log contract, not as the create
        /// contract that was sent.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogDataContract> _createdEntities;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogDataContract> _updatedEntities;
        
        /// <summary>
        /// Excluded from [Serializable] serialization. Data-contract serialization keeps it through
        /// ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// There are no comments for CreatedEntities in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CreatedEntities")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogDataContract> CreatedEntities {
            get {
                return this._createdEntities;
            }
            set {
                this._createdEntities = value;
            }
        }
        
        /// <summary>
        /// There are no comments for UpdatedEntities in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="UpdatedEntities")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogDataContract> UpdatedEntities {
            get {
                return this._updatedEntities;
            }
            set {
                this._updatedEntities = value;
            }
        }
        
        /// <summary>
        /// Holds elements this version does not define, so they survive a read and re-write of the
        /// reply.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
