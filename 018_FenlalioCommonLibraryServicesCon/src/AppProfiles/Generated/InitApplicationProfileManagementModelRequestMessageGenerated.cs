/*
 * Builds the request for the ordinary, non-bulk form of user-profile management. It carries
 * starting search parameters and four strings as message body members, each read and written
 * directly through its property with no checks. Its members match the bulk-action request field
 * for field, and the difference between the two flows appears only in the responses.
 * InitApplicationProfileManagementModelRequestMessage derives from it and forwards its
 * constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    
    [MessageContractAttribute()]
    public partial class InitApplicationProfileManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code has to choose between the IRequestCaller and
        /// RequestMessageInfo constructors, both of which pass their argument to
        /// RequestMessageDataContract.
        /// </summary>
        protected InitApplicationProfileManagementModelRequestMessageGenerated() : base() { }

        public InitApplicationProfileManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitApplicationProfileManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>
        /// Null unless the caller supplies starting criteria; nothing here substitutes defaults.
        /// </summary>
        private ApplicationUserProfileSearchQueryParametersDataContract _initialSearchParameters;

        private string _perpectiveName;

        private string _loggedUserCode;

        private string _controllerScreenCode;

        private string _controllerInitActionName;

        /// <summary>
        /// Not a body member and marked NonSerialized; it only backs ExtensionData for
        /// IExtensibleDataObject.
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
