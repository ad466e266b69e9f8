namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{

    /// <summary>
    /// Response message for the CUDMVCRequestLog Service Operation with inserted and
    /// updated entities and the complete returned message status. There are no comments
    /// for CUDMVCRequestLogResponseMessageGenerated in the schema.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDMVCRequestLogResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Created and updated entities come back as the full log contract, unlike the request,
        /// which splits them into create and update contracts.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogDataContract> _createdEntities;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogDataContract> _updatedEntities;

        /// <summary>
        /// Excluded from [Serializable] serialization. The data-contract path keeps it through
        /// ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// There are no comments for CreatedEntities in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="CreatedEntities")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogDataContract> CreatedEntities {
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogDataContract> UpdatedEntities {
            get {
                return this._updatedEntities;
            }
            set {
                this._updatedEntities = value;
            }
        }

        /// <summary>
        /// Retains elements this version does not recognise, so that re-serializing a received
        /// reply does not drop them.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }

        /// <summary>
        /// A public parameterless constructor, unlike the request messages. Replies can be built
        /// without a caller or request info.
        /// </summary>
        public CUDMVCRequestLogResponseMessageGenerated()
        {
        }
    }
}
