/*
 * Defines the request envelope for the all-languages query, carrying the parameters contract as
 * its only declared body part. It is built through the shared request base from either a caller
 * object or request info. Like the other contracts here, it keeps unknown data in ExtensionData.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;

    [MessageContract]
    public class SentenceGetSentenceValuesAllLanguagesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract _queryParameters;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: outside code must pass a caller or request info, while the derived request
        /// class can still chain here.
        /// </summary>
        protected SentenceGetSentenceValuesAllLanguagesRequestMessageGenerated()
            : base()
        {
        }

        public SentenceGetSentenceValuesAllLanguagesRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SentenceGetSentenceValuesAllLanguagesRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Typed with the derived parameters contract, so the body element uses that class's
        /// explicit contract name.
        /// </summary>
        [MessageBodyMember]
        public SentenceGetSentenceValuesAllLanguagesQueryParametersDataContract QueryParameters
        {
            get { return _queryParameters; }
            set { _queryParameters = value; }
        }

        /// <summary>
        /// It has no MessageBodyMember attribute, so it is not written as a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
