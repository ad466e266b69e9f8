/*
 * Carries the query parameters of an indexed horizontal-language search as a WCF message contract.
 * The single body member holds a HorizontalLanguageSearchQueryParametersDataContract, the same
 * type the plain search request uses, and the constructors only forward to the request base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class HorizontalLanguageIndexedSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private HorizontalLanguageIndexedSearchQueryParametersDataContract _queryParameters;
        /// <summary>
        /// Marked NonSerialized, so formatter-based serialization of the object skips it. The
        /// ExtensionData property has no MessageBodyMember, so it is not sent in the message
        /// either.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region Constructors
        /// <summary>
        /// Protected, so only derived classes can create an instance without a caller or request
        /// info.
        /// </summary>
        protected HorizontalLanguageIndexedSearchRequestMessageGenerated() : base() { }
        public HorizontalLanguageIndexedSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public HorizontalLanguageIndexedSearchRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) { }
        #endregion

        [MessageBodyMember]
        public HorizontalLanguageIndexedSearchQueryParametersDataContract QueryParameters
        {
            get { return _queryParameters; }
            set { _queryParameters = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
