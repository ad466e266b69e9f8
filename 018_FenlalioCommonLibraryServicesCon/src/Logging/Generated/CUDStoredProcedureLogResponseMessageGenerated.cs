namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{

    /// <summary>
    /// Response message for the CUDStoredProcedureLog Service Operation with inserted
    /// and updated entities and the complete returned message status. There are no
    /// comments for CUDStoredProcedureLogResponseMessageGenerated in the schema.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDStoredProcedureLogResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Created entities are returned as the full stored-procedure log contract rather than the
        /// create contract.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.StoredProcedureLogDataContract> _createdEntities;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.StoredProcedureLogDataContract> _updatedEntities;
        
        /// <summary>
        /// Excluded from [Serializable] serialization. The data-contract path preserves it through
        /// ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// There are no comments for CreatedEntities in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CreatedEntities")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.StoredProcedureLogDataContract> CreatedEntities {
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.StoredProcedureLogDataContract> UpdatedEntities {
            get {
                return this._updatedEntities;
            }
            set {
                this._updatedEntities = value;
            }
        }
        
        /// <summary>
        /// Retains unknown elements across deserialize and re-serialize of the reply.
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
