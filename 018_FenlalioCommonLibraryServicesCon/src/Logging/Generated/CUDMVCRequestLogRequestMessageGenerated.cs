namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{

    /// <summary>
    /// Contract for the invocation of the CUDMVCRequestLog Service Operation with
    /// a security token and request message information. There are no comments for
    /// CUDMVCRequestLogRequestMessageGenerated in the schema.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDMVCRequestLogRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// The create list carries full create contracts. The response returns the resulting
        /// entities in CreatedEntities.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogCreateDataContract> _entitiesToCreate;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Entities to delete are identified only by their long Id, not by a contract.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// Excluded from binary serialization. The DataContractSerializer fills it via
        /// ExtensionData instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Basic Constructor.
        /// </summary>
        protected CUDMVCRequestLogRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqCaller">
        /// There are no comments for reqCaller in the schema.
        /// </param>
        public CUDMVCRequestLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqInfo">
        /// There are no comments for Element ReqInfo in the schema.
        /// </param>
        public CUDMVCRequestLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// There are no comments for EntitiesToCreate in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="EntitiesToCreate")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogCreateDataContract> EntitiesToCreate {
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.MVCRequestLogUpdateDataContract> EntitiesToUpdate {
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
        /// Keeps unknown body elements from newer senders so they are not lost when the message is
        /// passed on.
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
