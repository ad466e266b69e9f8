#pragma warning disable 1591

namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    
    
    /// <summary>
    /// A message contract: QueryParameters maps to the SOAP body, and members of the base class
    /// decide what goes into the headers.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class SentenceGetAllByLanguageAndGroupRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The whole query travels as one body member; a null value sends an empty body element.
        /// </summary>
        private SentenceGetAllByLanguageAndGroupQueryParametersDataContract _queryParameters;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Instantiates a SentenceGetAllByLanguageAndGroupRequestMessage. Empty instances are to be used in
        /// receive operations; populated instances pertain to send/reply operations.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Instantiates a SentenceGetAllByLanguageAndGroupRequestMessage with a request message caller which translates as a client reference to the request information contained in the message
        /// </summary>
        public SentenceGetAllByLanguageAndGroupRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Instantiates a SentenceGetAllByLanguageAndGroupRequestMessage with a request information object which translates as the request information contained in the message
        /// </summary>
        public SentenceGetAllByLanguageAndGroupRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// The data contract describing the message body
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public SentenceGetAllByLanguageAndGroupQueryParametersDataContract QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
            }
        }
        
        /// <summary>
        /// Message contracts do not run data-contract extension handling, so this bag stays empty
        /// unless code sets it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace Fenlalio.Translator.Services.Contracts.Core {
    using System.ServiceModel;

    
    /// <summary>
    /// This class wraps the SentenceGetAllByLanguageAndGroupRequestMessageGenerated data contract.
    /// </summary>
    [MessageContract()]
    public class SentenceGetAllByLanguageAndGroupRequestMessage : Fenlalio.Translator.Services.Contracts.Core.Generated.SentenceGetAllByLanguageAndGroupRequestMessageGenerated {
        
        /// <summary>
        /// Instantiates a SentenceGetAllByLanguageAndGroupRequestMessage. Empty instances are to be used in
        /// receive operations; populated instances pertain to send/reply operations.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupRequestMessage() {
        }
        
        /// <summary>
        /// Instantiates a SentenceGetAllByLanguageAndGroupRequestMessage with a request message caller which translates as a client reference to the request information contained in the message
        /// </summary>
        public SentenceGetAllByLanguageAndGroupRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Instantiates a SentenceGetAllByLanguageAndGroupRequestMessage with a request information object which translates as the request information contained in the message
        /// </summary>
        public SentenceGetAllByLanguageAndGroupRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
#pragma warning restore 1591
