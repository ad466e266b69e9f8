/*
 * Builds the request for the bulk-action form of user-profile management, made of starting search
 * parameters plus PerpectiveName, LoggedUserCode, ControllerScreenCode and
 * ControllerInitActionName, all sent as message body members. Its fields match
 * InitApplicationProfileManagementModelRequestMessageGenerated one for one, so the two fall out of
 * step unless both are edited together. Callers create it through
 * InitApplicationProfileManagementBulkActionModelRequestMessage, which forwards both public
 * constructors to this class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContractAttribute()]
    public partial class InitApplicationProfileManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Only derived classes reach this constructor; everyone else must supply an IRequestCaller
        /// or a RequestMessageInfo, and either one is handed straight to
        /// RequestMessageDataContract.
        /// </summary>
        protected InitApplicationProfileManagementBulkActionModelRequestMessageGenerated() : base() { }

        public InitApplicationProfileManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitApplicationProfileManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// Null until a caller sets it; this class fills in no default search parameters.
        /// </summary>
        private ApplicationUserProfileSearchQueryParametersDataContract _initialSearchParameters;

        private string _perpectiveName;

        private string _loggedUserCode;

        private string _controllerScreenCode;

        private string _controllerInitActionName;

        /// <summary>
        /// Not a body member: it has no MessageBodyMember attribute and is marked NonSerialized,
        /// and only serves as the IExtensibleDataObject slot.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMemberAttribute()]
        public ApplicationUserProfileSearchQueryParametersDataContract InitialSearchParameters
        {
            get { return _initialSearchParameters;}
            set { _initialSearchParameters = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public string PerpectiveName
        {
            get { return _perpectiveName;}
            set { _perpectiveName = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public string LoggedUserCode
        {
            get { return _loggedUserCode;}
            set { _loggedUserCode = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public string ControllerScreenCode
        {
            get { return _controllerScreenCode;}
            set { _controllerScreenCode = value;}
        }
        
        [MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName;}
            set { _controllerInitActionName = value;}
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField;}
            set { _extensionDataField = value;}
        }
        
        
        
    }
}
