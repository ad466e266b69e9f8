/*
 * Carries the parameters of a plain horizontal-language search as a WCF message contract. Its
 * single body member has the same parameters type the indexed search request uses, so the two
 * requests differ only in their type and in the response list they pair with.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class HorizontalLanguageSearchRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private HorizontalLanguageSearchQueryParametersDataContract _queryParameters;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region Constructors
        /// <summary>
        /// Protected, so only derived classes such as HorizontalLanguageSearchRequestMessage can
        /// build an instance without a caller or request info.
        /// </summary>
        protected HorizontalLanguageSearchRequestMessageGenerated() : base() { }
        public HorizontalLanguageSearchRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public HorizontalLanguageSearchRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) { }
        #endregion

        [MessageBodyMember]
        public HorizontalLanguageSearchQueryParametersDataContract QueryParameters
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
