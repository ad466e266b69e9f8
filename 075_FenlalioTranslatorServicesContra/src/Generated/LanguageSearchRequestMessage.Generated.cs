/*
 * Wraps LanguageSearchQueryParametersDataContract as the single body part of the language search
 * request message contract. Instances come from one of two public constructors, which hand an
 * IRequestCaller or a RequestMessageInfo to the base request type. The subclass that is not
 * generated declares the same three constructors again.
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
    /// Request message for LanguageSearchRequestMessage.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class LanguageSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        private LanguageSearchQueryParametersDataContract _queryParameters;

        [NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so a request built outside the type hierarchy always starts from a caller or
        /// from request info.
        /// </summary>
        protected LanguageSearchRequestMessageGenerated()
        {
        }
        public LanguageSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public LanguageSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        /// <summary>
        /// Null until set; nothing here checks that parameters were supplied before the message is
        /// sent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public LanguageSearchQueryParametersDataContract QueryParameters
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
        /// It has no body-member attribute, so it stays out of the message.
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
