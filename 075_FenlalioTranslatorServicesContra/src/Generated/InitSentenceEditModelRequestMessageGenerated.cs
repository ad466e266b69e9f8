/*
 * Holds the input of the edit counterpart of the sentence display request, with the same three
 * body members: an optional sentence id, an optional group id and a controller action name. The
 * constructors pass a caller or request info to the base request contract and do nothing else.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContract]
    public class InitSentenceEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Both ids are nullable, so null stands for "not given". The type accepts any combination,
        /// including both null.
        /// </summary>
        private System.Nullable<long> _sentenceId;
        private System.Nullable<long> _sentenceGroupId;
        private string _controllerInitActionName;
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, forcing callers to supply a caller or request info through a public
        /// constructor.
        /// </summary>
        protected InitSentenceEditModelRequestMessageGenerated() {
        }

        
        public InitSentenceEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitSentenceEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<long> SentenceId {
            get {
                return this._sentenceId;
            }
            set {
                this._sentenceId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<long> SentenceGroupId {
            get {
                return this._sentenceGroupId;
            }
            set {
                this._sentenceGroupId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }

        /// <summary>
        /// Store for incoming data that no member matches, kept through IExtensibleDataObject for
        /// re-serialization.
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
