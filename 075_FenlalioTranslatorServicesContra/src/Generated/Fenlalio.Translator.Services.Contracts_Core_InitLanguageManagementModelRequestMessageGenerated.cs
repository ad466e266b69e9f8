using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    /// <summary>
    /// Generated request for the management screen. InitialSearchParameters may be null, and then
    /// the service decides the first search.
    /// </summary>
    [MessageContract()]
    public class InitLanguageManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {

        private LanguageIndexedSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// Misspelled on purpose to match the wire name. Renaming it breaks compatibility with
        /// existing peers.
        /// </summary>
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;

        /// <summary>
        /// Data contract serialization ignores NonSerialized, so unknown members are still
        /// preserved.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected empty constructor for serializers. Callers must use a constructor that takes
        /// caller context.
        /// </summary>
        protected  InitLanguageManagementModelRequestMessageGenerated() {}
        
        public InitLanguageManagementModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller) {}
        
        public InitLanguageManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo)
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
