/*
 * Holds the input of a request for a sentence group management model: initial search parameters, a
 * PerpectiveName string, the logged user's code, a controller screen code and an action name, all
 * WCF body members. All five are reference types, so each is null until set and nothing here
 * requires any of them. As with the other requests, the public constructors only forward a caller
 * or request info to the base request contract.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated {
    using System.Runtime.Serialization;
    using System;


    [System.ServiceModel.MessageContract]
    public class InitSentenceGroupManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Search parameters for the group search. Null means the sender supplied none, and the
        /// type does not fill in defaults.
        /// </summary>
        private SentenceGroupIndexedSearchQueryParametersDataContract _initialSearchParameters;
        /// <summary>
        /// The PerpectiveName spelling is also the body member name in the message by default, so
        /// renaming the property changes the message format.
        /// </summary>
        private string _perpectiveName;
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so a new message needs a caller or request info.
        /// </summary>
        protected InitSentenceGroupManagementModelRequestMessageGenerated() {
        }

        
        public InitSentenceGroupManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitSentenceGroupManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMember] 
        public SentenceGroupIndexedSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMember] 
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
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
        /// Holds incoming data that no member matches, per IExtensibleDataObject, so it is written
        /// back on re-serialization.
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
