/*
 * Carries the input of the call that prepares the language search view model, whose only body part
 * is the controller init action name. The public constructors forward a request caller or request
 * info to the base, and the protected one serves subclasses and serializers.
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
    public class InitLanguageSearchViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Stored without any check, so a null or empty name reaches the service unchanged.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// Not a body part, because it lacks MessageBodyMember.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        protected  InitLanguageSearchViewModelRequestMessageGenerated() {}
        
        public InitLanguageSearchViewModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) {}
        
        public InitLanguageSearchViewModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo) {}
        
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
