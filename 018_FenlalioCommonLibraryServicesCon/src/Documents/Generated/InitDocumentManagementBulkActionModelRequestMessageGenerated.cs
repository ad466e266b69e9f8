/*
 * Requests the model for a document-management bulk action. The initial search parameters, a
 * perspective name, the logged user code and the controller's screen code and init action name
 * travel as message body parts. Unlike the single-document requests it carries no document id, and
 * its only structured input is InitialSearchParameters.
 * InitDocumentManagementBulkActionModelRequestMessage at the end is the concrete type. It forwards
 * its constructors to the Generated base, which hands caller or request information to
 * RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;


    /// <summary>
    /// This is a WCF message contract whose properties are body parts named after the properties.
    /// Renaming one changes the wire contract, and unknown incoming members land in ExtensionData.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// InitialSearchParameters is held by reference and starts null. The getter returns the
        /// same object, so changes through it alter this request.
        /// </summary>
        private DocumentIndexedSearchQueryParametersDataContract _initialSearchParameters;

        private string _perpectiveName;

        /// <summary>
        /// LoggedUserCode is a separate body part set by the caller. Nothing in this class compares
        /// it with the caller or request information given to the constructor.
        /// </summary>
        private string _loggedUserCode;

        private string _controllerScreenCode;

        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// This constructor is protected, so outside code must use a public overload that gives the
        /// base its caller or request information.
        /// </summary>
        protected InitDocumentManagementBulkActionModelRequestMessageGenerated() : 
                base()
        {
        }

        public InitDocumentManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitDocumentManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentIndexedSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return this._initialSearchParameters;
            }
            set
            {
                this._initialSearchParameters = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName
        {
            get
            {
                return this._perpectiveName;
            }
            set
            {
                this._perpectiveName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode
        {
            get
            {
                return this._loggedUserCode;
            }
            set
            {
                this._loggedUserCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode
        {
            get
            {
                return this._controllerScreenCode;
            }
            set
            {
                this._controllerScreenCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }

        /// <summary>
        /// Holds elements the serializer could not map to a member, so they can be written back out
        /// unchanged; NonSerialized on the field keeps them out of [Serializable]-style formatting.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Adds no members; its three constructors forward one to one to
    /// InitDocumentManagementBulkActionModelRequestMessageGenerated.
    /// </summary>
    [MessageContractAttribute()]
    public class InitDocumentManagementBulkActionModelRequestMessage : Generated.InitDocumentManagementBulkActionModelRequestMessageGenerated
    {

        protected InitDocumentManagementBulkActionModelRequestMessage() : 
                base()
        {
        }
        
        public InitDocumentManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitDocumentManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
