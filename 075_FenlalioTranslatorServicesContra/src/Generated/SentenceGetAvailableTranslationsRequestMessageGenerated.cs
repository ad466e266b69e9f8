/*
 * Defines the request envelope for the available-translations call, a WCF message contract whose
 * one declared body part is the query-parameters contract. Construction runs through the shared
 * request base class, from either a caller object or request info. The parameterless path is
 * closed to outside code.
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
    public class SentenceGetAvailableTranslationsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private SentenceGetAvailableTranslationsQueryParametersDataContract _queryParameters;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the class hierarchy must supply a caller or request info; the
        /// derived request class chains here from its own protected constructor.
        /// </summary>
        protected SentenceGetAvailableTranslationsRequestMessageGenerated()
            : base()
        {
        }

        public SentenceGetAvailableTranslationsRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SentenceGetAvailableTranslationsRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Typed with the derived parameters contract, so the body element takes that class's
        /// explicit contract name.
        /// </summary>
        [MessageBodyMember]
        public SentenceGetAvailableTranslationsQueryParametersDataContract QueryParameters
        {
            get { return _queryParameters; }
            set { _queryParameters = value; }
        }

        /// <summary>
        /// It has no MessageBodyMember attribute, so it never becomes a part of the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
