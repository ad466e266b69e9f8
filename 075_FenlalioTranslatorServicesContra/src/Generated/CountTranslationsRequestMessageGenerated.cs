/*
 * Generated base of the count-translations request: a WCF message whose single body member is the
 * query parameters contract. Its constructors forward caller or request info to
 * RequestMessageDataContract.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class CountTranslationsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        protected CountTranslationsRequestMessageGenerated()
        {
        }

        public CountTranslationsRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CountTranslationsRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        CountTranslationsQueryParametersDataContract _queryParameters;

        /// <summary>
        /// Stays null unless the caller sets it; nothing here supplies default parameters.
        /// </summary>
        [MessageBodyMember()]
        public CountTranslationsQueryParametersDataContract QueryParameters { get { return _queryParameters; } set { _queryParameters = value; } }


        /// <summary>
        /// ExtensionData keeps unrecognised members through a round trip and is skipped by
        /// formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
