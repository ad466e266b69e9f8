/*
 * Returns the indexed horizontal-language search results as a WCF message contract whose only body
 * member is a CustomListDataContract of result-set rows. The ExtensionData property is not a body
 * member.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class HorizontalLanguageIndexedSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> _queryResult;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A null list and an empty list are distinct values here, and nothing in this class fills
        /// or checks the list.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
