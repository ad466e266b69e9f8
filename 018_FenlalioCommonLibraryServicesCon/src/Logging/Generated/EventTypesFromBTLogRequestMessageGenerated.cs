namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{

    /// <summary>
    /// Contract for the invocation of the EventTypesFromBTLog Service Operation with
    /// a security token and request message information. There are no comments for
    /// EventTypesFromBTLogRequestMessageGenerated in the schema.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class EventTypesFromBTLogRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// The request has no body members of its own. Everything it carries comes from the base
        /// request contract, plus whatever unknown elements ExtensionData keeps.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Basic Constructor.
        /// </summary>
        protected EventTypesFromBTLogRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqCaller">
        /// There are no comments for reqCaller in the schema.
        /// </param>
        public EventTypesFromBTLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqInfo">
        /// There are no comments for Element ReqInfo in the schema.
        /// </param>
        public EventTypesFromBTLogRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Holds unknown elements so that body members added by newer senders survive when this
        /// request is re-serialized.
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
