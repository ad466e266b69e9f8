/*
 * Wraps the language search query parameters in a WCF message contract whose single body part is
 * QueryParameters, and the derived request class only re-exposes the constructors. Callers build
 * it with a request caller or with request info, and the base request type receives either one
 * unchanged.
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
    /// Request message for LanguageSearchQueryRequestMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class LanguageSearchQueryRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private LanguageSearchQueryQueryParametersDataContract _queryParameters;

        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so outside code cannot build a request without a caller or request info,
        /// while subclasses and serialization can still construct it.
        /// </summary>
        protected LanguageSearchQueryRequestMessageGenerated()
        {
        }
        public LanguageSearchQueryRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public LanguageSearchQueryRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public LanguageSearchQueryQueryParametersDataContract QueryParameters
        {
            get
            {
              return _queryParameters;
            }
            set
            {
              _queryParameters = value;
            }
        }
        /// <summary>
        /// It has no MessageBodyMember attribute, so the message contract does not write it as a
        /// body part.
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
    }
}
