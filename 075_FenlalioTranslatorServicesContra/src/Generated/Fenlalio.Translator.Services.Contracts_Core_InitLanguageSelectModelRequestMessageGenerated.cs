/*
 * Carries the input of the call that prepares the language select model. It declares no body parts
 * of its own, so the request carries only what the base type holds plus unknown extension data. An
 * instance is built from a request caller or request info, either of which is passed straight to
 * the base.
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
    public class InitLanguageSelectModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info.
        /// </summary>
        protected  InitLanguageSelectModelRequestMessageGenerated() {}
        
        public InitLanguageSelectModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) {}
        
        public InitLanguageSelectModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo) {}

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
