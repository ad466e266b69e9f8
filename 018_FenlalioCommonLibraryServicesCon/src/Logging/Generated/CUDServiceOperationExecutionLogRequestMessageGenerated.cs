namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{

    /// <summary>
    /// Contract for the invocation of the CUDServiceOperationExecutionLog Service Operation
    /// with a security token and request message information. There are no comments
    /// for CUDServiceOperationExecutionLogRequestMessageGenerated in the schema.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDServiceOperationExecutionLogRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// The create list carries create contracts. The resulting execution log entities come back
        /// in CreatedEntities of the response.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogCreateDataContract> _entitiesToCreate;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletes are identified by long Id alone. The response carries no corresponding list of
        /// deleted entries.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// NonSerialized keeps this field out of binary serialization. It is only preserved via
        /// ExtensionData under data-contract serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Basic Constructor.
        /// </summary>
        protected CUDServiceOperationExecutionLogRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqCaller">
        /// There are no comments for reqCaller in the schema.
        /// </param>
        public CUDServiceOperationExecutionLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqInfo">
        /// There are no comments for Element ReqInfo in the schema.
        /// </param>
        public CUDServiceOperationExecutionLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// There are no comments for EntitiesToCreate in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="EntitiesToCreate")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogCreateDataContract> EntitiesToCreate {
            get {
                return this._entitiesToCreate;
            }
            set {
                this._entitiesToCreate = value;
            }
        }

        /// <summary>
        /// There are no comments for EntitiesToUpdate in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="EntitiesToUpdate")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract> EntitiesToUpdate {
            get {
                return this._entitiesToUpdate;
            }
            set {
                this._entitiesToUpdate = value;
            }
        }

        /// <summary>
        /// There are no comments for EntitiesToDelete in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="EntitiesToDelete")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> EntitiesToDelete {
            get {
                return this._entitiesToDelete;
            }
            set {
                this._entitiesToDelete = value;
            }
        }

        /// <summary>
        /// Preserves unknown elements so that a request relayed through this type keeps members
        /// added by newer senders.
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
