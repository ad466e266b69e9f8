/*
 * Generated base of the count-translations response: its single body member is a list of result
 * rows.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    [MessageContract()]
    public class CountTranslationsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        CustomListDataContract<CountTranslationsQueryResultSetDataContract> _queryResult;
        /// <summary>
        /// Each row pairs a language name and code with a count; the list is null until the service
        /// sets it.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<CountTranslationsQueryResultSetDataContract> QueryResult { get { return _queryResult; } set { _queryResult = value; } }


        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

    }
}
