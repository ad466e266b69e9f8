/*
 * Carries the language search query result back as a WCF message contract whose one body part is a
 * CustomListDataContract of LanguageSearchQueryQueryResultSetDataContract rows. Unlike the request
 * messages it has a public parameterless constructor, so the service side can create and fill it
 * directly.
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
    /// Response message for LanguageSearchQueryResponseMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class LanguageSearchQueryResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null until assigned, so a caller has to tell an unset result apart from an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<LanguageSearchQueryQueryResultSetDataContract> _queryResult;

        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<LanguageSearchQueryQueryResultSetDataContract> QueryResult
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
        /// Not a body member, so it is not part of the transmitted message.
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
        public LanguageSearchQueryResponseMessageGenerated()
        {
        }
    }
}
