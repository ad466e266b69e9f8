/*
 * Holds the input of a request about one sentence: a sentence id, a group id and a controller
 * action name, all sent in the WCF message body. Both ids are nullable, so a sender may give
 * either, both or neither; this type does not enforce any combination.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContract]
    public class InitSentenceDisplayModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Nullable, unlike the long ids of the group requests, so null marks a missing id instead
        /// of 0.
        /// </summary>
        private System.Nullable<long> _sentenceId;
        private System.Nullable<long> _sentenceGroupId;
        private string _controllerInitActionName;
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so the only public ways to create the message take a caller or request info.
        /// </summary>
        protected InitSentenceDisplayModelRequestMessageGenerated() {
        }

        
        public InitSentenceDisplayModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitSentenceDisplayModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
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
        /// Keeps incoming data that no member matches, as IExtensibleDataObject requires, so it
        /// survives re-serialization.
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
