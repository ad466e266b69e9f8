/*
 * Holds the input of the edit-model counterpart of the localized sentence group display request,
 * with the same four body members: an optional language id, a group id, a master language id and a
 * controller action name. The constructors only forward a caller or request info to the base
 * request contract. The properties are plain fields, so any value passes through unchecked,
 * including 0 ids or a null action name.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContract]
    public class InitLocalizedSentenceGroupEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Null leaves the language unspecified. SentenceGroupId and MasterLanguageId are plain
        /// longs that default to 0 if a sender forgets them.
        /// </summary>
        private System.Nullable<long> _languageId;
        private long _sentenceGroupId;
        private long _masterLanguageId;
        private string _controllerInitActionName;
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Kept protected so that creating the message requires a caller or request info;
        /// subclasses can still call it.
        /// </summary>
        protected InitLocalizedSentenceGroupEditModelRequestMessageGenerated() {
        }

        
        public InitLocalizedSentenceGroupEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitLocalizedSentenceGroupEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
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
        /// Holds unrecognised incoming data for IExtensibleDataObject, so that data is kept when
        /// the message is serialized again.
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
