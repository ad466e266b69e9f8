namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{

    /// <summary>
    /// Contract for the invocation of the CUDStoredProcedureLog Service Operation with
    /// a security token and request message information. There are no comments for
    /// CUDStoredProcedureLogRequestMessageGenerated in the schema.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDStoredProcedureLogRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// The create list carries create contracts. The full stored-procedure log entities come
        /// back in CreatedEntities of the response.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.StoredProcedureLogCreateDataContract> _entitiesToCreate;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.StoredProcedureLogUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletes are identified by long Id only. No deleted-entity list is returned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;

        /// <summary>
        /// NonSerialized keeps this out of binary serialization. It is round-tripped only through
        /// ExtensionData under the DataContractSerializer.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Basic Constructor.
        /// </summary>
        protected CUDStoredProcedureLogRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqCaller">
        /// There are no comments for reqCaller in the schema.
        /// </param>
        public CUDStoredProcedureLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqInfo">
        /// There are no comments for Element ReqInfo in the schema.
        /// </param>
        public CUDStoredProcedureLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// There are no comments for EntitiesToCreate in the schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="EntitiesToCreate")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.StoredProcedureLogCreateDataContract> EntitiesToCreate {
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.StoredProcedureLogUpdateDataContract> EntitiesToUpdate {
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
        /// Keeps unrecognised elements so that relaying this request does not lose members from
        /// newer senders.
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
