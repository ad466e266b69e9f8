/*
 * Holds the input of one request to the translator services: an optional language id, a sentence
 * group id, a master language id and a controller action name. Each is a WCF message body member,
 * so all four travel in the message body. Code builds it from a caller or from request info, which
 * the constructors hand unchanged to the base request contract, and then sets the properties. The
 * non-generated subclass of the same name adds no members.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContract]
    public class InitLocalizedSentenceGroupDisplayModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Nullable, so a caller can send "no language" as null. The two long fields below have no
        /// such state and arrive as 0 when never set, so 0 cannot be told apart from a missing
        /// value.
        /// </summary>
        private System.Nullable<long> _languageId;
        private long _sentenceGroupId;
        private long _masterLanguageId;
        private string _controllerInitActionName;
        /// <summary>
        /// Marked NonSerialized, so formatters that honour that attribute skip it; it is read and
        /// written only through ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: outside code cannot create the message without a caller or request info,
        /// while the subclass's protected constructor can still chain here.
        /// </summary>
        protected InitLocalizedSentenceGroupDisplayModelRequestMessageGenerated() {
        }

        
        public InitLocalizedSentenceGroupDisplayModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitLocalizedSentenceGroupDisplayModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMember] 
        public System.Nullable<long> LanguageId {
            get {
                return this._languageId;
            }
            set {
                this._languageId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public long SentenceGroupId {
            get {
                return this._sentenceGroupId;
            }
            set {
                this._sentenceGroupId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public long MasterLanguageId {
            get {
                return this._masterLanguageId;
            }
            set {
                this._masterLanguageId = value;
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
        /// Part of IExtensibleDataObject: a data contract serializer stores here any incoming data
        /// it could not map to a member, and writes it back out when the object is serialized
        /// again.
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
