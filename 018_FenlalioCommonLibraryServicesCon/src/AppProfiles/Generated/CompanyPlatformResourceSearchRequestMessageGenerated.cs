/*
 * Request message for a resource search, carrying the query parameters contract as its single body
 * part. Its three constructors add nothing of their own and only forward to
 * RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    #region

    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    #endregion

    [MessageContract]
    public class CompanyPlatformResourceSearchRequestMessageGenerated : RequestMessageDataContract,
        IExtensibleDataObject
    {
        private CompanyPlatformResourceSearchQueryParametersDataContract _queryParameters;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected CompanyPlatformResourceSearchRequestMessageGenerated() : base()
        {
        }

        public CompanyPlatformResourceSearchRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CompanyPlatformResourceSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// The only body part of the request; the filters, index range and ordering all travel
        /// inside this one object.
        /// </summary>
        [MessageBodyMember]
        public CompanyPlatformResourceSearchQueryParametersDataContract QueryParameters
        {
            get { return this._queryParameters; }
            set { this._queryParameters = value; }
        }

        /// <summary>
        /// Has no MessageBodyMember attribute, so extension data is not included in the message.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
