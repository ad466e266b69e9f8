/*
 * Defines the response envelope for the all-languages query. Its message body holds a list of
 * value rows, and the common response members come from its base class.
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
    public class SentenceGetSentenceValuesAllLanguagesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Holds one derived result-set item per sentence value returned; it stays null until
        /// assigned.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SentenceGetSentenceValuesAllLanguagesQueryResultSetDataContract> QueryResult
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
        /// The public parameterless constructor lets a service create an empty response before
        /// filling QueryResult.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesResponseMessageGenerated()
            : base()
        {
        }
    }
}
