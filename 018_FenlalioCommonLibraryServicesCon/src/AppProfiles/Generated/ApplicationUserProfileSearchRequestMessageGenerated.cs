/*
 * Message contract for a profile search request, with all filters bundled in one QueryParameters
 * body member. Caller context comes through the RequestMessageDataContract base via the public
 * constructors. The protected parameterless constructor stops outside code from creating a request
 * without that context.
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
    public class ApplicationUserProfileSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject 
    {
        /// <summary>
        /// Null until set, so a search request sent without it carries no filters, not even the
        /// required CompanyCode.
        /// </summary>
        private ApplicationUserProfileSearchQueryParametersDataContract _queryParameters;
        /// <summary>
        /// NonSerialized keeps the extension store out of Serializable-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        protected ApplicationUserProfileSearchRequestMessageGenerated()
        {
        }

        public ApplicationUserProfileSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
	
        public ApplicationUserProfileSearchRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public ApplicationUserProfileSearchQueryParametersDataContract QueryParameters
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
