/*
 * Carries the input of the WCF call that prepares a language edit model. A nullable language id
 * and a controller init action name each travel as a message body part. ExtensionData keeps
 * data-contract elements the receiver does not know, so they survive a round trip. Outside code
 * builds an instance through one of the two public constructors, which pass a request caller or
 * request info unchanged to the base request type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    [MessageContract()]
    public class InitLanguageEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Nullable, so a request can leave the id out; the setter stores any value, null included,
        /// without checks.
        /// </summary>
        private long? _languageId;
        
        private string _controllerInitActionName;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only subclasses and serializers can create an instance without a caller or
        /// request info.
        /// </summary>
        protected  InitLanguageEditModelRequestMessageGenerated() {}
        
        public InitLanguageEditModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) {}
        
        public InitLanguageEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo) {}
        
        [MessageBodyMember()]
        public long? LanguageId {
            get {
                return this._languageId;
            }
            set {
                this._languageId = value;
            }
        }

        [MessageBodyMember()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }

        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
