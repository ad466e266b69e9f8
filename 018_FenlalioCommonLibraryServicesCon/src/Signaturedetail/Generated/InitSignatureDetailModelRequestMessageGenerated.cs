namespace Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Signaturedetail.InitSignatureDetailModel - Request Message
    /// </summary>
    [MessageContract()]
    public partial class InitSignatureDetailModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// This is a plain long, so an unset value goes on the wire as 0 rather than being left
        /// out.
        /// </summary>
        private long _signatureId;

        /// <summary>
        /// This is a plain bool that defaults to false, unlike the nullable Is4Community in the
        /// response.
        /// </summary>
        private bool _is4Community;

        private string _processCodeBuyer;

        private string _processCodeSupplier;

        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required for serialization
        /// </summary>
        protected InitSignatureDetailModelRequestMessageGenerated() {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqCaller">Request caller that must implement IRequestCaller to track who is making the request</param>
        public InitSignatureDetailModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Creates a new instance of a request ready for service call
        /// </summary>
        /// <param name="reqInfo">Request information to track caller information</param>
        public InitSignatureDetailModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Each MessageBodyMember is a separate element of the SOAP body, so renaming a property
        /// changes the wire contract for both client and service.
        /// </summary>
        [MessageBodyMember()]
        public long SignatureId {
            get {
                return _signatureId;
            }
            set {
                this._signatureId = value;
            }
        }

        [MessageBodyMember()]
        public bool Is4Community {
            get {
                return _is4Community;
            }
            set {
                this._is4Community = value;
            }
        }

        [MessageBodyMember()]
        public string ProcessCodeBuyer {
            get {
                return _processCodeBuyer;
            }
            set {
                this._processCodeBuyer = value;
            }
        }

        [MessageBodyMember()]
        public string ProcessCodeSupplier {
            get {
                return _processCodeSupplier;
            }
            set {
                this._processCodeSupplier = value;
            }
        }

        [MessageBodyMember()]
        public string ControllerInitActionName {
            get {
                return _controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }

        /// <summary>
        /// This holds unknown members received from a newer contract version so they can be
        /// round-tripped; it is marked NonSerialized for binary serialization only.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
