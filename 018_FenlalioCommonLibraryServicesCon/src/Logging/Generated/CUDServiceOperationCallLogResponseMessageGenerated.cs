namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{

    /// <summary>
    /// Response message for the CUDServiceOperationCallLog Service Operation with inserted
    /// and updated entities and the complete returned message status. There are no
    /// comments for CUDServiceOperationCallLogResponseMessageGenerated in the schema.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDServiceOperationCallLogResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Created entities are returned as the full call log contract, not as the create contract
        /// that was sent.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogDataContract> _createdEntities;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogDataContract> _updatedEntities;
        
        /// <summary>
        /// Excluded from [Serializable] serialization. It is filled by the DataContractSerializer
        /// through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// There are no comments for CreatedEntities in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CreatedEntities")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogDataContract> CreatedEntities {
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogDataContract> UpdatedEntities {
            get {
                return this._updatedEntities;
            }
            set {
                this._updatedEntities = value;
            }
        }
        
        /// <summary>
        /// Carries elements this contract does not define, keeping them across a deserialize and
        /// re-serialize cycle.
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
