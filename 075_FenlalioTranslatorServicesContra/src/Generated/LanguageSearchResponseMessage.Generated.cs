/*
 * Returns language search results as a message contract whose one body part is a
 * CustomListDataContract of LanguageSearchQueryQueryResultSetDataContract, the same element type
 * the query response uses. Its public parameterless constructor lets the service create it empty
 * and assign the list afterwards.
 */
using System;

using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    ///<summary>
    /// Response message for LanguageSearchResponseMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class LanguageSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The element type is the query result-set contract, so rows in both search responses
        /// share one shape.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<LanguageSearchQueryResultSetDataContract> _queryResult;

        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<LanguageSearchQueryResultSetDataContract> QueryResult
        {
            get
            {
              return _queryResult;
            }
            set
            {
              _queryResult = value;
            }
        }

        /// <summary>
        /// Not marked as a body member, so it is not sent.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        public LanguageSearchResponseMessageGenerated()
        {
        }
    }
}
