namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{

    /// <summary>
    /// Contract for the invocation of the CUDServiceOperationCallLog Service Operation
    /// with a security token and request message information. There are no comments
    /// for CUDServiceOperationCallLogRequestMessageGenerated in the schema.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDServiceOperationCallLogRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// The create list carries create contracts. The service answers with the full call log
        /// contracts in CreatedEntities.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogCreateDataContract> _entitiesToCreate;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletes are requested by long Id only. The response has no list echoing deleted
        /// entities.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// NonSerialized keeps this out of binary serialization. It is round-tripped only through
        /// the data-contract ExtensionData path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Basic Constructor.
        /// </summary>
        protected CUDServiceOperationCallLogRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqCaller">
        /// There are no comments for reqCaller in the schema.
        /// </param>
        public CUDServiceOperationCallLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqInfo">
        /// There are no comments for Element ReqInfo in the schema.
        /// </param>
        public CUDServiceOperationCallLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// There are no comments for EntitiesToCreate in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="EntitiesToCreate")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogCreateDataContract> EntitiesToCreate {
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationCallLogUpdateDataContract> EntitiesToUpdate {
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
        /// Preserves unrecognised elements so that forwarding the request does not silently drop
        /// members added by newer senders.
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
