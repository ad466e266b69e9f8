/*
 * Message contract for requesting default profiles by company code, with all filter values bundled
 * in one QueryParameters body member. Caller context comes through the RequestMessageDataContract
 * base via the public constructors. The protected parameterless constructor stops outside code
 * from skipping that context.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    [MessageContract()]
    public class ApplicationUserProfileGetDefaultByCompanyCodeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        /// <summary>
        /// Stays null unless set, so a request sent without assigning it carries no company code at
        /// all.
        /// </summary>
        private ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract _queryParameters;
        /// <summary>
        /// NonSerialized keeps the extension store out of Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        protected ApplicationUserProfileGetDefaultByCompanyCodeRequestMessageGenerated()
        {
        }

        public ApplicationUserProfileGetDefaultByCompanyCodeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
	
        public ApplicationUserProfileGetDefaultByCompanyCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
            }
        }

        public ExtensionDataObject ExtensionData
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
