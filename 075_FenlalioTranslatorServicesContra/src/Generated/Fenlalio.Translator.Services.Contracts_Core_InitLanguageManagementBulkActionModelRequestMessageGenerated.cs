/*
 * Carries the input of the call that prepares the bulk-action language management model. Initial
 * search parameters and four strings for perspective, logged user, controller screen and init
 * action each travel as their own message body part. The two public constructors pass a request
 * caller or request info straight to the base type, and the protected one is left for subclasses
 * and serializers. The properties are plain storage with no validation, so null or empty strings
 * reach the service as they are.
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
    public class InitLanguageManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// The reference is stored as given, so changes the caller makes to the object afterwards
        /// still show through this property until the message is serialized.
        /// </summary>
        private LanguageIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;

        /// <summary>
        /// Has no MessageBodyMember attribute, so it is kept out of the message body; it only holds
        /// unknown elements met during data-contract deserialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        protected  InitLanguageManagementBulkActionModelRequestMessageGenerated() {}
        
        public InitLanguageManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) {}
        
        public InitLanguageManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo) {}
        
        [MessageBodyMember()]
        public LanguageIndexedSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }

        [MessageBodyMember()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }

        [MessageBodyMember()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }

        [MessageBodyMember()]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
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
