/*
 * Defines the response envelope for the available-translations call. Its body part is a list of
 * result rows, and it is built on the shared response base class. It only carries data: the list
 * is left null until the service assigns it.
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

    [MessageContract]
    public class SentenceGetAvailableTranslationsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<SentenceGetAvailableTranslationsQueryResultSetDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Each item uses the derived result-set contract, so rows go out under its explicit
        /// contract name.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SentenceGetAvailableTranslationsQueryResultSetDataContract> QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        /// <summary>
        /// Unlike the request message, this constructor is public and parameterless, so a service
        /// can create an empty response first and then set QueryResult.
        /// </summary>
        public SentenceGetAvailableTranslationsResponseMessageGenerated()
            : base()
        {
        }
    }
}
