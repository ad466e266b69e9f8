/*
 * Carries a WCF request body of five parts: initial search parameters for configurations, a
 * perspective name, a logged user code, a controller screen code and a controller action name.
 * Each part is a private field behind a plain property marked as a message body member. Public
 * construction passes an IRequestCaller or a RequestMessageInfo to RequestMessageDataContract, and
 * the parameterless constructor is protected.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated
{
    #region InitImpExpConfigManagementBulkActionModelRequestMessage

    
    /// <summary>
    /// Message contract, so each of the five properties becomes a separate part of the message
    /// body.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitImpExpConfigManagementBulkActionModelRequestMessageGenerated: RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {


        /// <summary>
        /// A whole ImpExpConfigSearchQueryParametersDataContract sent as one body part; null unless
        /// the caller sets it.
        /// </summary>
        private ImpExpConfigSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// Name kept as PerpectiveName in both field and property; renaming the property would
        /// change the body part name on the wire.
        /// </summary>
        private string _perpectiveName;
        
        /// <summary>
        /// Plain string set by the caller; the request's constructors do not copy it from reqCaller
        /// or reqInfo.
        /// </summary>
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized keeps this out of [Serializable]-style serialization; ExtensionData is its
        /// only accessor.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must go through a constructor that gives the base caller
        /// information.
        /// </summary>
        protected InitImpExpConfigManagementBulkActionModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes only the caller to the base; every body part starts out null.
        /// </summary>
        public InitImpExpConfigManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitImpExpConfigManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        #region Parameters Region

        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public ImpExpConfigSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(
            #region DataMember Order
            #endregion DataMember Order
            )]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        #endregion Region


        /// <summary>
        /// Implements IExtensibleDataObject by exposing the field above.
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
    #endregion InitImpExpConfigManagementBulkActionModelRequestMessage

}
